/*
 * Gives a small always-on-top tool window with one shortcut panel for each command of the main
 * application window, plus a snow button on a second tab. Clicking a panel raises ClickedUp, whose
 * handler passes one CALL_COMMAND_FROM_MAIN value to CallMainCommand, which forwards it to the
 * frmMain held in FrmMain. Hovering a panel raises MouseMove, whose handler writes a description
 * of that command into lblInfo at the top of the window. The snow button calls the frmShowShapes
 * passed to InitializeForm directly, and Escape closes the window. Callers construct the form, set
 * FrmMain and call InitializeForm before showing it; until then, clicks in this window do nothing.
 */
using System;
using System.Windows.Forms;

namespace GarmeDor.ScreenShapes
{
    public partial class frmAllControls
    {
        /// <summary>
        /// InitializeComponent builds the whole control tree and subscribes every ClickedUp,
        /// MouseMove and KeyUp handler below, so this must run before any handler can fire or any
        /// panel can be configured.
        /// </summary>
        public frmAllControls()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main window that receives the forwarded commands. It stays null until a caller assigns
        /// it; while it is null, CallMainCommand drops every panel click in this window without any
        /// message.
        /// </summary>
        public frmMain FrmMain
        {
            get { return _frmMain; }
            set { _frmMain = value; }
        }

        /// <summary>
        /// Stores the shapes form for the snow button, then calls SetUpPanel on each of the
        /// nineteen command panels with three numeric arguments and a description string. Returns
        /// true once every call completes. If any call throws, the panels after it stay
        /// unconfigured, an AppError is built from the exception, and false is returned so the
        /// caller can decide whether to show the window.
        /// </summary>
        public bool InitializeForm(frmShowShapes showShapesParam)
        {
            try
            {
                // Assigned before the panel setup, so the snow button still reaches the shapes
                // form even when a later SetUpPanel call throws.
                _showShapes = showShapesParam;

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
                ucMagnifier.SetUpPanel(48, 49, 50, "Show/Hide Magnifier Window");
                ucWinFormsToolbox.SetUpPanel(198, 199, 200, "Windows Forms Control Toolbox");
                ucDrawingToolBox.SetUpPanel(168, 169, 170, "Drawing Toolbox");
                ucMapScene.SetUpPanel(201, 202, 203, "View Map Of Current Scene");
                ucQuickColorPicker.SetUpPanel(162, 163, 164, "Toggle The Quick Color Picker");
                ucColorPicker.SetUpPanel(60, 61, 62, "Shows The Color Picker");
                ucClearAllShapes.SetUpPanel(156, 157, 158, "Clear All Shapes Within The Current Scene");
            }
            catch (Exception e)
            {
                // The exception is not rethrown. Its message and stack trace are kept in the
                // AppError stored in error, and the false result is the only signal the caller
                // receives.
                error = new GarmeDor.PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ALL_CONTROLS_WINDOW,
                                                                     ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ALL_CONTROLS_WINDOW_DETAILS,
                                                                     e.Message + " " + e.StackTrace,
                                                                     ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ALL_CONTROLS_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// InitializeComponent subscribes this handler to ucSettings.Load, so deleting the method
        /// also means removing that subscription, or the form no longer compiles.
        /// </summary>
        private void ucSettings_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each MouseMove handler replaces lblInfo.Text with a description of the hovered control.
        /// No handler puts back the hint that InitializeComponent sets, so the label keeps the last
        /// description until another control is hovered. The empty catch means that if the text
        /// cannot be set, the old text stays and nothing is reported.
        /// </summary>
        private void ucToolTips_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Enable or disable tooltips throughout the application windows.";
            }
            catch
            {
            }
        }

