/*
 * Main window that embeds the shape, shape-creation and scene views as child forms and coordinates
 * background workers that react to mouse input. InitializeForm must run once after construction:
 * it starts the magnifier worker, sizes the window to the primary screen's working area, sets up
 * command panels and menu icons, and reads a license value from the current user's registry hive.
 * It then creates, docks and cross-links the three child forms.
 * StartMouseTrackingAndSetupCirclePathMover attaches this form to the shared mouse grabber once
 * and adds one divider worker per call, and each mouse event from the grabber is then passed on to
 * every registered worker. SceneControllerThreadResponseReceiver turns a compass direction and a
 * step count into an offset applied to every shape in the shape view.
 */
using Microsoft.Win32;
using GarmeDor.PrimaryProjects;
using GarmeDor.WindowsNudger.Operations;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GarmeDor.ScreenShapes
{
    public partial class frmMain : AppGeneralForm
    {
        private bool _colorFiltersPopulated;
        /// <summary>
        /// Worker whose Run method executes on myThreadMagnifier; it is handed this form through
        /// FrmMain so it can reach back to the window.
        /// </summary>
        private AppMagnifierOperations magnifierClassInfo;
        private System.Threading.Thread myThreadMagnifier;
        private int _iLastMouseX;
        private int _iLastMouseY;
        private ApplicationWrapper.AppScene _currentScene;
        private frmSelectFiltersOrFilterGroups colorFilters;
        private AppGuiFunction gui;
        /// <summary>
        /// Guards StartMoverListening so the mouse handler is attached to the shared grabber at
        /// most once; without it, each call would add another subscription and every event would be
        /// forwarded several times.
        /// </summary>
        private bool _mouseTrapped;
        private System.Threading.Thread myThread;
        /// <summary>
        /// One entry per call to StartMouseTrackingAndSetupCirclePathMover; each entry has its own
        /// running worker thread and receives every mouse event forwarded by
        /// MouseAndKeyBoardHook_OnMouseActivity.
        /// </summary>
        private List<AppDividerOperations> _dividerInfos;
        /// <summary>
        /// Set together with _initializedMouseTracking: when setting up tracking fails, the
        /// exception is kept here and the flag is cleared instead of the error being thrown to the
        /// caller.
        /// </summary>
        private Exception _exceptionMouseTracking;
        private bool _initializedMouseTracking;
        /// <summary>
        /// Child forms created in InitializeForm; they stay null until that method reaches them, so
        /// members that use them, such as SceneControllerThreadResponseReceiver with showShapes,
        /// need a successful InitializeForm first.
        /// </summary>
        private frmShowShapes showShapes;
        private frmCreateShapes createShapes;
        private frmScenes scenes;
        private frmSceneController _scenesController;
        private frmFullMap _sceneMap;
        private frmAllControls _allControlsWindow;
        private frmElementProperties _elementProperties;
        private frmElementDragger _getImageFromOtherShape;
        private frmToolBoxWindowsFormsControls _toolboxWindowsFormControls;
        private frmDrawToolBox _toolboxDrawing;
        /// <summary>
        /// Bound to ProcessCheckVersionResultFromThread inside InitializeForm, so it is null until
        /// that method runs.
        /// </summary>
        public DelegateThreadResponseCheckVersion _dlgDelegateCheckVersion;
        private bool _bIsDragging;
        private bool isControl;
        private bool isShift;
        private bool isEscape;
        private bool isAlt;
        private AppGenericObject keys;
        private bool _bEnableKeyActions;
        private int top;
        private int bottom;
        private int left;
        private int right;
        private bool switched;
        private bool _bActivationRequiredEnabled;
        private System.Threading.Thread sceneControllerThread;
        private AppSceneControllerInfo _sceneControllerInfo;
        /// <summary>
        /// Created in the constructor rather than in InitializeForm, so it already points at
        /// SceneControllerThreadResponseReceiver before the child forms exist.
        /// </summary>
        public SceneControllerDelegate _sceneControllerDelegate;
        public bool _firstTimeStartedSceneController;
        private bool _rotatorStarted;
        /// <summary>
        /// Copied from the shared context's collapsible-panel setting as the last step of a
        /// successful InitializeForm.
        /// </summary>
        private bool _showHide;
        private bool _bShownOnce;
        private bool _bActivatedOnce;
        private System.ComponentModel.IContainer components;
        private Panel pnlMain;
        private Panel pnlTop;
        private Panel pnlTopRight;
        private LinkLabel lblWatchVideosTop;
        private Button btnSettings;
        private Button btnLicense;
        private Button btnForum;
        private Button btnTopContact;
        private Button btnTopExit;
        private Button btnUpDownMenu;
        private ImageList img09;
        private Panel pnlTopMenu;
        private Panel pnlSettings;
        private ucPanel ucSettings;
        private Panel pnlCommandFourth;
        private ucPanel ucLicense;
        private Panel pnlThirdCommand;
        private ucPanel ucForum;
        private Panel pnlSecondCommand;
        private ucPanel ucHelpAndContact;
        private Panel pnlFirstCommand;
        private ucPanel ucExit;
        private LinkLabel lblWatchVideos;
        private PictureBox pictureBox1;
        private ImageList imgList2020;
        private ImageList imgListMessages4040;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip mnuStartup;
        private ToolStripMenuItem showToolStripMenuItem;
        private ToolStripMenuItem runOnStartupToolStripMenuItem;
        private ToolStripMenuItem dontRunOnStartupToolStripMenuItem;
        private ToolStripMenuItem minimizedToolStripMenuItem;
        private ToolStripMenuItem maximizedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private Panel pnlRotateControl;
        private ucPanel ucRotateControl;
        private Panel pnlCommandShapeController;
        private ucPanel ucShapeController;
        private ImageList imageList3030;
        private Button btnControlScene;
        private Button btnRotateIt;
        private Panel pnlColorFilters;
        private ucPanel ucColorFilters;
        private Button btnColorFilters;
        private Panel pnlAddress;
        private Panel pnlAddressText;
        private Label lblAction;
        private Panel pnlAddressBottom;
        private Panel pnlAddressTextTop;
        private Panel pnlAddressButton;
        private Button btnBrowseAddress;
        private Panel pnlAddressLabel;
        private ComboBox cmbAddress;
        private TabControl tabMain;
        private TabPage tabPage1;
        private Panel pnlChooseShapes;
        private TabPage tabPage2;
        private Panel pnlCreateShapes;
        private TabPage tabPage3;
        private Panel pnlScenes;
        private Panel pnlBottom;
        private Panel pnlRight;
        private Panel pnlLeft;
        private Panel pnlSaveSceneAsPNG;
        private ucPanel ucSaveSceneAsPNG;
        private Panel pnlTopCommands;
        private Panel pnlTakeSnapshot;
        private ucPanel ucTakeSnapshotFromUnderTheShape;
        private Panel pnlEnterText;
        private ucPanel ucEnterText;
        private Panel pnlWinFormsToolbox;
        private ucPanel ucWinFormsToolbox;
        private Button btnWinForms;
        private ToolTip toolTipInfo;
        private AppMyLinkLabel lnkLogoAnd;
        private AppMyLinkLabel lnkLogo2;
        private Panel pnlToolTips;
        private ucPanel ucToolTips;
        private Panel pnlPublish;
        private ucPanel ucPublish;
        private Panel pnlPaint;
        private ucPanel ucDrawingToolBox;
        private Button btnToolTip;
        private Button btnPublish;
        private Button btnDrawingToolbox;
        private Panel pnlAllControls;
        private ucPanel ucAllControls;
        private Button btnCollapsiblePanels;
        private ImageList imgList3232;
        private ImageList imageList4646;
        private Panel pnlMapScene;
        private ucPanel ucMapScene;
        private Panel pnlMagnifier;
        private ucPanel ucMagnifier;
        private ToolStripMenuItem shapesToolStripMenuItem;
        private ToolStripMenuItem arrangeShapesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem addAllPredefinedShapesToSceneToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem addCircleToolStripMenuItem;
        private ToolStripMenuItem addEmptyCircleToolStripMenuItem;
        private ToolStripMenuItem addEllipseToolStripMenuItem;
        private ToolStripMenuItem addEmptyEllipseToolStripMenuItem;
        private ToolStripMenuItem addRectangleToolStripMenuItem;
        private ToolStripMenuItem addEmptyRectangleToolStripMenuItem;
        private ToolStripMenuItem addRhombusToolStripMenuItem;
        private ToolStripMenuItem addEmptyRhombusToolStripMenuItem;
        private ToolStripMenuItem addTrianglePointingUpToolStripMenuItem;
        private ToolStripMenuItem addEmptyTriangleUpToolStripMenuItem;
        private ToolStripMenuItem addTriangleDownToolStripMenuItem;
        private ToolStripMenuItem addEmptyTriangleDownToolStripMenuItem;
        private ToolStripMenuItem addTriangleLeftToolStripMenuItem;
        private ToolStripMenuItem addEmptyTriangleLeftToolStripMenuItem;
        private ToolStripMenuItem addTriangleRightToolStripMenuItem;
        private ToolStripMenuItem addEmptyTriangleRightToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem closeAllShapesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem verticalLinesToolStripMenuItem;
        private ToolStripMenuItem horizontalLinesToolStripMenuItem;
        private ToolStripMenuItem parallelogramToolStripMenuItem;
        private ToolStripMenuItem parallelogramLeftToolStripMenuItem;
        private ToolStripMenuItem parallelogramDownToolStripMenuItem;
        private ToolStripMenuItem parallelogramUpToolStripMenuItem;
        private ToolStripMenuItem trapezoidToolStripMenuItem;
        private ToolStripMenuItem trapezoidLeftToolStripMenuItem;
        private ToolStripMenuItem trapezoidDownToolStripMenuItem;
        private ToolStripMenuItem trapezoidRightToolStripMenuItem;
        private TrackBar trackBarOpacity;
        private Button btnSwitchTopBar;
        private Label lblOpacityMainForm;
        private Panel pnlQuickColorPicker;
        private ucPanel ucQuickColorPicker;
        private Panel pnlColorPicker;
        private ucPanel ucColorPicker;
        private Panel pnlClearAllShapes;
        private ucPanel ucClearAllShapes;
        private List<Keys> actualKeys = new List<Keys>();

        public frmMain()
        {
            // InitializeComponent must come first so that the controls exist before any later step
            // touches them.
            InitializeComponent();
            gui = new AppGuiFunction();
            _bEnableKeyActions = true;
            _dividerInfos = new List<AppDividerOperations>();
            _firstTimeStartedSceneController = false;
            _sceneControllerDelegate = new SceneControllerDelegate(SceneControllerThreadResponseReceiver);
            _getImageFromOtherShape = null;
        }

        /// <summary>
        /// Only param1 (the movement mode) and param2 (the step count) are read; params 3 to 7 are
        /// ignored.
        /// </summary>
        public void SceneControllerThreadResponseReceiver(object param1, object param2, object param3,
            object param4, object param5, object param6, object param7
           )
        {
            // Does nothing unless param1 is a movement mode and param2 is present. A mode not
            // matched by the branches below leaves both multipliers at zero, so the shapes are
            // moved by (0, 0).
            if (param1 is ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE && param2 != null)
            {
                ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE mode = (ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE)param1;
                int multiplierX = 0;
                int multiplierY = 0;

                // Screen y grows downward, so the northern directions use -1 on y and the southern
                // ones +1; diagonals combine one x and one y sign.
                if (mode == ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE.NORTH)
                {
                    multiplierX = 0;
                    multiplierY = -1;
                }
                else if (mode == ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE.SOUTH)
                {
                    multiplierX = 0;
                    multiplierY = +1;
                }
                else if (mode == ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE.WEST)
                {
                    multiplierX = -1;
                    multiplierY = 0;
                }
                else if (mode == ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE.EAST)
                {
                    multiplierX = +1;
                    multiplierY = 0;
                }
                else if (mode == ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE.NORTH_EAST)
                {
                    multiplierX = +1;
                    multiplierY = -1;
                }
                else if (mode == ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE.NORTH_WEST)
                {
                    multiplierX = -1;
                    multiplierY = -1;
                }
                else if (mode == ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE.SOUTH_EAST)
                {
                    multiplierX = +1;
                    multiplierY = +1;
                }
                else if (mode == ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE.SOUTH_WEST)
                {
                    multiplierX = -1;
                    multiplierY = +1;
                }

                // Convert.ToInt32 accepts any convertible value, such as a boxed int or a numeric
                // string, and throws if it cannot convert. Example: SOUTH_WEST with param2 = 4
                // gives multipliers (-1, +1), so dx = -4 and dy = 4.
                int steps = Convert.ToInt32(param2);
                int dx = steps * multiplierX;
                int dy = steps * multiplierY;

                // Needs showShapes from InitializeForm. DoEvents then processes pending window
                // messages, such as repaints, so the move can be drawn before this method returns.
                showShapes.MoveAllShapesBy(dx, dy);
                Application.DoEvents();
            }
        }

        public bool InitializeForm()
        {
            // An exception in any step below becomes this.error and a false result. A child form
            // whose own initialization fails also ends this method with false after its error is
            // handled, leaving the later child forms unset.
            try
            {
                magnifierClassInfo = new AppMagnifierOperations();
                magnifierClassInfo.FrmMain = this;
                // The magnifier worker is started before the rest of the window is set up. Because
                // it is a background thread, it does not keep the process alive once the
                // foreground threads end. The GUID suffix gives each such thread a distinct name.
                myThreadMagnifier = new System.Threading.Thread(new System.Threading.ThreadStart(magnifierClassInfo.Run));
                myThreadMagnifier.Name = "Thread Magnifier" + System.Guid.NewGuid().ToString();
                myThreadMagnifier.IsBackground = true;
                myThreadMagnifier.Start();

                // The main window takes the full working area of the primary screen, which
                // excludes the taskbar.
                Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;

                AppPrimaryDefs.APPLICATION_ICON = Icon;

                _dlgDelegateCheckVersion = new DelegateThreadResponseCheckVersion(ProcessCheckVersionResultFromThread);

                pnlTopRight.Visible = false;

                // Tray start shows only the notification icon and hides the window. Otherwise,
                // turning TopMost on and then off raises the window above the others once without
                // keeping it pinned on top.
                if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInTray)
                {
                    notifyIcon1.Visible = true;
                    Hide();
                }
                else
                {
                    TopMost = true;
                    BringToFront();
                    TopMost = false;
                }

                notifyIcon1.Text = AppPrimaryDefs.APPLICATION_NAME;

                // Each command panel is given three integer arguments and a descriptive caption.
                ucHelpAndContact.SetUpPanel(87, 88, 89, "Movies Help and Contact Information");
                ucForum.SetUpPanel(6, 7, 8, "Go to the Forum");
                ucLicense.SetUpPanel(9, 10, 11, "License");
                ucSettings.SetUpPanel(3, 4, 5, "Application Settings");
                ucToolTips.SetUpPanel(12, 13, 14, "Disable ToolTips");


                ucRotateControl.SetUpPanel(183, 184, 185, "Rotate Background Image In Selected Shape or 'Create Shapes' tab");
                ucShapeController.SetUpPanel(186, 187, 188, "Scene Controller");
                ucColorFilters.SetUpPanel(189, 190, 191, "Show/Hide Color Filter Window");
                ucSaveSceneAsPNG.SetUpPanel(192, 193, 194, "Save Scene On Desktop As PNG");

                ucTakeSnapshotFromUnderTheShape.SetUpPanel(39, 40, 41, "Take Snapshot From Under The Current Shape");
                ucPublish.SetUpPanel(195, 196, 197, "Publish Selected Shapes And Scenes");
                ucEnterText.SetUpPanel(36, 37, 38, "Enter Text In The Selected Shape");
                ucWinFormsToolbox.SetUpPanel(198, 199, 200, "Windows Forms Control Toolbox");
                ucDrawingToolBox.SetUpPanel(168, 169, 170, "Drawing Toolbox");
                ucMapScene.SetUpPanel(201, 202, 203, "View Map Of Current Scene");
                ucAllControls.SetUpPanel(204, 205, 206, "View All Controls Window");
                ucMagnifier.SetUpPanel(48, 49, 50, "Show/Hide Magnifier Window");

                ucQuickColorPicker.SetUpPanel(162, 163, 164, "Toggle The Quick Color Picker");
                ucColorPicker.SetUpPanel(60, 61, 62, "Shows The Color Picker");

                ucClearAllShapes.SetUpPanel(156, 157, 158, "Clear All Shapes Within The Current Scene");

                // Menu icons are picked by their position in imgListGeneral2020, so reordering
                // that image list changes which icon each item shows.
                showToolStripMenuItem.Image = imgListGeneral2020.Images[1];
                runOnStartupToolStripMenuItem.Image = imgListGeneral2020.Images[29];
                dontRunOnStartupToolStripMenuItem.Image = imgListGeneral2020.Images[28];
                maximizedToolStripMenuItem.Image = imgListGeneral2020.Images[27];
                minimizedToolStripMenuItem.Image = imgListGeneral2020.Images[26];
                exitToolStripMenuItem.Image = imgListGeneral2020.Images[3];

                shapesToolStripMenuItem.Image = imgListGeneral2020.Images[30];
                addAllPredefinedShapesToSceneToolStripMenuItem.Image = imgListGeneral2020.Images[61];
                arrangeShapesToolStripMenuItem.Image = imgListGeneral2020.Images[62];

                addCircleToolStripMenuItem.Image = imgListGeneral2020.Images[35];
                addEmptyCircleToolStripMenuItem.Image = imgListGeneral2020.Images[36];
                addEllipseToolStripMenuItem.Image = imgListGeneral2020.Images[37];
                addEmptyEllipseToolStripMenuItem.Image = imgListGeneral2020.Images[38];
                addRectangleToolStripMenuItem.Image = imgListGeneral2020.Images[39];
                addEmptyRectangleToolStripMenuItem.Image = imgListGeneral2020.Images[40];
                addRhombusToolStripMenuItem.Image = imgListGeneral2020.Images[41];
                addEmptyRhombusToolStripMenuItem.Image = imgListGeneral2020.Images[42];

                addTrianglePointingUpToolStripMenuItem.Image = imgListGeneral2020.Images[43];
                addEmptyTriangleUpToolStripMenuItem.Image = imgListGeneral2020.Images[44];
                addTriangleDownToolStripMenuItem.Image = imgListGeneral2020.Images[45];
                addEmptyTriangleDownToolStripMenuItem.Image = imgListGeneral2020.Images[46];
                addTriangleRightToolStripMenuItem.Image = imgListGeneral2020.Images[47];
                addEmptyTriangleRightToolStripMenuItem.Image = imgListGeneral2020.Images[48];
                addTriangleLeftToolStripMenuItem.Image = imgListGeneral2020.Images[49];
                addEmptyTriangleLeftToolStripMenuItem.Image = imgListGeneral2020.Images[50];

                verticalLinesToolStripMenuItem.Image = imgListGeneral2020.Images[51];
                horizontalLinesToolStripMenuItem.Image = imgListGeneral2020.Images[52];
                parallelogramToolStripMenuItem.Image = imgListGeneral2020.Images[54];
                parallelogramUpToolStripMenuItem.Image = imgListGeneral2020.Images[53];
                parallelogramDownToolStripMenuItem.Image = imgListGeneral2020.Images[55];
                parallelogramLeftToolStripMenuItem.Image = imgListGeneral2020.Images[56];

                trapezoidToolStripMenuItem.Image = imgListGeneral2020.Images[58];
                trapezoidDownToolStripMenuItem.Image = imgListGeneral2020.Images[59];
                trapezoidLeftToolStripMenuItem.Image = imgListGeneral2020.Images[60];
                trapezoidRightToolStripMenuItem.Image = imgListGeneral2020.Images[63];
                closeAllShapesToolStripMenuItem.Image = imgListGeneral2020.Images[64];

                ShowImageAccordingToRunningOnStartUp();

                // regValueO holds the raw registry result and regValue holds the trimmed text used
                // for the license check.
                string regValue; object regValueO;
                regValue = string.Empty; regValueO = null;
                RegistryKey regKey = null;

                #region Determine Under Which License Key The Application Is Running
                // Failures to open or read the key are swallowed. regValueO stays null if the key
                // is missing and becomes an empty string if the key exists but has no default
                // value. The key is closed in finally even when the read throws.
                try
                {
                    regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Raldenor\ScreenShapes\InfoMadeBy");

                    if (null != regKey)
                    {
                        try { regValueO = regKey.GetValue(string.Empty); if (regValueO == null) regValueO = string.Empty; }
                        catch { }
                        finally { regKey.Close(); }
                    }

                }
                catch (Exception)
                {
                }

                if (null != regValueO)
                {
                    regValue = regValueO.ToString();

                    // A value longer than two characters loses its first character and its last
                    // two. Example: a 10-character value keeps characters 1 through 7, leaving 7.
                    // A value of two characters or fewer is kept as read.
                    if (regValue.Length > 2)
                    {
                        try
                        {
                            regValue = regValue.Substring(1);
                            regValue = regValue.Substring(0, regValue.Length - 2);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // Any value other than the literal NOTFOUND is passed to CheckLicenseSP. A passing
                // value is stored as PrimaryA; otherwise PrimaryA and the active license key are
                // both cleared, and the NOTFOUND case clears them the same way.
                if (false == regValue.Equals("NOTFOUND"))
                {

                    AppLicenseOperations licenseInfo = new AppLicenseOperations(1, 1); bool isOk = licenseInfo.CheckLicenseSP(regValue);

                    if (false == isOk)
                    {
                        AppPrimaryCurrentContext.GetInstance().PrimaryA = string.Empty;
                        ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                    }
                    if (isOk)
                    {
                        AppPrimaryCurrentContext.GetInstance().PrimaryA = regValue;
                    }
                    else
                    {
                        AppPrimaryCurrentContext.GetInstance().PrimaryA = string.Empty;
                        ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                    }
                }
                else
                {
                    AppPrimaryCurrentContext.GetInstance().PrimaryA = string.Empty;
                    ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey = string.Empty;
                }
                #endregion Determine Under Which License Key The Application Is Running

                ShowStartUpOptionText();


                // The views are built in dependency order: showShapes comes first because
                // createShapes and scenes take it as a reference, and its own back-references are
                // filled in once the other forms exist.
                showShapes = new frmShowShapes();
                showShapes.FrmMainForm = this;

                // On failure the child form's error is handled through its own error object and
                // the main window reports failure, so the remaining forms are not built.
                if (!showShapes.InitializeForm())
                {
                    showShapes.error.HandleError(true, false);
                    return false;
                }

                showShapes.Show();
                showShapes.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                showShapes.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
                // TopLevel must be false before the form is added to a panel's Controls, because
                // WinForms rejects a top-level form as a child control. Docking with Fill then
                // makes the form follow the panel, so the Width and Height set above only apply
                // until layout runs.
                showShapes.TopLevel = false;
                showShapes.FormBorderStyle = FormBorderStyle.None;
                pnlChooseShapes.Controls.Add(showShapes);
                showShapes.Dock = DockStyle.Fill;
                showShapes.Show();

                createShapes = new frmCreateShapes();
                createShapes.FrmMainForm = this;
                createShapes.FrmShowShapes = showShapes;

                // This back-link can be set only now, because createShapes did not exist when
                // showShapes was built.
                showShapes.FrmCreateShapes = createShapes;

                if (!createShapes.InitializeForm())
                {
                    createShapes.error.HandleError(true, false);
                    return false;
                }

                createShapes.Show();
                createShapes.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                createShapes.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
                // Same embedding steps as for showShapes: no longer top-level, no border, docked
                // to fill the tab panel.
                createShapes.TopLevel = false;
                createShapes.FormBorderStyle = FormBorderStyle.None;
                pnlCreateShapes.Controls.Add(createShapes);
                createShapes.Dock = DockStyle.Fill;
                createShapes.Show();

                scenes = new frmScenes();
                scenes.FrmMainForm = this;
                scenes.ShowShapes = showShapes;

                if (!scenes.InitializeForm())
                {
                    scenes.error.HandleError(true, false);
                    return false;
                }

                scenes.Show();
                scenes.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                scenes.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
                // Same embedding steps as for the other two views, this time into the scenes tab
                // panel.
                scenes.TopLevel = false;
                scenes.FormBorderStyle = FormBorderStyle.None;
                pnlScenes.Controls.Add(scenes);
                scenes.Dock = DockStyle.Fill;
                scenes.Show();

                // The scenes view is linked into showShapes only after both exist, which completes
                // the cross-links among the three views.
                showShapes.FrmScenes = scenes;

                // The scene controller form is created and linked to this window here but not
                // shown.
                _scenesController = new frmSceneController();
                _scenesController.FrmMainForm = this;

                // The address list is filled from the shared context's available addresses in
                // their stored order.
                foreach (string s in ApplicationGeneral.AppCurrentContext.GetInstance().AvailableURLs)
                {
                    cmbAddress.Items.Add(s);
                }

                // The editable text is set independently of the items, so this default appears
                // even when the list does not contain it.
                cmbAddress.Text = "http://www.raldenor.example/ScreenShapes/PublishedScenes/house.xml";

                // Set only after every child form has initialized and been docked; an earlier
                // failure returns before this point.
                InitializationComplete = true;
                _showHide = ApplicationGeneral.AppCurrentContext.GetInstance().Show_Or_Hide_Collapsible_Panels;
            }
            catch (Exception error)
            {
                // The stack trace and message of the caught exception are joined into the details
                // text of the stored error.
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_MAIN_APPLICATION_WINDOW,
                  AppPrimaryDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_MAIN_APPLICATION_WINDOW_DETAILS,
                   error.StackTrace + " " + error.Message,
                   AppPrimaryDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_MAIN_APPLICATION_WINDOW_TEXT);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each call starts one more divider worker. createShapesParam takes precedence when both
        /// arguments are given; when both are null, the worker gets neither a form nor an image
        /// holder.
        /// </summary>
        public void StartMouseTrackingAndSetupCirclePathMover(frmCreateShapes createShapesParam, frmElementDragger elementDraggerParam)
        {
            try
            {
                // Hooking the grabber first is harmless on repeated calls, because
                // StartMoverListening returns early once the handler is attached.
                StartMoverListening();

                AppDividerOperations dividerInfo = new AppDividerOperations();

                if (null != createShapesParam)
                {
                    dividerInfo.FrmCreateShapes = createShapesParam;
                    dividerInfo.ImageHolderBelongsTo = ApplicationGeneral.AppDefs.IMAGE_HOLDER_BELONGS_TO.CREATE_SHAPES_FORM;
                    dividerInfo.ImageHolder = createShapesParam.ImageHolder;
                }
                else if (null != elementDraggerParam)
                {
                    dividerInfo.FrmElementDragger = elementDraggerParam;
                    dividerInfo.ImageHolderBelongsTo = ApplicationGeneral.AppDefs.IMAGE_HOLDER_BELONGS_TO.ELEMENT_DRAGGER;
                    dividerInfo.ImageHolder = elementDraggerParam.ImageHolder;
                }

                // The apartment state is set to STA before Start, because Thread.SetApartmentState
                // must be called before the thread starts. As a background thread, the worker ends
                // with the process.
                System.Threading.Thread dividerThread = new System.Threading.Thread(new System.Threading.ThreadStart(dividerInfo.Run));
                dividerThread.SetApartmentState(System.Threading.ApartmentState.STA);
                dividerThread.Name = Guid.NewGuid().ToString();
                dividerThread.IsBackground = true;
                dividerThread.Start();

                // The worker is added to the list only after its thread has started, so forwarded
                // mouse events reach it from this point on.
                _dividerInfos.Add(dividerInfo);
                _initializedMouseTracking = true;
            }
            catch (Exception error)
            {
                // Failures are recorded instead of thrown, so the caller must check
                // _initializedMouseTracking to learn whether tracking started.
                _exceptionMouseTracking = error;
                _initializedMouseTracking = false;
            }
        }

        public void StartMoverListening()
        {
            // Returns at once after the first successful call, so the handler is subscribed at
            // most once per form.
            if (true == _mouseTrapped) return;

            // The shared mouse grabber is created and started lazily, only when no other code has
            // created it yet.
            if (null == AppPrimaryCurrentContext.GetInstance().MouseGrabber)
            {
                AppPrimaryCurrentContext.GetInstance().CreateAndStartMouseGrabber();
            }

            AppPrimaryCurrentContext.GetInstance().MouseGrabber.OnMouseActivityX +=
                new MouseEventHandler(MouseAndKeyBoardHook_OnMouseActivity);

            _mouseTrapped = true;
        }

        /// <summary>
        /// Runs for each mouse event from the grabber and passes the same MouseEventArgs to every
        /// registered worker in list order. An exception from any worker stops the loop for that
        /// event and is shown in a message box, so workers later in the list miss that event.
        /// </summary>
        public void MouseAndKeyBoardHook_OnMouseActivity(object sender, MouseEventArgs e)
        {
            try
            {
                foreach (AppDividerOperations dividerInfo in _dividerInfos)
                {
                    dividerInfo.SetMouseEventArgs(e);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.StackTrace + " " + error.Message);
            }
        }

    }
}
