/*
 * Declares the Windows Forms controls that make up the shape-creation form as private fields, and
 * releases the form's component container when the form is disposed. The fields fall into a few
 * groups: layout panels, numeric inputs with labels for size, location and angles, buttons for
 * building a shape step by step, and a context menu. That menu resizes, replaces or clears a
 * background image and repeats the shape-building commands. Dispose frees the container only on
 * explicit disposal and always passes the call on to the base form.
 */
namespace GarmeDor.ScreenShapes
{
    partial class frmCreateShapes 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed: when disposing is false the call comes from a finalizer,
            // where other managed objects may already be gone, and the container stays null if the
            // form never created one.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component that was added to it.
                components.Dispose();
            }
            // Runs on both paths, so the base form always releases its own handle and child
            // controls, even when there is no container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// These panels lay out the form's regions; the other panels below (right-side commands,
        /// bottom commands, creation container, top-below, new-shape area and its toggle strip) are
        /// further regions.
        /// </summary>
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlTop;
        /// <summary>
        /// Every control prefixed txt here is a NumericUpDown, not a TextBox, so its Value is a
        /// decimal and must be converted before being used as a pixel or count.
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
        /// <summary>
        /// btnSelectColor is paired with lblSelectColor, and lblHowManyToAdd is the label that sits
        /// beside the repeat count in txtAddPredefinedToSceneTimes.
        /// </summary>
        private System.Windows.Forms.Button btnSelectColor;
        private System.Windows.Forms.Label lblHowManyToAdd;
        private System.Windows.Forms.Label lblSelectColor;
        private System.Windows.Forms.GroupBox grpCreateNewShape;
        /// <summary>
        /// The new, add, interrupt, ellipse, finish and properties buttons each have a matching
        /// item further down in ctxPanelNewShape, so a change to one command may need the same
        /// change in both places.
        /// </summary>
        private System.Windows.Forms.Button btnFinishShape;
        private System.Windows.Forms.Button btnNewShape;
        private System.Windows.Forms.Button btnAddShape;
        private System.Windows.Forms.Button btnInterruptShape;
        private System.Windows.Forms.Button btnAddEllipse;
        /// <summary>
        /// This checkbox is mirrored by two separate menu items that set or clear it, one for each
        /// state.
        /// </summary>
        private System.Windows.Forms.CheckBox chkCornerNeedsRegion;
        private System.Windows.Forms.Button btnShapeProperties;
        private System.Windows.Forms.Button btnSaveInfo;
        /// <summary>
        /// The context menu that owns the background-image, shape-building and four-corner items
        /// declared below.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxPanelNewShape;
        private System.Windows.Forms.ToolStripMenuItem add4PointsIn4CornersToolStripMenuItem;
        private System.Windows.Forms.Panel pnlRightSideCommands;
        private System.Windows.Forms.Button btnAddUserDefinedToScene;
        private System.Windows.Forms.Button btnAddArc;
        private System.Windows.Forms.Label lblAngleBetween;
        private System.Windows.Forms.Label lblStartAngle;
        /// <summary>
        /// txtStartAngle and txtAngleSweep pair with lblStartAngle and lblAngleBetween, and both
        /// sit beside btnAddArc.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtStartAngle;
        private System.Windows.Forms.Label lblSelectedShapeInfo;
        /// <summary>
        /// txtSelectedWidth and txtSelectedHeight, with their labels and lblSelectedShapeInfo,
        /// belong with the selected shape, separate from txtSizeWidth and txtSizeHeight used for a
        /// new one.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtSelectedHeight;
        private System.Windows.Forms.Label lblSelectedWidth;
        private System.Windows.Forms.Label lblSelectedHeight;
        private System.Windows.Forms.NumericUpDown txtSelectedWidth;
        private System.Windows.Forms.NumericUpDown txtAngleSweep;
        private System.Windows.Forms.Button btnClearSelectedShape;
        private System.Windows.Forms.Button btnClearAllPoints;
        /// <summary>
        /// The numbered separators divide the context menu into groups; their numbers give no
        /// order.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem addDianaAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem browseForBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem clearBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resizeBackgroundImageToolStripMenuItem;
        /// <summary>
        /// The two unsuffixed items, increase and decrease, act as parent entries; the suffixed
        /// ones give percentage steps of 5, 10, 25, 50, 75, 90 and 95 for both, plus 100 for
        /// increase only. The field order here does not follow the menu order.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem increaseBackgroundImageByToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem increaseBackgroundImageBy50ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decreaseBackgroundImageByToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decreaseBackgroundImageBy50ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decreaseBackgroundImageBy25ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decreaseBackgroundImageBy10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decreaseBackgroundImageBy5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decreaseBackgroundImageBy75ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decreaseBackgroundImageBy95ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decreaseBackgroundImageBy90ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem increaseBackgroundImageBy25ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem increaseBackgroundImageBy10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem increaseBackgroundImageBy5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem increaseBackgroundImageBy95ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem increaseBackgroundImageBy90ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem increaseBackgroundImageBy75ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem increaseBackgroundImageBy100ToolStripMenuItem;
        private System.Windows.Forms.Panel pnlBottomCommands;
        private System.Windows.Forms.Panel pnlCreationContainer;
        private System.Windows.Forms.Label lblTrial1;
        private System.Windows.Forms.Button btnCloseTab;
        private System.Windows.Forms.Panel pnlTopBelow;
        private System.Windows.Forms.Button btnSelectShapeLocation;
        /// <summary>
        /// btnSelectShapeLocation1 and btnRightSideCommands1 are distinct controls from their
        /// unsuffixed namesakes, so handlers must be wired to each one separately.
        /// </summary>
        private System.Windows.Forms.Button btnSelectShapeLocation1;
        private System.Windows.Forms.Panel pnlCreateNewShape;
        private System.Windows.Forms.Panel pnlCreateNewShapeCommandsToggle;
        private System.Windows.Forms.Button btnBottomCommands;
        private System.Windows.Forms.Button btnRightSideCommands1;
        private System.Windows.Forms.Button btnRightSideCommands;
        /// <summary>
        /// From here the menu items come in pairs, one setting a named picture as the default
        /// background image and one viewing that name's page, with addDefaultBackgroundImage as
        /// their parent.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem addDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addColorProAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewColorProPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addLineReaderAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewLineReaderPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addImageFilterProAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewImageFilterProWebPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addScreenDividerAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewScreenDividerWebPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addClipstoryAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewClipstoryWebPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewWebsiteStylerWebPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFastWhoisAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewFastWhoisWebPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewWindowNudgerWebPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewDomainExtractorBasicWebPageToolStripMenuItem;
        /// <summary>
        /// These items repeat the shape-building buttons in the menu so the same steps can be run
        /// by right-clicking the drawing area.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem addShapeToUserDefinedListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem startCreatingNewShapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shapePropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interruptCurrentShapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addEllipseToCurrentlyBuiltShapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addArcToCurrentlyBuiltShapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem finishShapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearPointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toggleBottomPanelStartSweepAngleEtcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addShapeToSceneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkIfCornerNeedsRegionSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkIfCornerDoesNOTNeedRegionSupportToolStripMenuItem;
        /// <summary>
        /// toolTip2 is the only tooltip provider declared in this part of the class.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip2;
    }
}
