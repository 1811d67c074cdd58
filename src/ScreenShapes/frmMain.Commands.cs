/*
 * Runs the main window's tray behaviour, toolbar and menu commands, and the rendering of a saved
 * scene onto the screen. The window hides and shows its tray icon in three cases: on minimize,
 * from the tray button, and on the first show or activation when the application starts in tray
 * mode. The Show menu item and a double-click on the icon bring it back. Button handlers and
 * public Call_ wrappers forward to private ClickedUp handlers with null arguments, so other forms
 * and buttons share one code path. RenderScene looks up each stored shape, creates one
 * frmElementDragger per shape, copies its settings across, fetches background images through
 * AssignBackgroundImage, and then restacks the new forms by ZOrder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.IO;

using ApplicationGeneral;

using ApplicationWrapper;

using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    public partial class frmMain : AppGeneralForm
    {
        /// <summary>
        /// In tray start mode, the first Shown event hides the window and leaves only the tray icon
        /// visible. _bShownOnce is set only in that branch, so after the user restores the window a
        /// later Shown does not hide it again. Any exception is swallowed, and the window then
        /// simply stays as shown.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                if (_bShownOnce == false)
                {
                    if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInTray)
                    {
                        _bShownOnce = true;
                        notifyIcon1.Visible = true;
                        this.Hide();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Minimizing sends the window to the tray instead of the taskbar. A failure is logged but
        /// not shown to the user, unlike the restore path, which also displays the error.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            try
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    // Hiding happens before the icon becomes visible, so there is no moment when
                    // neither the window nor the icon can be reached.
                    this.Hide();
                    notifyIcon1.Visible = true;
                }
            }
            catch (Exception ax)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY,
                        AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_DETAILS,
                        ax.StackTrace + " " + ax.Message, AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_TEXT);
                LogMessage(this.error);
            }
        }

        /// <summary>
        /// Restores the window from the tray. Show comes first because the form is hidden; setting
        /// WindowState to Normal then undoes the minimize that sent it to the tray in
        /// frmMain_Resize.
        /// </summary>
        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                notifyIcon1.Visible = false;
                this.Show();
                this.WindowState = FormWindowState.Normal;
                // BringToFront, Focus and Activate together put the restored window on top and
                // give it keyboard focus.
                this.BringToFront();
                this.Focus();
                this.Activate();
            }
            catch (Exception ax)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW,
                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_DETAILS,
                        ax.StackTrace + " " + ax.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_TEXT);

                this.error.HandleError(true, false);
                LogMessage(this.error);
            }
        }

        /// <summary>
        /// A double-click on the tray icon reuses the Show menu logic, which ignores its sender and
        /// event arguments, so passing nulls is enough.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            showToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Sends the window to the tray from a toolbar control without minimizing it, so
        /// WindowState keeps its current value.
        /// </summary>
        private void ucTray_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                this.Hide();
                notifyIcon1.Visible = true;
            }
            catch (Exception ax)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY,
                        AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_DETAILS,
                        ax.StackTrace + " " + ax.Message, AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_TEXT);
                LogMessage(this.error);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Works like OnShown but uses its own flag, _bActivatedOnce, so tray start mode hides the
        /// window on the first activation even if Shown already ran.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            try
            {
                if (_bActivatedOnce == false)
                {
                    if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInTray)
                    {
                        _bActivatedOnce = true;
                        notifyIcon1.Visible = true;
                        this.Hide();
                    }
                }

                // Set on every activation, including the one that just hid the window in tray
                // mode.
                isActivated = true;
            }
            catch { }
        }

        /// <summary>
        /// Opens the page held in APPLICATION_MOVIES_PAGE through Process.Start. A failure to start
        /// the process is both shown to the user and logged.
        /// </summary>
        private void lblWatchVideos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(AppDefs.APPLICATION_MOVIES_PAGE);
            }
            catch (Exception ax)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                        ax.StackTrace + " " + ax.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);

                this.error.HandleError(true, false);
                LogMessage(this.error);
            }
        }

        /// <summary>
        /// Same behaviour as lblWatchVideos_LinkClicked, for the second link label.
        /// </summary>
        private void lblWatchVideosTop_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(AppDefs.APPLICATION_MOVIES_PAGE);
            }
            catch (Exception ax)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                        ax.StackTrace + " " + ax.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);

                this.error.HandleError(true, false);
                LogMessage(this.error);
            }
        }

        /// <summary>
        /// Asks a question first, through an AppError of question type, and opens the movies page
        /// only if the dialog leaves IsOkOrCancel true.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            AppError err;
            try
            {
                err = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_DETAILS, 
                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_TEXT);
                // HandleError(true, false) displays the dialog and blocks until the user answers.
                // IsOkOrCancel is read only after it returns.
                err.HandleError(true, false);
                if (err.IsOkOrCancel)
                {
                    // This line is inside the try, so a failing Process.Start lands in the
                    // browser-process error below.
                    Process.Start(AppDefs.APPLICATION_MOVIES_PAGE);
                }
            }
            catch (Exception ax)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                        ax.StackTrace + " " + ax.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);

                this.error.HandleError(true, false);
                LogMessage(this.error);
            }
        }


        /// <summary>
        /// Confirms with a question dialog, then opens the page in A_F_W_P. The flow is the same as
        /// pictureBox1_MouseClick, with a different question text.
        /// </summary>
        private void ucForum_ClickedUp(object sender, EventArgs e, object extra)
        {
            AppError err;
            try
            {
                err = new AppError(AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                        AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_DETAILS, AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_DETAILS, AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_TEXT);
                err.HandleError(true, false);
                if (err.IsOkOrCancel)
                {
                    Process.Start(AppDefs.A_F_W_P);
                }
            }
            catch (Exception ax)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                        ax.StackTrace + " " + ax.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);

                this.error.HandleError(true, false);
                LogMessage(this.error);
            }
        }

        /// <summary>
        /// Opens the support form modally. If InitializeForm reports failure, the form's own Error
        /// is displayed and the dialog is never shown. Exceptions are swallowed.
        /// </summary>
        private void ucHelpAndContact_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {

                frmSupport frmSupportHandle = new frmSupport();
                bool ret = frmSupportHandle.InitializeForm();
                if (ret == false)
                {
                    frmSupportHandle.Error.HandleError(true, false);
                    return;
                }
                // ShowDialog blocks until the support form closes. A form shown this way is not
                // disposed on close, so Dispose is called explicitly afterwards.
                frmSupportHandle.ShowDialog();
                frmSupportHandle.Dispose();
                frmSupportHandle = null;
            }
            catch { }
        }

        /// <summary>
        /// Each of these toolbar buttons forwards to the matching ClickedUp handler with null
        /// arguments.
        /// </summary>
        private void btnTopContact_Click(object sender, EventArgs e)
        {
            this.ucHelpAndContact_ClickedUp(null, null, null);
        }

        private void btnForum_Click(object sender, EventArgs e)
        {
            this.ucForum_ClickedUp(null, null, null);
        }

        private void btnLicense_Click(object sender, EventArgs e)
        {
            this.ucLicense_ClickedUp(null, null, null);
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            this.ucSettings_ClickedUp(null, null, null);
        }

        /// <summary>
        /// Points every divider whose circle path mover is running at the given dragger's image
        /// holder and records the dragger as the owner. Dividers that are not running are left
        /// untouched, so they keep their previous holder.
        /// </summary>
        public void SetUpImageHolderForCirclePathMover(frmElementDragger elementDragger)
        {
            foreach (AppDividerOperations di in _dividerInfos)
            {
                if (di.CirclePathMoverIsRunning)
                {
                    di.ImageHolder = elementDragger.ImageHolder;
                    di.FrmElementDragger = elementDragger;
                    di.ImageHolderBelongsTo = AppDefs.IMAGE_HOLDER_BELONGS_TO.ELEMENT_DRAGGER;
                }
            }
        }
        /// <summary>
        /// Reverses SetUpImageHolderForCirclePathMover. Running dividers are pointed back at the
        /// create-shapes panel's image holder, and the dragger reference is cleared so the old
        /// dragger is no longer held.
        /// </summary>
        public void SetUpImageHolderForCirclePathMoverToCreateNewShapesPanel()
        {
            foreach (AppDividerOperations di in _dividerInfos)
            {
                if (di.CirclePathMoverIsRunning)
                {
                    di.ImageHolder = this.createShapes.ImageHolder;
                    di.FrmElementDragger = null;
                    di.ImageHolderBelongsTo = AppDefs.IMAGE_HOLDER_BELONGS_TO.CREATE_SHAPES_FORM;
                }
            }
        }
        /// <summary>
        /// Public entry points that let other forms trigger the private ClickedUp handlers. Each
        /// one passes null for sender, event arguments and extra.
        /// </summary>
        public void Call_ucRotateControl_ClickedUp()
        {
            this.ucRotateControl_ClickedUp(null, null, null);
        }
        public void Call_ucMagnifier_ClickedUp()
        {
            this.ucMagnifier_ClickedUp(null, null, null);
        }
        public void Call_ucAllControls_ClickedUp()
        {
            this.ucAllControls_ClickedUp(null, null, null);
        }
        public void Call_ucEnterText_ClickedUp()
        {
            this.ucEnterText_ClickedUp(null, null, null);
        }
        public void Call_ucSaveSceneAsPNG_ClickedUp()
        {
            this.ucSaveSceneAsPNG_ClickedUp(null, null, null);
        }
        public void Call_ucTakeSnapshotFromUnderTheShape_ClickedUp()
        {
            this.ucTakeSnapshotFromUnderTheShape_ClickedUp(null, null, null);
        }
        public void Call_ucSettings_ClickedUp()
        {
            this.ucSettings_ClickedUp(null, null, null);
        }
        public void Call_ucLicense_ClickedUp()
        {
            this.ucLicense_ClickedUp(null, null, null);
        }
        public void Call_ucForum_ClickedUp()
        {
            this.ucForum_ClickedUp(null, null, null);
        }
        public void Call_ucHelpAndContact_ClickedUp()
        {
            this.ucHelpAndContact_ClickedUp(null, null, null);
        }
        public void Call_ucQuickColorPicker_ClickedUp()
        {
            this.ucQuickColorPicker_ClickedUp(null, null, null);
        }
        public void Call_ucColorPicker_ClickedUp()
        {
            this.ucColorPicker_ClickedUp(null, null, null);
        }
        public void Call_ucClearAllShapes_ClickedUp()
        {
            this.ucClearAllShapes_ClickedUp(null, null, null);
        }

        /// <summary>
        /// Starts or refreshes the rotating circle path movers. The first call starts tracking,
        /// stops every mover, then starts tracking again and shows the movers. Each Sleep followed
        /// by DoEvents blocks the UI thread for 100 ms and then processes queued window messages,
        /// so the first call takes roughly 400 ms before the second start. Errors go straight to a
        /// MessageBox with the message and stack trace, not through AppError.
        /// </summary>
        private void ucRotateControl_ClickedUp(object sender, EventArgs e, object extra) {
            try
            {
                if (!_rotatorStarted)
                {
                    StartMouseTrackingAndSetupCirclePathMover(createShapes, null);
                    System.Threading.Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();

                    foreach (AppDividerOperations di in _dividerInfos)
                    {
                        // Clears the running flag on every divider between the two starts. The
                        // second StartMouseTrackingAndSetupCirclePathMover call therefore begins
                        // from stopped movers.
                        di.CirclePathMoverIsRunning = false;
                    }
                    System.Threading.Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                    
                    System.Threading.Thread.Sleep(100);
                    StartMouseTrackingAndSetupCirclePathMover(createShapes, null);

                    foreach (AppDividerOperations di in _dividerInfos)
                    {
                        di.MakeCirclePathMoverVisible();
                    }
                }
                {
                    // This block has no condition, so it runs on every call, including the first.
                    // It counts how many movers are still running and shows each one.
                    int iRunning = 0;
                    foreach (AppDividerOperations di in _dividerInfos)
                    {
                        if (di.CirclePathMoverIsRunning)
                        {
                            iRunning++;
                        }
                        di.MakeCirclePathMoverVisible();
                    }
                    // Tracking is restarted only when no mover is running and the rotator had
                    // already been started. On the first call _rotatorStarted is still false at
                    // this point, so a restart never happens twice in one call.
                    if ((iRunning == 0) && _rotatorStarted)
                    {
                        StartMouseTrackingAndSetupCirclePathMover(createShapes, null);
                        foreach (AppDividerOperations di in _dividerInfos)
                        {
                            di.MakeCirclePathMoverVisible();
                        }
                    }
                }
                // The flag is set only after both blocks have run, so the rest of the first call
                // still sees the not-started state.
                if (!_rotatorStarted)
                {
                    _rotatorStarted = true;
                }
            }
            catch(Exception ax) {
                MessageBox.Show(ax.Message + " " + ax.StackTrace);
            }
        }

        /// <summary>
        /// Reports the visibility of the first divider only; the loop breaks after one item. With
        /// no dividers, or when reading throws, the result is false.
        /// </summary>
        public bool IsCirclePathMoverVisible()
        {
            bool ret = false;
            try
            {
                foreach (AppDividerOperations di in _dividerInfos)
                {
                    ret = di.CirclePathMoverIsVisible;
                    break;
                }
            }
            catch { }
            return ret;
        }
        /// <summary>
        /// True shows the mover on every divider and false hides it on every divider, despite the
        /// parameter name.
        /// </summary>
        public void MakeCirclePathMoverVisible(bool visibleFalse)
        {
            foreach (AppDividerOperations di in _dividerInfos)
            {
                if (visibleFalse)
                {
                    di.MakeCirclePathMoverVisible();
                }
                else
                {
                    di.MakeCirclePathMoverHidden();
                }
            }
        }
        /// <summary>
        /// Setting Form.Enabled to false blocks input to the main form and all of its child
        /// controls until it is enabled again.
        /// </summary>
        public void EnableMainForm(bool enabled)
        {
            this.Enabled = enabled;
        }

        /// <summary>
        /// Places the shapes of the given scene on the screen.
        /// Shapes that cannot be found are not shown and are
        /// returned to the caller.
        /// </summary>
        /// <param name="scene">The scene whose shapes are rendered.</param>
        /// <returns>The shapes that could not be found.</returns>
        public List<AppShape> RenderScene(AppScene scene)
        {
            // When this option is set, the scene that is already shown is closed first. Otherwise
            // CloseScene is not called before the new shapes are added.
            if (AppCurrentContext.GetInstance().WhenBrowsingCloseCurrentSceneBeforeRenderingNewOne)
            {
                this.showShapes.CloseScene();
            }
            // Collects the shapes that could not be looked up; it is empty when everything
            // resolves or when the scene has no shapes.
            List<AppShape> shapeNotFoundList = new List<AppShape>();
            this._currentScene = scene;
            List<frmElementDragger> newFormsCreated = new List<frmElementDragger>();
            // A null Shapes list skips rendering entirely. An empty list is returned, and
            // CurrentScene still points at this scene.
            if (scene.Shapes != null)
            {
                // i starts at -1 so the first shape gets index 0. It counts every shape, including
                // the ones skipped below as not found.
                int i = -1;
                bool neededChange = false;
                foreach (AppShape sh in scene.Shapes)
                {
                    i++;
                    // Indexes 0 to 6, the first seven shapes, always render. From index 7 on, a
                    // shape is skipped whenever ActiveLicenseKey or PrimaryA is empty. Example:
                    // with 10 shapes and an empty key, shapes 7, 8 and 9 are dropped and
                    // neededChange becomes true.
                    if (i > 6)
                    {
                        if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
                            AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                        {
                            neededChange = true;
                            continue;
                        }
                    }
                    // Size is reset from Size2 before anything else, so later steps start from the
                    // stored size and not from a previously altered one.
                    sh.Size = new Size(sh.Size2.Width, sh.Size2.Height);
                    AppShape sss = null;
                    // Only shapes that are not predefined need a lookup. The order is the URL
                    // first, then ListView1, ListViewRetrieved and ListViewBig, and the first
                    // match wins.
                    if (sh.PredefinedShape == AppDefs.PREDEFINED_SHAPE.NONE)
                    {
                        if (!string.IsNullOrEmpty(sh.Url))
                        {
                            sss = GetShapeFromUrl(sh.Url);
                        }
                        if (sss == null)
                            sss = gui.FindShapeInList(showShapes.ListView1, sh);
                        if (sss == null)
                        {
                            sss = gui.FindShapeInList(showShapes.ListViewRetrieved, sh);
                        }
                        if (sss == null)
                        {
                            sss = gui.FindShapeInList(showShapes.ListViewBig, sh);
                        }
                    }
                    // A non-predefined shape with no match in any source is reported back to the
                    // caller and not drawn.
                    if (sss == null && sh.PredefinedShape == AppDefs.PREDEFINED_SHAPE.NONE)
                    {
                        shapeNotFoundList.Add(sh);
                        continue;
                    }
                    else
                    {
                        // Any shape whose type is not PREDEFINED is treated as point-defined, and
                        // its predefined kind is cleared so the two fields agree.
                        if (sh.ShapeType != AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED)
                        {
                            sh.ShapeType = AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DEFINED_BY_POINTS;
                            sh.PredefinedShape = AppDefs.PREDEFINED_SHAPE.NONE;
                        }
                        // A resolved shape takes its geometry, file references and identifier from
                        // the library copy, while position, colors, text and alpha stay as stored
                        // in the scene.
                        if (sss != null)
                        {
                            sh.Points = sss.Points;
                            sh.CornerLocationX = sss.CornerLocationX;
                            sh.CornerLocationY = sss.CornerLocationY;
                            sh.NeedsRegionForCorner = sss.NeedsRegionForCorner;
                            sh.ExcludeRegionKeys = sss.ExcludeRegionKeys;
                            sh.FileName = sss.FileName;
                            sh.FullFilePath = sss.FullFilePath;
                            sh.UniqueIdentifier = sss.UniqueIdentifier;
                            // The scene's size is saved before Size is overwritten with the
                            // library shape's size. The form is created at the library size and
                            // then resized to the scene size. Example: a library size of 100x100
                            // and a scene size of 200x150 end with bounds of 200x150 at the stored
                            // location.
                            Size siz = sh.Size;
                            sh.Size = sss.Size;
                            GarmeDor.ScreenShapes.frmElementDragger elem = 
                                showShapes.AddShapeToScene(null, sh.BackGroundColor, sh.Size, sh.Location, sh.ShapeType, sh.PredefinedShape, sh, null, sh.Controls);
                            elem.SetBounds(sh.Location.X, sh.Location.Y, siz.Width, siz.Height);
                            elem.SetAlpha(sh.Alpha);
                            
                            if (sh.IsClickThrough)
                            {
                                elem.MakeShapeClickThroughAble();
                            }
                            // The text positioning control is created only when the shape asks for
                            // one. In both branches the text position is applied.
                            if (sh.TextPositioningControl)
                            {
                                elem.CreateTextPositioningControlIfNecessary();
                                elem.PositionTextPositioningControl(sh.TextToShowPosition);
                            }
                            else
                            {
                                elem.PositionTextPositioningControl(sh.TextToShowPosition);
                            }
                            elem.TextToShow = sh.TextToShow;
                            elem.TextToShowColor = sh.TextToShowColor;
                            // TextPositioningControl can still be null when the shape did not
                            // request one, hence this check before colouring it.
                            if (elem.TextPositioningControl != null)
                            {
                                elem.TextPositioningControl.BackColor = sh.TextToShowColor;
                            }
                            elem.TextToShowFontFamilyName = sh.TextToShowFontFamilyName;
                            elem.TextToShowFontSize = sh.TextToShowFontSize;
                            elem.TextToShowPosition = sh.TextToShowPosition;
                            elem.ZOrder = sh.ZOrder;
                            // The transparency key is copied only when it is enabled; otherwise
                            // the new form keeps its default.
                            if (sh.IsTransparencyKey)
                            {
                                elem.IsTransparencyKey = sh.IsTransparencyKey;
                                elem.TransparencyKey = sh.TransparencyKeyColor;
                            }
                            // A non-empty background path makes AssignBackgroundImage search the
                            // scene folders for the image.
                            if (!sh.BackGroundImageFullPath.Equals(string.Empty))
                            {
                                this.AssignBackgroundImage(scene, elem, sh);
                            }
                            newFormsCreated.Add(elem);
                            // ApplyPropertiesOnce is called after every property is assigned, so
                            // it runs with the final values.
                            elem.ApplyPropertiesOnce(0, 0);
                        }
                        else
                        {
                            // A predefined shape has no library copy. It is created from its
                            // stored fields alone, with no SetBounds, and otherwise gets the same
                            // property copying as a resolved shape.
                            GarmeDor.ScreenShapes.frmElementDragger elem =
                                showShapes.AddShapeToScene(null, sh.BackGroundColor, sh.Size, sh.Location, sh.ShapeType, sh.PredefinedShape, sh, null, sh.Controls);
                            elem.SetAlpha(sh.Alpha);
                            if (sh.IsClickThrough)
                            {
                                elem.MakeShapeClickThroughAble();
                            }
                            if (sh.TextPositioningControl)
                            {
                                elem.CreateTextPositioningControlIfNecessary();
                                elem.PositionTextPositioningControl(sh.TextToShowPosition);
                            }
                            else
                            {
                                elem.PositionTextPositioningControl(sh.TextToShowPosition);
                            }
                            elem.TextToShow = sh.TextToShow;
                            elem.TextToShowColor = sh.TextToShowColor;
                            if (elem.TextPositioningControl != null)
                            {
                                elem.TextPositioningControl.BackColor = sh.TextToShowColor;
                            }
                            elem.TextToShowFontFamilyName = sh.TextToShowFontFamilyName;
                            elem.TextToShowFontSize = sh.TextToShowFontSize;
                            elem.TextToShowPosition = sh.TextToShowPosition;
                            elem.ZOrder = sh.ZOrder;
                            if (sh.IsTransparencyKey)
                            {
                                elem.IsTransparencyKey = sh.IsTransparencyKey;
                                elem.TransparencyKey = sh.TransparencyKeyColor;
                            }
                            if (!sh.BackGroundImageFullPath.Equals(string.Empty))
                            {
                                this.AssignBackgroundImage(scene, elem, sh);
                            }
                            newFormsCreated.Add(elem);
                            elem.ApplyPropertiesOnce(0, 0);
                        }
                    }
                }
                // One informational message covers the whole batch, no matter how many shapes were
                // skipped.
                if (neededChange)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_TRIAL_VERSION_ONLY_THE_FIRST_SEVEN_SHAPES_ARE_SHOWN,
                            AppPrimaryDefs.ERROR_TYPE_INFO, AppDefs.ERROR_GUI_TRIAL_VERSION_ONLY_THE_FIRST_SEVEN_SHAPES_ARE_SHOWN_DETAILS,
                            AppDefs.ERROR_GUI_TRIAL_VERSION_ONLY_THE_FIRST_SEVEN_SHAPES_ARE_SHOWN_DETAILS, AppDefs.ERROR_GUI_TRIAL_VERSION_ONLY_THE_FIRST_SEVEN_SHAPES_ARE_SHOWN_TEXT);
                    error.HandleError(true, false);
                }
                // make sure the zorder is correct
                System.Collections.Generic.SortedList<int, frmElementDragger> slOrdered = new SortedList<int, frmElementDragger>();
                // A SortedList keyed by ZOrder sorts the new forms in ascending order. When two
                // forms share a ZOrder, only the first one added is kept here, and the others are
                // not restacked.
                foreach (frmElementDragger elem in newFormsCreated)
                {
                    if (!slOrdered.ContainsKey(elem.ZOrder))
                    {
                        slOrdered.Add(elem.ZOrder, elem);
                    }
                }
                // Bringing forms forward in ascending ZOrder leaves the highest value on top.
                // Example: ZOrders 3, 1 and 2 are brought forward as 1, 2, 3, so 3 ends up
                // topmost.
                foreach (frmElementDragger elem in slOrdered.Values)
                {
                    elem.BringToFront();
                }
            }
            this._currentScene = scene;
            return shapeNotFoundList;
        }

        /// <summary>
        /// Finds the background image file in the scene's PICTURES folder, searching the
        /// user-defined, then the favourite, then the retrieved scene roots, each combined with
        /// SceneUniqueIdentifier. If none of the three has the file, the shape gets no background
        /// at all.
        /// </summary>
        public void AssignBackgroundImage(AppScene scene, frmElementDragger shapeAdded, AppShape shapeSource)
        {
            if (!shapeSource.BackGroundImageFullPath.Equals(string.Empty))
            {
                string imageFileName = Path.GetFileName(shapeSource.BackGroundImageFullPath);
                string pApp = AppCurrentContext.GetInstance().FolderUserDefinedScenes;
                string pAppDefinedSceneAlsoForUserFolder = Path.Combine(pApp, scene.SceneUniqueIdentifier);
                string pictureFolderName = Path.Combine(pAppDefinedSceneAlsoForUserFolder, "PICTURES");
                string backGroundImageFullPath = Path.Combine(pictureFolderName, imageFileName);
                // Each fallback root is tried only while the file is still missing, so the first
                // root that holds the file wins.
                if (!File.Exists(backGroundImageFullPath))
                {
                    pApp = AppCurrentContext.GetInstance().FolderUserDefinedFavouriteScenes;
                    pAppDefinedSceneAlsoForUserFolder = Path.Combine(pApp, scene.SceneUniqueIdentifier);
                    pictureFolderName = Path.Combine(pAppDefinedSceneAlsoForUserFolder, "PICTURES");
                    backGroundImageFullPath = Path.Combine(pictureFolderName, imageFileName);
                }
                if (!File.Exists(backGroundImageFullPath))
                {
                    pApp = AppCurrentContext.GetInstance().FolderUserDefinedRetrievedScenes;
                    pAppDefinedSceneAlsoForUserFolder = Path.Combine(pApp, scene.SceneUniqueIdentifier);
                    pictureFolderName = Path.Combine(pAppDefinedSceneAlsoForUserFolder, "PICTURES");
                    backGroundImageFullPath = Path.Combine(pictureFolderName, imageFileName);
                }
                if (File.Exists(backGroundImageFullPath))
                {
                    string fileWithoutPath = Path.GetFileName(backGroundImageFullPath);
                    // A new GUID prefix gives every copy a unique name in the temp folder.
                    // File.Copy does not overwrite, so a repeated name would throw.
                    fileWithoutPath = System.Guid.NewGuid().ToString() + "_" + fileWithoutPath;
                    string pAppTempFolderForScreenShapes = AppCurrentContext.GetInstance().TempFolderForScreenShapes;
                    string pAppDefinedSceneCopyFileToForUserFolder = Path.Combine(pAppTempFolderForScreenShapes, fileWithoutPath);
                    try
                    {
                        // The image is loaded from the temp copy rather than the scene's own file.
                        // Image.FromFile keeps its file locked while the bitmap is in use, so the
                        // scene folder's file stays free.
                        File.Copy(backGroundImageFullPath, pAppDefinedSceneCopyFileToForUserFolder);
                        shapeAdded.BackGroundImageFullPath = shapeSource.BackGroundImageFullPath;
                        // BackGroundImageFullPath keeps the original scene path, while
                        // BackGroundImage2FullPath records the temp copy actually loaded.
                        shapeAdded.BackGroundImage2FullPath = pAppDefinedSceneCopyFileToForUserFolder;
                        Bitmap b = (Bitmap)Image.FromFile(pAppDefinedSceneCopyFileToForUserFolder);
                        if (shapeAdded.ImageHolder == null)
                        {
                            shapeAdded.ImageHolder = new AppImageHolder();
                        }
                        // The same bitmap is set as both the plain image and the filtered image.
                        shapeAdded.ImageHolder.SetImage(b);
                        shapeAdded.ImageHolder.SetFilteredImage(b);
                    }
                    catch (Exception)
                    {
                        // in case there is a corrupted image
                        Bitmap b = new Bitmap(Properties.Resources.defaultBackgroundImage);
                        // On a failed copy or an unreadable image, the default resource bitmap is
                        // used. The temp path is set to empty to show that no copy is in use.
                        shapeAdded.BackGroundImageFullPath = shapeSource.BackGroundImageFullPath;
                        shapeAdded.BackGroundImage2FullPath = string.Empty;
                        if (shapeAdded.ImageHolder == null)
                        {
                            shapeAdded.ImageHolder = new AppImageHolder();
                        }
                        shapeAdded.ImageHolder.SetImage(b);
                        shapeAdded.ImageHolder.SetFilteredImage(b);
                    }
                }
            }
        }

        /// <summary>
        /// Holds the last scene passed to RenderScene, which assigns it both before and after
        /// drawing the shapes.
        /// </summary>
        public AppScene CurrentScene
        {
            get { return this._currentScene; }
            set
            {
                this._currentScene = value;
            }
        }
        public frmScenes Scenes
        {
            get { return this.scenes; }
            set
            {
                this.scenes = value;
            }
        }
        public frmShowShapes ShowShapes
        {
            get { return this.showShapes; }
            set
            {
                this.showShapes = value;
            }
        }
        public frmSceneController ScenesController
        {
            get { return this._scenesController; }
            set
            {
                this._scenesController = value;
            }
        }
        public void Call_ucShapeController_ClickedUp()
        {
            this.ucShapeController_ClickedUp(null, null, null);
        }
        public void Call_ucWinFormsToolbox_ClickedUp()
        {
            this.ucWinFormsToolbox_ClickedUp(null, null, null);
        }
        public void Call_ucDrawingToolBox_ClickedUp()
        {
            this.ucDrawingToolBox_ClickedUp(null, null, null);
        }
        public void Call_ucPublish_ClickedUp()
        {
            this.ucPublish_ClickedUp(null, null, null);
        }
        /// <summary>
        /// The first call starts the scene controller worker: an STA background thread running
        /// AppSceneControllerInfo.Run, linked back to this form, with movement mode NONE. Later
        /// calls only show or hide the controller form. The thread is never started a second time,
        /// because _firstTimeStartedSceneController stays true.
        /// </summary>
        private void ucShapeController_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                if (!_firstTimeStartedSceneController)
                {
                    _firstTimeStartedSceneController = true;
                    _sceneControllerInfo = new AppSceneControllerInfo();
                    _sceneControllerInfo.FrmMainForm = this;
                    _sceneControllerInfo.SceneMovementMode = AppDefs.SCENE_MOVEMENT_MODE.NONE;
                    sceneControllerThread = new Thread(new ThreadStart(_sceneControllerInfo.Run));
                    // The apartment state must be set before Start; setting it on a thread that
                    // has already started throws.
                    sceneControllerThread.SetApartmentState(ApartmentState.STA);
                    sceneControllerThread.Name = System.Guid.NewGuid().ToString();
                    // As a background thread it does not keep the process alive once the
                    // foreground threads have ended.
                    sceneControllerThread.IsBackground = true;
                    sceneControllerThread.Start();
                }
                // _scenesController must already be assigned before this runs. A disposed
                // controller, for example one the user closed, is replaced by a new one that is
                // shown. A live controller has its visibility toggled.
                if (_scenesController.IsDisposed)
                {
                    this._scenesController = new frmSceneController();
                    this._scenesController.FrmMainForm = this;
                    this._scenesController.BringToFront();
                    this._scenesController.Show();
                }
                else
                {
                    this._scenesController.Visible = !this._scenesController.Visible;
                    if (this._scenesController.Visible)
                    {
                        this._scenesController.BringToFront();
                    }
                }
            }
            catch (Exception ax)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_SCENE_CONTROLLER,
                        AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_SCENE_CONTROLLER_DETAILS,
                        ax.Message + " " + ax.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_SCENE_CONTROLLER_TEXT);

                this.error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Stays null until the scene controller is first opened through
        /// ucShapeController_ClickedUp.
        /// </summary>
        public AppSceneControllerInfo SceneControllerInfo
        {
            get { return this._sceneControllerInfo; }
            set { this._sceneControllerInfo = value; }
        }

        /// <summary>
        /// Forwards to the scene controller toggle, the same path as the toolbar control.
        /// </summary>
        private void btnControlScene_Click(object sender, EventArgs e)
        {
            this.ucShapeController_ClickedUp(null, null, null);
        }

        /// <summary>
        /// Forwards to the rotate handler, so a button press follows the same first-start and
        /// refresh sequence as the toolbar control.
        /// </summary>
        private void btnRotateIt_Click(object sender, EventArgs e)
        {
            this.ucRotateControl_ClickedUp(null, null, null);
        }
    }
}