        private void ucPublish_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Opens up a window which enables you to publish shapes and scenes to a temporary folder. From this temporary folder you would then have to manually deploy the shape and scenes files to the final location which can be a web URL or a local path.";
            }
            catch
            {
            }
        }

        private void ucDrawingToolBox_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Opens up a drawing tool box which contains several options for drawing on shapes. You can draw on shapes after you press the 'Start Drawing on Shape(s)' button.";
            }
            catch
            {
            }
        }

        private void ucWinFormsToolbox_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Open up the Windows Forms Controls toolbox which allows you to add Windows controls (button, checkbox, radiobutton and many others) to any shape currently on screen.";
            }
            catch
            {
            }
        }

        private void ucColorFilters_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Opens up a window containing color filters which can be applied to the background image of the last selected shape.";
            }
            catch
            {
            }
        }

        private void ucShapeController_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Only the label text describes the eight directions; the movement itself is done
                // by whatever the main window runs for SCENE_CONTROLER.
                lblInfo.Text = "Opens up the 'Shape Controller' window which contains big buttons to allow you to move all current shapes in 8 directions: North, North-Eeast, East, South-East, South, South-West, West, North-West. This basically allows you to move the entire scene to work on different parts of it.";
            }
            catch
            {
            }
        }

        private void ucRotateControl_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The text says the rotation target depends on the last item clicked. That choice
                // is made by the main window's handling of IMAGE_ROTATOR, not by this form.
                lblInfo.Text = "Opens up a small round shape which you can use to rotate the background image of the last selected shape or of the background image selected in the 'Create Shapes' tab from within the application. The rotation of the target depends on which item was clicked last.";
            }
            catch
            {
            }
        }

        private void ucSettings_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Opens up the settings window.";
            }
            catch
            {
            }
        }

        private void ucLicense_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Opens up the license window through which you can unlock the application.";
            }
            catch
            {
            }
        }

        private void ucForum_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Allows you to go straight to the application forum.";
            }
            catch
            {
            }
        }

        private void ucHelpAndContact_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Opens up the contact and help window.";
            }
            catch
            {
            }
        }

        private void ucExit_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Press this to quit the application.";
            }
            catch
            {
            }
        }

        private void ucSaveSceneAsPNG_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Saves an image of the current scene on the user's desktop for easy retrieval. The image has transparency and is using the PNG format.";
            }
            catch
            {
            }
        }

        private void ucTakeSnapshotFromUnderTheShape_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Takes a screen snapshot from under the last selected shape considering that shape's region. For example if the shape is a circle then the image taken will be in the form of a circle.";
            }
            catch
            {
            }
        }

        private void ucEnterText_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Shows a small window allowing you to enter the text to be shown on the last selected shape.";
            }
            catch
            {
            }
        }

        private void ucMapScene_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Opens up a window which is used to show the image of the current scene.";
            }
            catch
            {
            }
        }

        /// <summary>
        /// The snow button is a plain Button rather than a ucPanel, so it uses MouseMove and Click
        /// instead of ClickedUp, but it updates lblInfo the same way as the panels do.
        /// </summary>
        private void btnEnableSnow_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Adds falling snow flakes to the last selected shape.";
            }
            catch
            {
            }
        }

        private void ucMagnifier_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Shows or hides the magnifier window.";
            }
            catch
            {
            }
        }

        private void ucQuickColorPicker_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Toggles the Quick Color Picker. You can use it to change the background color of any shape (when you're not drawing on that shape).";
            }
            catch
            {
            }
        }

        private void ucColorPicker_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Shows the Color Picker window! You can use it to change the background color of any shape (when you're not drawing on that shape).";
            }
            catch
            {
            }
        }

        private void ucClearAllShapes_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblInfo.Text = "Clears all shapes in the current scene.";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every ClickedUp handler goes through this method, so the main window alone decides what
        /// each command does. This form only picks which enum value to send.
        /// </summary>
        private void CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN command)
        {
            // The check lets the window be shown and hovered before FrmMain is assigned. Clicks
            // made during that time are lost and are not replayed once FrmMain is set.
            if (_frmMain != null)
            {
                _frmMain.CallCommand(command);
            }
        }

        /// <summary>
        /// Each ClickedUp handler ignores sender, e and extra and maps one panel to exactly one
        /// command. To add a shortcut, add a panel in InitializeComponent, wire its ClickedUp and
        /// MouseMove, call SetUpPanel for it in InitializeForm, and add a matching pair of handlers
        /// here.
        /// </summary>
        private void ucToolTips_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.TOOLTIPS);
        }

        private void ucPublish_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.PUBLISH);
        }

        private void ucDrawingToolBox_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.DRAWING_TOOLBOX);
        }

        private void ucWinFormsToolbox_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.WINDOWS_FORMS_CONTROLS);
        }

        private void ucColorFilters_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.IMAGE_FILTERS);
        }

        private void ucShapeController_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.SCENE_CONTROLER);
        }

        private void ucRotateControl_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.IMAGE_ROTATOR);
        }

        private void ucSettings_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.SETTINGS_WINDOW);
        }

        private void ucLicense_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.LICENSE_WINDOW);
        }

        private void ucForum_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.FORUM);
        }

        private void ucHelpAndContact_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.CONTACT_AND_HELP);
        }

        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            // Quitting takes the same path as every other command, so the Quit panel only works
            // once FrmMain has been set.
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.QUIT);
        }

        private void ucSaveSceneAsPNG_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.SAVE_SCENE_AS_IMAGE);
        }

        private void ucTakeSnapshotFromUnderTheShape_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.TAKE_SCREENSHOT_BASED_ON_SHAPE);
        }

        private void ucEnterText_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.ENTER_TEXT);
        }

        private void ucMapScene_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.FULL_MAP);
        }

        private void ucMagnifier_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.MAGNIFIER);
        }

        private void ucQuickColorPicker_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_COLOR_PICKER);
        }

        private void ucColorPicker_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.COLOR_PICKER);
        }

        private void ucClearAllShapes_ClickedUp(object sender, EventArgs e, object extra)
        {
            CallMainCommand(ApplicationGeneral.AppDefs.CALL_COMMAND_FROM_MAIN.CLEAR_ALL_SHAPES);
        }

        /// <summary>
        /// This is the only action that does not go through the main window. It calls the shapes
        /// form that InitializeForm stored. If InitializeForm was never called, or was called with
        /// null, the click does nothing.
        /// </summary>
        private void btnEnableSnow_Click(object sender, EventArgs e)
        {
            if (_showShapes != null)
            {
                _showShapes.AddRemoveSnowControl();
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so the form sees Escape before child controls do and the
        /// window closes even while a panel or the tab control has focus. Because this handles
        /// KeyUp, the close happens when the key is released, not when it is pressed.
        /// </summary>
        private void frmAllControls_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
