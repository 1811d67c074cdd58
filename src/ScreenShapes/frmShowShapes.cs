/*
 * Loads saved shape files from three folders into three list views and places shapes on the scene
 * as separate frmElementDragger windows. Each shape placed on the scene is tracked in
 * _referencePoints. CleanUpShapes drops entries that are null or disposed before each add, so only
 * live windows count toward the trial-mode limit of 7. InitializeForm creates that list and sets
 * up the sorters, so it must run before AddShapeToScene or CleanUpShapes. Predefined shapes come
 * from the radio buttons through btnAddPredefinedToScene_Click. Duplicated shapes come in through
 * the long AddShapeToScene overload, which copies display properties and a copied control tree
 * from a source shape.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


using ApplicationGeneral;

using GarmeDor.PrimaryProjects;

using ApplicationWrapper;



#endregion

namespace GarmeDor.ScreenShapes
{
    public partial class frmShowShapes : AppGeneralForm
    {
        #region Variables Declaration

        #region Paint related variables

        private List<string> _paintKeys = new List<string>();

        private List<Point> _paintPoints = new List<Point>();

        private Hashtable _paintHashTable = new Hashtable();

        private List<string> _excludeRegionKeys = new List<string>();

        private Font _fontPaint = new Font("Verdana", 14);
        private SolidBrush _brushPaint = new System.Drawing.SolidBrush(Color.Gray);
        private PointF _pointPaint = new PointF(10, 15);

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Sets up fonts, brushes, flags and one column sorter per list view. _referencePoints is
        /// not created here but in InitializeForm.
        /// </summary>
        public frmShowShapes()
        {
            InitializeComponent();

            this.gui = new AppGuiFunction();

            _fontVerdana = new Font("Verdana", 35);
            _brushClickMe = new System.Drawing.SolidBrush(Color.FromArgb(248, 255, 255));
            _visualShapeContainerClicked = false;
            _facebookSocialIntegration = null;

            // Each list view gets its own sorter instance, so sorting one list never changes the
            // column or order state of another.
            lvwShapesColumnSorter = new AppShapesListViewColumnSorter();
            lvwShapesColumnSorterBig = new AppShapesListViewColumnSorter();
            lvwShapesColumnSorterRetrieved = new AppShapesListViewColumnSorter();

            _visualShapesSplitterDistanceInitiallySet = false;
            
        }

        #endregion

        #region Public methods

        #region Setup

        /// <summary>
        /// Prepares the window and reports success as a bool. On any exception it stores the error
        /// in the error field and returns false, leaving it to the caller to show that error.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                // Replacing _referencePoints with a new list means shapes placed before a repeat
                // call are no longer tracked, counted toward the trial limit or cleaned up.
                _frmShowShapes = null;

                _referencePoints = new List<frmElementDragger>();

                // Trial mode applies when either the active license key or PrimaryA is an empty
                // string. AddShapeToScene repeats the same test to enforce the 7-shape cap.
                if ( (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)) ||
                    (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))     )
                {
                    this.Text = "'Shapes' Window - Trial mode - only 7 shapes can exist on the scene at any one time";
                }
                else
                {
                    this.Text = "'Shapes' Window";
                }

                // All three lists start sorted ascending on column 0, with the same header image
                // index on that column.
                listView1.ListViewItemSorter = lvwShapesColumnSorter;
                lvwShapesColumnSorter.SortColumn = 0;
                lvwShapesColumnSorter.Order = SortOrder.Ascending;
                listView1.Columns[0].ImageIndex = 28;
                listView1.Sort();

                listViewBig.ListViewItemSorter = lvwShapesColumnSorterBig;
                lvwShapesColumnSorterBig.SortColumn = 0;
                lvwShapesColumnSorterBig.Order = SortOrder.Ascending;
                listViewBig.Columns[0].ImageIndex = 28;
                listViewBig.Sort();

                lstViewOnline.ListViewItemSorter = lvwShapesColumnSorterRetrieved;
                lvwShapesColumnSorterRetrieved.SortColumn = 0;
                lvwShapesColumnSorterRetrieved.Order = SortOrder.Ascending;
                lstViewOnline.Columns[0].ImageIndex = 28;
                lstViewOnline.Sort();

                if ( (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)) ||
                     (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))     )
                {
                    TrialLabels(true);
                }
                
                // Each call reads one folder and fills one list, so the three lists are filled in
                // this fixed order: shapes, big shapes, retrieved shapes.
                ReadShapesAndShowThemIntoList(AppDefs.SHAPE_PROPERTIES_MODE.SHAPES);
                ReadShapesAndShowThemIntoList(AppDefs.SHAPE_PROPERTIES_MODE.BIG_SHAPES);
                ReadShapesAndShowThemIntoList(AppDefs.SHAPE_PROPERTIES_MODE.RETRIEVED_SHAPES);
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other handlers in this form, this one does not call HandleError. The
                // caller sees only the false return and the error field.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_TEXT);
                return false;
            }
        }

        /// <summary>
        /// Shows or hides the trial-mode label. It is only ever passed true here, when the trial
        /// test in InitializeForm matches.
        /// </summary>
        public void TrialLabels(bool visibility)
        {
            lblTrial1.Visible = visibility;
        }

        /// <summary>
        /// Picks a folder by mode, reads every file in it as a shape and adds each successfully
        /// read shape to the matching list view. Any mode other than BIG_SHAPES or RETRIEVED_SHAPES
        /// reads the default user-defined shapes folder.
        /// </summary>
        public void ReadShapesAndShowThemIntoList(AppDefs.SHAPE_PROPERTIES_MODE shapePropertiesMode)
        {
            string dir = AppCurrentContext.GetInstance().FolderUserDefinedShapes;

            if (shapePropertiesMode == AppDefs.SHAPE_PROPERTIES_MODE.BIG_SHAPES)
            {
                dir = AppCurrentContext.GetInstance().FolderUserDefinedBigShapes;
            }
            else if (shapePropertiesMode == AppDefs.SHAPE_PROPERTIES_MODE.RETRIEVED_SHAPES)
            {
                dir = AppCurrentContext.GetInstance().FolderUserDefinedRetrievedShapes;
            }

            // A missing folder or a folder with no files leaves the list untouched and raises no
            // error.
            if (Directory.Exists(dir))
            {
                string[] files = Directory.GetFiles(dir);
                if (files != null && files.Length > 0)
                {
                    string filesWithErrors = string.Empty;

                    // appShape is reused across iterations. A file whose read returns null or
                    // throws is recorded instead of added.
                    AppShape appShape = null;

                    foreach (string file in files)
                    {
                        try
                        {
                            appShape = gui.ReadAppShapeFromShapeFile(file);

                            // A null result and a thrown exception are treated the same: the path
                            // is appended to filesWithErrors, one per line, and the loop goes on
                            // to the next file.
                            if (appShape == null)
                            {
                                filesWithErrors += file + AppDefs.NEWLINE;
                            }
                            else
                            {
                                // Every shape loaded from a file is forced to the point-defined
                                // type with no predefined shape, whatever the file held. Its file
                                // name and full path are kept for later use.
                                appShape.ShapeType = AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DEFINED_BY_POINTS;
                                appShape.PredefinedShape = AppDefs.PREDEFINED_SHAPE.NONE;
                                appShape.FileName = Path.GetFileName(file);
                                appShape.FullFilePath = file;

                                // The mode picks the target list, so the same file reader fills
                                // listView1, listViewBig or lstViewOnline.
                                if (shapePropertiesMode == AppDefs.SHAPE_PROPERTIES_MODE.SHAPES)
                                {
                                    gui.AddShapeToUserDefinedList(listView1, appShape);
                                }
                                else if (shapePropertiesMode == AppDefs.SHAPE_PROPERTIES_MODE.BIG_SHAPES)
                                {
                                    gui.AddShapeToUserDefinedList(listViewBig, appShape);
                                }
                                else if (shapePropertiesMode == AppDefs.SHAPE_PROPERTIES_MODE.RETRIEVED_SHAPES)
                                {
                                    gui.AddShapeToUserDefinedList(lstViewOnline, appShape);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            filesWithErrors += file + AppDefs.NEWLINE;
                            continue;
                        }
                    }

                    // All failures are gathered and reported once, in a single error that lists
                    // every bad file. If three of ten files fail, one dialog names those three
                    // paths.
                    if (!filesWithErrors.Equals(string.Empty))
                    {
                        error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_SHAPES_SEE_DETAILS,
                                             AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_SHAPES_SEE_DETAILS_DETAILS + filesWithErrors,
                                             AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_SHAPES_SEE_DETAILS_DETAILS + filesWithErrors,
                                             AppDefs.ERROR_GUI_COULD_NOT_LOAD_ALL_SHAPES_SEE_DETAILS_TEXT);

                        error.HandleError(true, false);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one predefined shape to the scene for each checked option, repeated as many times
        /// as the times box says. All copies share the chosen color, size and location.
        /// </summary>
        private void btnAddPredefinedToScene_Click(object sender, EventArgs e)
        {
            try
            {
                Color selectedColor = btnSelectColor.BackColor;
                // The numeric boxes hold decimal values that are cast to int. Width, height, X and
                // Y are taken as pixels.
                Size selectedSize = new Size((int)txtSizeWidth.Value, (int)txtSizeHeight.Value);
                Point selectedLocation = new Point((int)txtLocationX.Value, (int)txtLocationY.Value);

                // Each checked radio button adds its shape kind to the list. Options are tested
                // independently, so every checked button across all groups is included.
                List<AppDefs.PREDEFINED_SHAPE> predefinedShapes = new List<AppDefs.PREDEFINED_SHAPE>();
                if (rdoCircle.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.CIRCLE);
                }
                if (rdoEmptyCircle.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE);
                }
                if (rdoEllipse.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.ELLIPSE);
                }
                if (rdoEmptyEllipse.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE);
                }
                if (rdoRectangle.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.RECTANGLE);
                }
                if (rdoEmptyRectangle.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE);
                }
                if (rdoRhombus.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.RHOMBUS);
                }
                if (rdoEmptyRhombus.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS);
                }
                if (rdoTriangleUp.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP);
                }
                if (rdoEmptyTriangleUp.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP);
                }
                if (rdoTriangleDown.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN);
                }
                if (rdoEmptyTriangleDown.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN);
                }
                if (rdoTriangleLeft.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT);
                }
                if (rdoEmptyTriangleLeft.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT);
                }
                if (rdoTriangleRight.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT);
                }
                if (rdoEmptyTriangleRight.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT);
                }
                if (rdoVerticalLines.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.VERTICAL_LINES);
                }
                if (rdoHorizontalLines.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.HORIZONTAL_LINES);
                }
                if (rdoTrapezoid.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.TRAPEZOID);
                }
                if (rdoTrapezoidLeft.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.TRAPEZOID_LEFT);
                }
                if (rdoTrapezoidRight.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.TRAPEZOID_RIGHT);
                }
                if (rdoTrapezoidDown.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.TRAPEZOID_DOWN);
                }
                if (rdoParallelogram.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM);
                }
                if (rdoParallelogramLeft.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_LEFT);
                }
                if (rdoParallelogramDown.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_DOWN);
                }
                if (rdoParallelogramUp.Checked)
                {
                    predefinedShapes.Add(AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_UP);
                }

                int i;
                // With two kinds selected and a times value of 3, this makes six AddShapeToScene
                // calls, and every copy lands at the same location. A times value of 0 adds
                // nothing.
                foreach (AppDefs.PREDEFINED_SHAPE ps in predefinedShapes)
                {
                    for (i = 1; i <= (int)txtAddPredefinedToSceneTimes.Value; i++)
                    {
                        if (ps != AppDefs.PREDEFINED_SHAPE.NONE)
                        {
                            // The returned window is ignored. Once the trial cap is reached, each
                            // further call returns null and the loop simply keeps going.
                            AddShapeToScene(null, selectedColor, selectedSize, selectedLocation,
                                            AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED,
                                            ps, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Shorter overload that supplies no property source and no controls, so the new shape gets
        /// only color, size, location, type and the custom shape's Url and layout.
        /// </summary>
        public frmElementDragger AddShapeToScene(frmElementDragger originalReferencePoint, Color color, Size size, Point location, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE shapeType, AppDefs.PREDEFINED_SHAPE predefinedShape, AppShape customShape)
        {
            return AddShapeToScene(originalReferencePoint, color, size, location, shapeType,
                                   predefinedShape, customShape, null, null);
        }

        /// <summary>
        /// Creates, shows, sizes, initializes and places a new shape window, then registers it.
        /// When propertySupplier is given, it also copies that shape's image, alpha, transparency
        /// key, text settings, Url and a copy of its controls. It returns the new window, or null
        /// when the trial cap is hit or the window fails to initialize.
        /// </summary>
        public frmElementDragger AddShapeToScene(frmElementDragger originalReferencePoint, Color color, Size size, Point location, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE shapeType, AppDefs.PREDEFINED_SHAPE predefinedShape, AppShape customShape, frmElementDragger propertySupplier, List<Control> controls)
        {
            // Pruning first means closed or disposed shapes no longer count toward the trial limit
            // below.
            CleanUpShapes();

            if ((AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)) ||
                    (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)))
            {
                // In trial mode, once 7 live shapes exist, every existing shape shows the notice
                // and nothing is created. Exceptions while notifying are swallowed so the null
                // return still happens.
                if (_referencePoints.Count >= 7)
                {
                    try
                    {
                        foreach (frmElementDragger efd in _referencePoints)
                        {
                            efd.ShowNotification("Trial Mode - only 7 shapes allowed at one time on the scene!");
                        }
                    }
                    catch
                    {
                    }

                    return null;
                }
            }

            frmElementDragger frm = new frmElementDragger();

            // Url and layout from a custom shape are set first, so a propertySupplier given in the
            // same call overwrites both.
            if (customShape != null)
            {
                frm.Url = customShape.Url;

                frm.SelectedBackgroundImageLayout = customShape.SelectedBackgroundImageLayout;
            }
            
            if (propertySupplier != null)
            {
                frm.SelectedBackgroundImage = propertySupplier.SelectedBackgroundImage;
                frm.SelectedBackgroundImageLayout = propertySupplier.SelectedBackgroundImageLayout;

                frm.SetAlpha(propertySupplier.Alpha);
                frm.TransparencyKey = propertySupplier.TransparencyKey;

                frm.TextToShow = propertySupplier.TextToShow;
                frm.TextToShowColor = propertySupplier.TextToShowColor;
                frm.TextToShowFontFamilyName = propertySupplier.TextToShowFontFamilyName;
                frm.TextToShowFontSize = propertySupplier.TextToShowFontSize;
                frm.TextToShowPosition = propertySupplier.TextToShowPosition;

                frm.Url = propertySupplier.Url;

                // If the source's text-positioning control is visible, the copy sets up its own
                // positioning control for duplication. Otherwise it only positions it to the same
                // text position.
                if (propertySupplier.TextPositioningControl != null)
                {
                    if (propertySupplier.TextPositioningControl.Visible)
                    {
                        frm.SetupTextPositioningControlWhenDuplicating(propertySupplier.TextToShowPosition);
                    }
                    else
                    {
                        frm.PositionTextPositioningControl(propertySupplier.TextToShowPosition);
                    }
                }

                // The source's controls are copied type by type. Each copy is paired with its
                // source through HandleContainedControls so nested children can be carried over.
                List<Control> query = BuildListOfControls(propertySupplier);
                List<Control> tmpCon = new List<Control>();

                foreach (Control c in query)
                {
                   // Order matters where types may derive from one another, for example
                   // AppMyCheckedListBox before AppMyListBox. A control matching none of the
                   // listed types is not copied.
                   if (c is AppMyButton)
                    {
                        AppMyButton button = AppWinFormsControlOperations.CopyButtonProperties((AppMyButton)c);
                        tmpCon.Add(button);
                        HandleContainedControls(button, c);
                    }
                   else
                    if (c is AppMyCheckbox)
                    {
                        AppMyCheckbox checkbox = AppWinFormsControlOperations.CopyCheckBoxProperties((AppMyCheckbox)c);
                        tmpCon.Add(checkbox);
                        HandleContainedControls(checkbox, c);
                    }
                   else
                    if (c is AppMyRadioButton)
                    {
                        AppMyRadioButton radiobutton = AppWinFormsControlOperations.CopyRadioButtonProperties((AppMyRadioButton)c);
                        tmpCon.Add(radiobutton);
                        HandleContainedControls(radiobutton, c);
                    }
                    else if (c is AppMyCombobox)
                    {
                        AppMyCombobox combobox = AppWinFormsControlOperations.CopyComboBoxProperties((AppMyCombobox)c);
                        tmpCon.Add(combobox);
                        HandleContainedControls(combobox, c);
                    }
                    else if (c is AppMyDateTimePicker)
                    {
                        AppMyDateTimePicker dateTimePicker = AppWinFormsControlOperations.CopyDateTimePickerProperties((AppMyDateTimePicker)c);
                        tmpCon.Add(dateTimePicker);
                        HandleContainedControls(dateTimePicker, c);
                    }
                    else if (c is AppMyHScrollBar)
                    {
                        AppMyHScrollBar hScrollBar = AppWinFormsControlOperations.CopyMyHScrollBarProperties((AppMyHScrollBar)c);
                        tmpCon.Add(hScrollBar);
                        HandleContainedControls(hScrollBar, c);
                    }
                    else if (c is AppMyVScrollBar)
                    {
                        AppMyVScrollBar vScrollbar = AppWinFormsControlOperations.CopyMyVScrollBarProperties((AppMyVScrollBar)c);
                        tmpCon.Add(vScrollbar);
                        HandleContainedControls(vScrollbar, c);
                    }
                    else if (c is AppMyLinkLabel)
                    {
                        AppMyLinkLabel linkLabel = AppWinFormsControlOperations.CopyMyLinkLabelProperties((AppMyLinkLabel)c);
                        tmpCon.Add(linkLabel);
                        HandleContainedControls(linkLabel, c);
                    }
                    else if (c is AppMyLabel)
                    {
                        AppMyLabel label = AppWinFormsControlOperations.CopyMyLabelProperties((AppMyLabel)c);
                        tmpCon.Add(label);
                        HandleContainedControls(label, c);
                    }
                    else if (c is AppMyProgressBar)
                    {
                        AppMyProgressBar progressBar = AppWinFormsControlOperations.CopyProgressBarProperties((AppMyProgressBar)c);
                        tmpCon.Add(progressBar);
                        HandleContainedControls(progressBar, c);
                    }
                    else if (c is AppMyTextBox)
                    {
                        AppMyTextBox textBox = AppWinFormsControlOperations.CopyTextBoxProperties((AppMyTextBox)c);
                        tmpCon.Add(textBox);
                        HandleContainedControls(textBox, c);
                    }
                    else if (c is AppMyRichTextBox)
                    {
                        AppMyRichTextBox richTextBox = AppWinFormsControlOperations.CopyRichTextBoxProperties((AppMyRichTextBox)c);
                        tmpCon.Add(richTextBox);
                        HandleContainedControls(richTextBox, c);
                    }
                    else if (c is AppMyCheckedListBox)
                    {
                        AppMyCheckedListBox checkedListBox = AppWinFormsControlOperations.CopyMyCheckedListBoxProperties((AppMyCheckedListBox)c);
                        tmpCon.Add(checkedListBox);
                        HandleContainedControls(checkedListBox, c);
                    }
                    else if (c is AppMyListBox)
                    {
                        AppMyListBox listBox = AppWinFormsControlOperations.CopyListBoxProperties((AppMyListBox)c);
                        tmpCon.Add(listBox);
                        HandleContainedControls(listBox, c);
                    }
                    else if (c is AppMyGroupBox)
                    {
                        AppMyGroupBox groupBox = AppWinFormsControlOperations.CopyGroupBoxProperties((AppMyGroupBox)c);
                        tmpCon.Add(groupBox);
                        HandleContainedControls(groupBox, c);
                    }
                    else if (c is AppMyNumericUpDown)
                    {
                        AppMyNumericUpDown numericUpDown = AppWinFormsControlOperations.CopyNumericUpDownProperties((AppMyNumericUpDown)c);
                        tmpCon.Add(numericUpDown);
                        HandleContainedControls(numericUpDown, c);
                    }
                    else if (c is AppMyPictureBox)
                    {
                        AppMyPictureBox pictureBox = AppWinFormsControlOperations.CopyPictureBoxProperties((AppMyPictureBox)c);
                        tmpCon.Add(pictureBox);
                        HandleContainedControls(pictureBox, c);
                    }
                    else if (c is AppMyPanel)
                    {
                        AppMyPanel panel = AppWinFormsControlOperations.CopyPanelProperties((AppMyPanel)c);
                        tmpCon.Add(panel);
                        HandleContainedControls(panel, c);
                    }
                    else if (c is AppMyTabControl)
                    {
                        // Tab pages are paired by position: the copy's i-th page with the source's
                        // i-th page. This relies on the copied tab control having pages in the
                        // same order as the source.
                        AppMyTabControl tabControl = AppWinFormsControlOperations.CopyTabControlProperties((AppMyTabControl)c);

                        int i = -1;
                        foreach (TabPage tabPage2 in tabControl.TabPages)
                        {
                            i++;
                            TabPage tabPage1 = ((AppMyTabControl)c).TabPages[i];
                            HandleContainedControls(tabPage2, tabPage1);
                        }

                        // After the pages are filled, all controls inside the copied tabs are made
                        // visible. Only then is the tab control added to the list.
                        gui.MakeAllControlsInsideTheTabVisible(tabControl);
                        tmpCon.Add(tabControl);
                    }
                    else if (c is AppMyMonthCalendar)
                    {
                        AppMyMonthCalendar monthCalendar = AppWinFormsControlOperations.CopyMonthCalendarProperties((AppMyMonthCalendar)c);
                        tmpCon.Add(monthCalendar);
                        HandleContainedControls(monthCalendar, c);
                    }
                    else if (c is AppMyTreeView)
                    {
                        AppMyTreeView treeView = AppWinFormsControlOperations.CopyTreeViewProperties((AppMyTreeView)c);
                        tmpCon.Add(treeView);
                        HandleContainedControls(treeView, c);
                    }
                }
                // When propertySupplier is set, any controls passed in by the caller are replaced
                // by these copies.
                controls = tmpCon;
                }

            // Gives the shape a reference back to this form.
            frm.ShowShapes = this;

            frm.BackgroundImageLayout = frm.SelectedBackgroundImageLayout;

            // The window is shown, sent back, then brought forward. DoEvents lets pending window
            // messages be processed between these z-order changes, before size and type are set.
            frm.Show();
            frm.SendToBack();
            Application.DoEvents();
            Application.DoEvents();
            Application.DoEvents();

            frm.BringToFront();
            Application.DoEvents();
            Application.DoEvents();
            Application.DoEvents();
            // Size is applied only after the window has been shown.
            frm.Width = size.Width;
            frm.Height = size.Height;

            // The window's shape type comes from customShape when one is given and is otherwise
            // PREDEFINED.
            if (customShape != null)
            {
                frm.ShapeType = customShape.ShapeType;
            }
            else
            {
                frm.ShapeType = AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED;
            }

            frm.PredefinedShape = predefinedShape;
            frm.Shape = customShape;

            // If the shape window fails to initialize, its own error is shown and null is
            // returned. That window has already been shown but is not added to _referencePoints.
            if (!frm.InitializeForm())
            {
                frm.Error.HandleError(true, false);
                return null;
            }

            frm.SetBackgroundColor(color);            
            frm.PictureBox1.Visible = true;

            frm.BringToFront();
            // Location is set after initialization and after the final BringToFront.
            frm.Top = location.Y;
            frm.Left = location.X;

            // Registration happens only after success, so only initialized windows count toward
            // the trial cap. A shape duplicated from another is also added to that original's
            // ReferencePoints.
            _referencePoints.Add(frm);

            if (originalReferencePoint != null)
            {
                originalReferencePoint.ReferencePoints.Add(frm);
            }              

            // The controls are reordered by ascending ControlZIndex with a selection pass: each
            // round scans the remaining controls, moves the one with the lowest index into ccont
            // and removes it.
            if (controls != null && controls.Count > 0)
            {
                List<Control> ccont = new List<Control>();

                // cnt is fixed before the loop, so there are exactly that many rounds. Each round
                // removes at most one control.
                int cnt = controls.Count;
                for (int j = 0; j < cnt; j++)
                {
                    Control c = null;
                    int zNumber = int.MaxValue;

                    foreach (Control controlForSortCompare in controls)
                    {
                        if (controlForSortCompare is IMyControl)
                        {
                            // The strict comparison keeps the first control found when two share
                            // the lowest index. For indexes 3, 1, 2 the rounds pick 1, then 2,
                            // then 3.
                            if (zNumber > ((IMyControl)controlForSortCompare).ControlZIndex)
                            {
                                c = controlForSortCompare;
                                zNumber = ((IMyControl)controlForSortCompare).ControlZIndex;
                            }
                        }
                    }

                    // Controls that do not implement IMyControl are never picked. They stay in
                    // controls and end up ahead of the sorted ones after AddRange.
                    if (c != null)
                    {
                        ccont.Add(c);
                        controls.Remove(c);
                    }
                }

                controls.AddRange(ccont);

                // Controls are added to the shape in the final list order, so lower z-index
                // controls among the sorted ones are added first.
                foreach (Control c in controls)
                {
                    frm.AddControlToMe(c, true, true, null);
                }
            }

            return frm;
        }

        /// <summary>
        /// Removes null and disposed windows from _referencePoints so the trial count and later
        /// loops see only live shapes. _referencePoints must already exist.
        /// </summary>
        public void CleanUpShapes()
        {
            // Entries to drop are collected first and removed after the loop. Removing from a List
            // during foreach would throw InvalidOperationException.
            List<frmElementDragger> refsToRemove = new List<frmElementDragger>();
            foreach (frmElementDragger efd in _referencePoints)
            {
                if(efd == null)
                {
                    refsToRemove.Add(efd);
                    continue;
                }

                if(efd.IsDisposed)
                {
                    refsToRemove.Add(efd);
                    continue;
                }
            }

            // Remove deletes the first matching entry. Since each null or disposed entry was
            // collected once, every collected entry is removed, including repeated nulls.
            foreach (frmElementDragger efd1 in refsToRemove)
            {
                _referencePoints.Remove(efd1);
            }
        }

        #endregion

        #endregion
    }
}
