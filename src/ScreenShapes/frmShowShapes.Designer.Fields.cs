/*
 * Holds the fields of the shapes form: the Windows Forms controls it lays out, the private state
 * its code keeps between events, and the disposal of the designer's component container. The
 * controls include nested panels, a tab control with three pages, and three list views that each
 * have their own column headers. There is a group of predefined-shape checkboxes with a matching
 * set of context-menu items, plus buttons, numeric inputs and context menus. The state fields hold
 * references to other forms, the last clicked shape and control with their tick values, clipboard
 * slots, and drawing state for a shape being created. Dispose releases the component container
 * only when called with disposing true, and then always hands over to the base form.
 */
using GarmeDor.PrimaryProjects;
namespace GarmeDor.ScreenShapes
{
    public partial class frmShowShapes : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, where other managed
            // objects may already be gone and must not be touched. The null check covers a form
            // whose designer created no container.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component that was added to it, not
                // only the container object.
                components.Dispose();
            }
            // The base call runs on both paths, so the form's window handle and its child controls
            // are released whether or not a container existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panels are only references here; their nesting and docking are set where the
        /// controls are built, and that order decides the layout.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.GroupBox grpSelectShape;
        /// <summary>
        /// NumericUpDown exposes Value as a decimal clamped to its Minimum and Maximum, so code
        /// reading a count, size or location must convert it to an integer type.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtAddPredefinedToSceneTimes;
        private System.Windows.Forms.Label lblPredefinedTimes;
        private System.Windows.Forms.Label lblSizeWidth;
        private System.Windows.Forms.NumericUpDown txtSizeWidth;
        private System.Windows.Forms.NumericUpDown txtSizeHeight;
        private System.Windows.Forms.Label lblSizeHeight;
        private System.Windows.Forms.NumericUpDown txtLocationY;
        private System.Windows.Forms.Label lblLocationY;
        private System.Windows.Forms.NumericUpDown txtLocationX;
        private System.Windows.Forms.Label lblLocationX;
        private System.Windows.Forms.Button btnSelectColor;
        private System.Windows.Forms.Label lblHowManyToAdd;
        private System.Windows.Forms.Label lblSelectColor;
        private System.Windows.Forms.Panel pnlMiddle1;
        private System.Windows.Forms.GroupBox grpUserDefinedShapes;
        private System.Windows.Forms.Button btnAddUserDefinedToScene;
        private System.Windows.Forms.Button btnRemoveShape;
        private System.Windows.Forms.Button btnRefreshCustomShapes;
        /// <summary>
        /// Each ContextMenuStrip is a component of its own. It appears only when it is attached to
        /// a control or shown explicitly.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxPanelNewShape;
        private System.Windows.Forms.ToolStripMenuItem add4PointsIn4CornersToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctxListView;
        private System.Windows.Forms.ToolStripMenuItem editShapeToolStripMenuItem;
        private System.Windows.Forms.Panel pnlUserDefinedShapesMiddle;
        private System.Windows.Forms.Panel pnlUserDefinedShapesTop;
        /// <summary>
        /// The three tab pages each host one list view area, going by the names of the fields that
        /// follow. Only the selected page is visible at a time.
        /// </summary>
        private System.Windows.Forms.TabControl tabShapes;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel pnlTabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel pnlTabPage2;
        private System.Windows.Forms.Panel pblBelowTop;
        private System.Windows.Forms.Panel pnlHightPointCountShapesTop;
        /// <summary>
        /// The three list views each have their own ColumnHeader fields, and a header object can
        /// belong to only one ListView at a time.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader colShapeName;
        private System.Windows.Forms.ColumnHeader colShapeSize;
        private System.Windows.Forms.ColumnHeader colCornerLocation;
        private System.Windows.Forms.ColumnHeader colCornerRequires;
        private System.Windows.Forms.ListView listViewBig;
        private System.Windows.Forms.ColumnHeader colShapeName2;
        private System.Windows.Forms.ColumnHeader colShapeSize2;
        private System.Windows.Forms.ColumnHeader colCornerLocation2;
        private System.Windows.Forms.ColumnHeader colCornerRequires2;
        /// <summary>
        /// The point-group columns of the first two lists are declared apart from the other
        /// headers, but they still belong to their own list views.
        /// </summary>
        private System.Windows.Forms.ColumnHeader colPointGroupsCount;
        private System.Windows.Forms.ColumnHeader colPointGroupsCount2;
        private System.Windows.Forms.Label lblTrial1;
        private System.Windows.Forms.Button btnDuplicateShape;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ListView lstViewOnline;
        private System.Windows.Forms.ColumnHeader colShapeName3;
        private System.Windows.Forms.ColumnHeader colShapeSize3;
        private System.Windows.Forms.ColumnHeader colCornerLocation3;
        private System.Windows.Forms.ColumnHeader colCornerRequires3;
        private System.Windows.Forms.ColumnHeader colPointGroupsCount3;
        private System.Windows.Forms.Panel pnlOnlineShapes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem openContainingFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem markForPublishingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem markSelectedForPublishingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem markAllForPublishingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearPublishingMarksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSelectedForPublishingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllForPublishingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openActualFileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openActualShapeFileUsingDefaultProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openActualShapeFileUsingNotepadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openActualShapeFileUsingWordpadToolStripMenuItem;
        /// <summary>
        /// A SplitContainer's SplitterDistance is checked against the container's current size.
        /// Setting it before the control is laid out can be rejected or adjusted, so
        /// _visualShapesSplitterDistanceInitiallySet tracks whether it has been done.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainerShapes;
        private System.Windows.Forms.Panel pnlSelectPredefinedShapes;
        /// <summary>
        /// Despite the rdo prefix these are CheckBoxes, not RadioButtons. Any number of them can be
        /// checked at once, and checking one does not clear the others.
        /// </summary>
        private System.Windows.Forms.CheckBox rdoTrapezoidRight;
        private System.Windows.Forms.CheckBox rdoParallelogramUp;
        private System.Windows.Forms.CheckBox rdoTrapezoidDown;
        private System.Windows.Forms.CheckBox rdoParallelogramDown;
        private System.Windows.Forms.CheckBox rdoTrapezoidLeft;
        private System.Windows.Forms.CheckBox rdoParallelogramLeft;
        private System.Windows.Forms.CheckBox rdoTrapezoid;
        private System.Windows.Forms.CheckBox rdoParallelogram;
        private System.Windows.Forms.CheckBox rdoHorizontalLines;
        private System.Windows.Forms.CheckBox rdoVerticalLines;
        /// <summary>
        /// The select and deselect buttons sit beside the shape checkboxes, so those checkboxes are
        /// the group they act on.
        /// </summary>
        private System.Windows.Forms.Button btnDeselectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnAddPredefinedToScene;
        private System.Windows.Forms.CheckBox rdoEmptyTriangleDown;
        private System.Windows.Forms.CheckBox rdoCircle;
        private System.Windows.Forms.CheckBox rdoTriangleLeft;
        private System.Windows.Forms.CheckBox rdoEmptyCircle;
        private System.Windows.Forms.CheckBox rdoTriangleDown;
        private System.Windows.Forms.CheckBox rdoEllipse;
        private System.Windows.Forms.CheckBox rdoEmptyTriangleLeft;
        private System.Windows.Forms.CheckBox rdoEmptyEllipse;
        private System.Windows.Forms.CheckBox rdoEmptyTriangleUp;
        private System.Windows.Forms.CheckBox rdoRectangle;
        private System.Windows.Forms.CheckBox rdoTriangleRight;
        private System.Windows.Forms.CheckBox rdoEmptyRectangle;
        private System.Windows.Forms.CheckBox rdoTriangleUp;
        private System.Windows.Forms.CheckBox rdoRhombus;
        private System.Windows.Forms.CheckBox rdoEmptyTriangleRight;
        private System.Windows.Forms.CheckBox rdoEmptyRhombus;
        private System.Windows.Forms.ContextMenuStrip ctxVisualShape;
        private System.Windows.Forms.ToolStripMenuItem addToSceneToolStripMenuItem;
        private System.Windows.Forms.Button btnSelectPredefinedShapesCollapse;
        /// <summary>
        /// Every image in an ImageList is stored at the list's single ImageSize and color depth, so
        /// images added at another size are scaled.
        /// </summary>
        private System.Windows.Forms.ImageList img09;
        private System.Windows.Forms.Button btnSelectPredefinedShapesCollapse1;
        private System.Windows.Forms.Button btnSelectPredefinedShapesCollapse2;
        private System.Windows.Forms.Button btnSelectShapeLocation1;
        private System.Windows.Forms.Button btnSelectShapeLocation;
        private System.Windows.Forms.Panel pnlTopBelow;
        private System.Windows.Forms.Panel pnlUserDefinedShapesTopBelow;
        private System.Windows.Forms.Button btnUserDefinedShapesTop2;
        private System.Windows.Forms.Button btnUserDefinedShapesTop;
        private System.Windows.Forms.ToolStripMenuItem addShapeToSceneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateShapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeShapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem reloadShapesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem addPredefinedShapeToToolStripMenuItem;
        /// <summary>
        /// These menu items carry the same shape names as the checkbox group, one menu entry for
        /// each checkbox name.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem circleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyCircleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyEllipseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyRectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rhombusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyRhombusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyTriangleUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyTriangleDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyTriangleLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem triangleRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyTriangleRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verticalLinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem horizontalLinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parallelogramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parallelogramLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parallelogramDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parallelogramUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trapezoidToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trapezoidLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trapezoidDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trapezoidRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addAllPredefinedShapesToSceneToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// A ToolTip is a component that keeps its own table of control-to-text entries, set with
        /// SetToolTip.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip2;

        /// <summary>
        /// It starts false, like every bool field, so the first pass that sets the splitter can
        /// tell it has not yet run.
        /// </summary>
        private bool _visualShapesSplitterDistanceInitiallySet;
        /// <summary>
        /// Typed as the interface, so any implementation can be assigned; the field is null until
        /// something sets it.
        /// </summary>
        private GarmeDor.PrimaryProjects.ISocialSiteIntegration _facebookSocialIntegration;
        /// <summary>
        /// Font and Brush both wrap GDI+ resources and implement IDisposable.
        /// </summary>
        private System.Drawing.Font _fontVerdana;
        private System.Drawing.Brush _brushClickMe;
        /// <summary>
        /// It starts false. It records whether the shape container was clicked, which other event
        /// handlers can read later.
        /// </summary>
        private bool _visualShapeContainerClicked;
        /// <summary>
        /// Three separate sorter instances, named after the three list views, let each list hold
        /// its own sorter state.
        /// </summary>
        private AppShapesListViewColumnSorter lvwShapesColumnSorter;
        private AppShapesListViewColumnSorter lvwShapesColumnSorterBig;
        private AppShapesListViewColumnSorter lvwShapesColumnSorterRetrieved;
        private frmMain _frmMainForm;
        private frmScenes _frmScenes;
        private frmCreateShapes _frmCreateShapes;
        /// <summary>
        /// The shape reference and the tick value next to it are stored as a pair, so comparing
        /// against a newer tick value tells how long ago the last click was.
        /// </summary>
        private frmElementDragger _lastClickedShape;
        private long _lastClickedShapeTicks;
        /// <summary>
        /// The same pairing is used for the last clicked container control and its tick value.
        /// </summary>
        private System.Windows.Forms.Control _lastClickedControlAsContainer;
        private long _lastClickedControlAsContainerTicks;
        private System.Windows.Forms.Control _lastClickedWinFormsControl;
        private frmColorPicker _colorPicker;
        private frmShowShapes _frmShowShapes;
        private frmHorizontalColorPicker _quickColorPicker;
        private frmFontChooser _quickFontPicker;
        /// <summary>
        /// The list is null until it is created, so code adding reference points needs it assigned
        /// first.
        /// </summary>
        private System.Collections.Generic.List<frmElementDragger> _referencePoints;
        /// <summary>
        /// Declared as object, so it can hold any value, and readers must cast or test its type
        /// before using it.
        /// </summary>
        private object _clipboardStorage;
        /// <summary>
        /// These clipboard slots are typed only as Control, so any control kind can be kept in
        /// them.
        /// </summary>
        private System.Windows.Forms.Control _clipboardStorageDraggable1;
        private System.Windows.Forms.Control _clipboardStorageDraggable2;
        private System.Windows.Forms.Control _clipboardStorageDraggableSizer;
        private System.Windows.Forms.Control _clipboardStorageContainerDraggables;
        private AppGuiFunction gui;
        /// <summary>
        /// It starts at 0, the default for int, until code assigns a point number.
        /// </summary>
        private int _pointNumber;
        /// <summary>
        /// Held as a string rather than a Guid, so it is null until assigned and needs no parsing
        /// when it is compared or stored as text.
        /// </summary>
        private string _groupGuid;
        /// <summary>
        /// It starts false, the default for bool, until a new shape is being created.
        /// </summary>
        private bool _creatingNewShape;
        private frmWinFormsControlProperties _controlProperties;
        /// <summary>
        /// Both hold GDI+ handles. A Graphics created over a Bitmap with Graphics.FromImage draws
        /// directly into that bitmap's pixels.
        /// </summary>
        private System.Drawing.Bitmap _paintBitmap;
        private System.Drawing.Graphics _newShapeGraphics;
        /// <summary>
        /// The control that receives the painted points is declared here alongside the list that
        /// collects them.
        /// </summary>
        private GarmeDor.ScreenShapes.UserControls.ucDraggableNewShape ucPointPaint;
        /// <summary>
        /// System.Drawing.Point holds integer X and Y. Coordinates such as 12.7 must be rounded or
        /// truncated before they are stored here.
        /// </summary>
        private System.Collections.Generic.List<System.Drawing.Point> paintPoints;
    }
}
