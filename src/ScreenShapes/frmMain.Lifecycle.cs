/*
 * Handles the main window's life cycle and its toolbar and tray-menu actions, keeping shared state
 * in the AppCurrentContext and AppPrimaryCurrentContext singletons. On load the form may start a
 * version check on a background thread, whose outcome is passed to
 * ProcessCheckVersionResultFromThread, and then restores the menu layout, tooltip state, splitter
 * distance and collapsible panels from the saved context. On closing it waits for the magnifier
 * loop to end, stops the hooks, and writes the current layout back into the context before
 * SaveLayoutSettings persists it. Mouse hook subscription is guarded by the MouseTrapped flag. The
 * startup menu items change the start mode, rewrite the startup shortcut and then re-read its
 * status so the checkmarks and title match.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.WindowsNudger.Operations;
using GarmeDor.ScreenShapes.Properties;
using ApplicationGeneral;
using System.Threading;
using System.IO;
using mshtml;

namespace GarmeDor.ScreenShapes
{
    public partial class frmMain : AppGeneralForm
    {
        /// <summary>
        /// Turns a key press into the isControl, isShift, isAlt and isEscape flags. Keys come
        /// either from keyPressOutside, an AppGenericObject whose Object1 holds a List&lt;Keys&gt;,
        /// or from the KeyEventArgs when keyPressOutside is null.
        /// </summary>
        public void PressedKey(object sender, KeyEventArgs e, object keyPressOutside)
        {
            try
            {
                // All four flags are reset first so a modifier from the previous press never
                // carries over into this one.
                isControl = false;
                isShift = false;
                isAlt = false;
                isEscape = false;

                // Clear acts on whatever list actualKeys currently refers to, which after an
                // earlier outside call is the list that caller passed in.
                actualKeys.Clear();
                if (keyPressOutside != null)
                {
                    // The cast throws InvalidCastException if keyPressOutside is not an
                    // AppGenericObject; the catch below turns that into the key-press error.
                    keys = (AppGenericObject)keyPressOutside;
                    if (keys.Object1 != null)
                    {
                        // The field now refers to the caller's list itself, so its contents are
                        // read directly and are not copied.
                        actualKeys = (List<Keys>)keys.Object1;
                        if (actualKeys.Contains(Keys.Control))
                        {
                            isControl = true;
                        }
                        if (actualKeys.Contains(Keys.Shift))
                        {
                            isShift = true;
                        }
                        if (actualKeys.Contains(Keys.Alt))
                        {
                            isAlt = true;
                        }
                        if (actualKeys.Contains(Keys.Escape))
                        {
                            isEscape = true;
                        }
                    }
                }
                else
                {
                    // For a normal key event the modifiers come from the event's own Control,
                    // Shift and Alt properties, and Escape is matched against KeyCode.
                    if (e.Control) { isControl = true; }
                    if (e.Shift) { isShift = true; }
                    if (e.Alt) { isAlt = true; }
                    if (e.KeyCode == Keys.Escape) { isEscape = true; }
                }
                // With key actions disabled, the press builds a warning of type ERROR_TYPE_WARNING
                // and returns, after the flags have already been set above.
                if (!_bEnableKeyActions)
                {
                    error = new AppError(AppDefs.ERROR_GUI_KEY_ACTIONS_IS_DISABLED,
                        AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_KEY_ACTIONS_IS_DISABLED_DETAILS,
                        AppDefs.ERROR_GUI_KEY_ACTIONS_IS_DISABLED_DETAILS, AppDefs.ERROR_GUI_KEY_ACTIONS_IS_DISABLED_TEXT);

                    LogMessage(error);
                    return;
                }
            }
            catch(Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS,
                                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS_DETAILS,
                                    ex.StackTrace + " " + ex.Message,
                                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS_TEXT);
                LogMessage(error);
            }
        }

        /// <summary>
        /// Runs once when the form loads. Exceptions anywhere in this handler are caught and
        /// ignored, so any step after a failing one is skipped.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                if (AppPrimaryCurrentContext.GetInstance().CheckForNewVersion)
                {
                    // An empty options string means the version-check result handler shows no
                    // message when the version is current or when the check fails, because neither
                    // matches "WARN_IF_NO_UPDATE_IS_REQUIRED".
                    StartVersionCheck(string.Empty);
                }

                // In tray mode only the notify icon is shown. Otherwise setting TopMost to true
                // and then back to false raises the window above others once without keeping it
                // pinned on top.
                if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInTray)
                {
                    notifyIcon1.Visible = true;
                    this.Hide();
                }
                else
                {
                    this.TopMost = true;
                    this.BringToFront();
                    this.TopMost = false;
                }
                InitializationComplete = true;

                // The saved flag is true when the menu button had ImageIndex 0 at closing, so a
                // stored false is restored by toggling the menu once.
                if (!AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons)
                {
                    btnUpDownMenu_Click(null, null);
                }
                // When the tooltip state differs from the saved one, Active is set to the opposite
                // of the saved value and the toggle then flips it back. Example: saved true,
                // current false gives Active = false, and the toggle sets it to true and updates
                // every tab page to match.
                if (toolTip1.Active != AppPrimaryCurrentContext.GetInstance().ToolTipsActivated)
                {
                    toolTip1.Active = !AppPrimaryCurrentContext.GetInstance().ToolTipsActivated;
                    ucToolTips_ClickedUp(null, null, null);
                }
                GC.Collect();
                if (showShapes != null)
                {
                    showShapes.VisualShapeSplitterDistance = AppCurrentContext.GetInstance().VisualShapeSplitterDistance;
                }
                // The same _showHide value is applied to the panels of all three views, and the
                // button image and tooltip text below are set to match it.
                showShapes.ShowHidePanelsIncludingCollapsible(_showHide);
                createShapes.ShowHidePanelsIncludingCollapsible(_showHide);
                scenes.ShowHidePanelsIncludingCollapsible(_showHide);
                if (_showHide)
                {
                    btnCollapsiblePanels.BackgroundImage = Resources.viewAllCollapsibleRed4646;
                    toolTipInfo.SetToolTip(btnCollapsiblePanels, "Click to collapse and hide all collapsible panels!");
                }
                else
                {
                    btnCollapsiblePanels.BackgroundImage = Resources.viewAllCollapsible4646;
                    toolTipInfo.SetToolTip(btnCollapsiblePanels, "Click to expand and show all collapsible panels!");
                }
            }
            catch 
            {

            }
        }

        /// <summary>
        /// Toggles between the full top menu (ImageIndex 0) and the compact top-right panel
        /// (ImageIndex 1). FormClosing saves the choice from ImageIndex, and Load restores it.
        /// </summary>
        private void btnUpDownMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnUpDownMenu.ImageIndex == 1)
                {
                    btnUpDownMenu.ImageIndex = 0;
                    pnlTopMenu.Visible = true;
                    pnlTopRight.Visible = false;
                }
                else
                {
                    btnUpDownMenu.ImageIndex = 1;
                    pnlTopMenu.Visible = false;
                    pnlTopRight.Visible = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Subscribes the form's mouse handler to the shared hook and returns false only when an
        /// exception occurs.
        /// </summary>
        public bool StartMouseHook()
        {
            try
            {
                // MouseTrapped shows that the handler is already attached; returning early keeps
                // it from being added twice, which would make each mouse event run the handler
                // twice.
                if (AppCurrentContext.GetInstance().MouseTrapped)
                {
                    return true;
                }
                if (AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook == null)
                {
                    // The hook is created lazily and stored in the shared context, so later calls
                    // reuse the same instance.
                    AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook = new AppHookOperations(true, false);
                }

                AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook.OnMouseActivity += new MouseEventHandler(MouseAndKeyBoardHook_OnMouseActivity);
                AppCurrentContext.GetInstance().MouseTrapped = true;
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_INTERCEPT_MOUSE,
                                                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_INTERCEPT_MOUSE_DETAILS,
                                                        ex.StackTrace + " " + ex.Message,
                                                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_INTERCEPT_MOUSE_TEXT);
                LogMessage(error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Detaches the mouse handler from the MouseGrabber's OnMouseActivityX event, if a grabber
        /// exists, and clears the _mouseTrapped field. It is called during form closing.
        /// </summary>
        public void StopMoverListening()
        {
            try
            {
                if (AppPrimaryCurrentContext.GetInstance().MouseGrabber != null)
                {
                    AppPrimaryCurrentContext.GetInstance().MouseGrabber.OnMouseActivityX -= new MouseEventHandler(MouseAndKeyBoardHook_OnMouseActivity);
                }
                _mouseTrapped = false;

            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE,
                                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE_DETAILS,
                                        ex.StackTrace + " " + ex.Message,
                                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE_TEXT);
            }

        }

        /// <summary>
        /// Detaches the handler from the shared hook only while MouseTrapped is set and then clears
        /// the flag, so a repeated call does nothing. It returns false only when an exception
        /// occurs.
        /// </summary>
        public bool StopMouseHook()
        {
            try
            {
                if (AppCurrentContext.GetInstance().MouseTrapped)
                {
                    if (AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook == null)
                    {
                        AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook = new AppHookOperations(true, false);
                    }
                    AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook.OnMouseActivity -= new MouseEventHandler(MouseAndKeyBoardHook_OnMouseActivity);
                    AppCurrentContext.GetInstance().MouseTrapped = false;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE,
                                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE_DETAILS,
                                        ex.StackTrace + " " + ex.Message,
                                        AppPrimaryDefs.ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE_TEXT);
                LogMessage(error);
                return false;
            }
            return true;
        }

        public void LogMessage(AppError logMessage)
        {
            
        }

        /// <summary>
        /// Shutdown order: stop the magnifier, stop the hook, store the layout in the context and
        /// save it, hide the tray icon, detach the mouse listener and stop the divider movers.
        /// Exceptions are caught and ignored, which skips the remaining steps.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // This signals the magnifier loop to stop. The wait loop ends only once
                // BAfterFinally becomes true, and DoEvents keeps the UI message queue running
                // while it waits.
                magnifierClassInfo.BStopMagnifierForm = true;
                while (!magnifierClassInfo.BAfterFinally)
                {
                    Thread.Sleep(50);
                    Application.DoEvents();
                }
                if (AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook != null)
                {
                    AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook.Stop();
                }
                // The three layout values are copied into the context before SaveLayoutSettings,
                // so they are what the next Load restores.
                AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons = btnUpDownMenu.ImageIndex == 0;
                AppCurrentContext.GetInstance().VisualShapeSplitterDistance = showShapes.VisualShapeSplitterDistance;
                AppCurrentContext.GetInstance().Show_Or_Hide_Collapsible_Panels = _showHide;
                AppSettingsOperations settingsOperationsX = new AppSettingsOperations();
                settingsOperationsX.SaveLayoutSettings();
                notifyIcon1.Visible = false;
                StopMoverListening();
                if (AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook != null)
                {
                    AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook.Stop();
                }
                // Each divider mover is told to stop. The pauses with DoEvents that follow give
                // those loops and pending messages time to finish before the form closes.
                foreach (AppDividerOperations aux in _dividerInfos)
                {
                    aux.CirclePathMoverIsRunning = false;
                }
                Application.DoEvents();
                Thread.Sleep(100);
                Application.DoEvents();
                Thread.Sleep(100);
                Application.DoEvents();

            }
            catch
            {

            }
        }

        private void ucExit_ClickedUp(object sender, EventArgs e, Object extra)
        {
            this.Close();
        }

        /// <summary>
        /// Builds a '+'-joined text for a key binding: modifiers, then the active and
        /// requiresActivation flags as TRUE or FALSE, then the key text, all in upper case.
        /// </summary>
        public string GenerateKeyboardSettingLine(bool isCtrl, bool isShift, bool isAlt, bool active, bool requiresActivation, Keys theKey)
        {
            // A modifier that is not pressed gives an empty string, which leaves "++" gaps that
            // are collapsed below.
            string ctrl = isCtrl ? "CTRL" : string.Empty;
            string shift = isShift ? "SHIFT" : string.Empty;
            string alt = isAlt ? "ALT" : string.Empty;

            string keyS = AppPrimaryCurrentContext.GetInstance().StringFromKey(theKey);


            // Example: Ctrl and Alt pressed, active true, requiresActivation false, and a key text
            // of "A" give "CTRL++ALT+TRUE+FALSE+A" here, which becomes "CTRL+ALT+TRUE+FALSE+A"
            // after the replacements.
            string seaArc = ctrl + "+" + shift + "+" + alt + "+" + active.ToString().ToUpper() + "+" + requiresActivation.ToString().ToUpper() + "+" + keyS.ToUpper();

            // Replace works on non-overlapping pairs, so "+++" becomes "++" after one pass. With
            // no modifiers, "+++TRUE+FALSE+A" needs two passes to reach "+TRUE+FALSE+A", and the
            // trims below then remove the leading '+'.
            seaArc = seaArc.Replace("++", "+");
            seaArc = seaArc.Replace("++", "+");
            seaArc = seaArc.Replace("++", "+");
            // TrimStart and TrimEnd with the '+' array remove every leading and trailing '+',
            // which also covers an empty key text that leaves a trailing separator.
            seaArc = seaArc.TrimStart("+".ToCharArray());
            seaArc = seaArc.TrimEnd("+".ToCharArray());
            seaArc = seaArc.TrimStart("+".ToCharArray());
            seaArc = seaArc.TrimEnd("+".ToCharArray());
            seaArc = seaArc.TrimStart("+".ToCharArray());
            seaArc = seaArc.TrimEnd("+".ToCharArray());

            return seaArc;
        }

        /// <summary>
        /// Shows the license dialog modally. Afterwards, if both ActiveLicenseKey and PrimaryA are
        /// non-empty, the trial labels are hidden, the title loses its trial suffix, and all three
        /// views leave trial mode.
        /// </summary>
        private void ucLicense_ClickedUp(object sender, EventArgs e, Object extra)
        {
            try
            {
                frmEnterLicense form = new frmEnterLicense();
                // If InitializeForm fails, the form's error is shown and the dialog is never
                // opened.
                if (!form.InitializeForm())
                {
                    form.Error.HandleError(true, false);
                    return;
                }
                form.ShowDialog(this);

                if (!AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) && !AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                {
                    lblWatchVideos.Visible = false;
                    lblWatchVideosTop.Visible = false;
                    this.Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION;
                    showShapes.TrialLabels(false);
                    createShapes.TrialLabels(false);
                    scenes.TrialLabels(false);
                }
                form.Dispose();
                form = null;
                GC.Collect();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes both startup entries, the shortcut name and its BAT variant, when the context
        /// reports that a startup shortcut exists, then refreshes the title and the three startup
        /// checkmarks.
        /// </summary>
        public void dontRunOnStartupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string startUpFolderX = (AppPrimaryCurrentContext.GetInstance().StartUpFolder);
            // The status is re-read here so StartUpShortcutExists reflects the current folder
            // contents before deciding whether to delete.
            AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();
            if (AppPrimaryCurrentContext.GetInstance().StartUpShortcutExists)
            {
                try
                {
                    string startUpShortcutX = System.IO.Path.Combine(startUpFolderX, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME);
                    if (File.Exists(startUpShortcutX))
                    {
                        File.Delete(startUpShortcutX);
                    }
                    startUpShortcutX = System.IO.Path.Combine(startUpFolderX, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT);
                    if (File.Exists(startUpShortcutX))
                    {
                        File.Delete(startUpShortcutX);
                    }
                }
                catch (Exception ex)
                {
                    error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT,
                                                AppPrimaryDefs.ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_DETAILS,
                                                ex.StackTrace + " " + ex.Message,
                                                AppPrimaryDefs.ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_TEXT);
                    LogMessage(error);
                    // If a delete fails the error is shown and the method returns before
                    // refreshing the status, so the menu keeps its previous checkmarks.
                    error.HandleError(true, false);
                    return;
                }
            }
            AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();
            ShowStartUpOptionText();
            ShowImageAccordingToRunningOnStartUp();
        }

        /// <summary>
        /// Writes the startup shortcut for the current ApplicationStartMode and then refreshes the
        /// menu. Choosing either start mode therefore also creates the shortcut if none existed
        /// before.
        /// </summary>
        public void CreateShortCutAgainBecauseStartupOptionChanged()
        {
            string startUpFolderX = (AppPrimaryCurrentContext.GetInstance().StartUpFolder);
            AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();
            AppShortcutOperations shortcutOperationsX = new AppShortcutOperations();
            bool bResult = shortcutOperationsX.CreateShortcut(startUpFolderX, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME, AppPrimaryCurrentContext.GetInstance().ApplicationStartMode);
            // An error is shown only when the call fails with a non-zero ErrorNumber. A false
            // result with ErrorNumber 0 still goes on to refresh the status and the menu.
            if (!bResult && shortcutOperationsX.Error.ErrorNumber != 0)
            {
                shortcutOperationsX.Error.HandleError(true, false);
                return;
            }
            AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();
            ShowStartUpOptionText();
            ShowImageAccordingToRunningOnStartUp();
        }

        /// <summary>
        /// Sets the trial state from the license: trial when either ActiveLicenseKey or PrimaryA is
        /// empty, which shows both video labels and adds the trial notice to the title.
        /// </summary>
        public void ShowStartUpOptionText()
        {
            try
            {
                if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                {
                    // isTrial is only set to true here; the licensed branch leaves it unchanged.
                    isTrial = true;
                    lblWatchVideos.Visible = true;
                    lblWatchVideosTop.Visible = true;
                    this.Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION + " TRIAL MODE PLEASE PROVIDE A VALID LICENSE KEY!";
                }
                else
                {
                    lblWatchVideos.Visible = false;
                    lblWatchVideosTop.Visible = false;
                    this.Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Makes the three startup menu items act as one radio group: with no shortcut only "don't
        /// run" is checked, and otherwise the item matching ApplicationStartMode is checked.
        /// </summary>
        public void ShowImageAccordingToRunningOnStartUp()
        {
            try
            {
                if (AppPrimaryCurrentContext.GetInstance().StartUpShortcutExists)
                {
                    // A start mode other than the two handled here leaves all three checkmarks as
                    // they were.
                    if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInNormalWindow)
                    {
                        dontRunOnStartupToolStripMenuItem.Checked = false;
                        minimizedToolStripMenuItem.Checked = false;
                        maximizedToolStripMenuItem.Checked = true;
                    }
                    else if (AppPrimaryCurrentContext.GetInstance().ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInTray)
                    {
                        dontRunOnStartupToolStripMenuItem.Checked = false;
                        maximizedToolStripMenuItem.Checked = false;
                        minimizedToolStripMenuItem.Checked = true;
                    }
                }
                else
                {
                    maximizedToolStripMenuItem.Checked = false;
                    minimizedToolStripMenuItem.Checked = false;
                    dontRunOnStartupToolStripMenuItem.Checked = true;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Starts the version check on a new named thread and keeps it in myThread. The options
        /// string is passed through AppThreadOperations to the result handler.
        /// </summary>
        public void StartVersionCheck(string options)
        {
            try
            {
                AppThreadOperations startThreadOperations = new AppThreadOperations(this);
                startThreadOperations.VersionCheckOptions = options;
                myThread = new Thread(new ThreadStart(startThreadOperations.RunVersionCheck));
                myThread.Name = "Version Check";
                myThread.Start();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Handles the result of the version check. A success is an errorResponse with ErrorNumber
        /// 0 and the instruction "FOUND_VERSION", and result holds a comma-separated text whose
        /// first field is the latest version.
        /// </summary>
        public void ProcessCheckVersionResultFromThread(AppError errorResponse, string instruction, object result, object options)
        {
            try
            {
                if (errorResponse != null && errorResponse.ErrorNumber == 0)
                {
                    if (instruction.Equals("FOUND_VERSION"))
                    {
                        // If result has no comma, IndexOf returns -1 and Substring throws, which
                        // the empty catch absorbs, so nothing is shown.
                        int firstPipeLocation = result.ToString().IndexOf(',');
                        string lastVersion = result.ToString().Substring(0, firstPipeLocation);
                        Version lastVersionVersion = new Version(lastVersion);
                        Version appVersionVersion = new Version(Application.ProductVersion);
                        int compareTo = lastVersionVersion.CompareTo(appVersionVersion);
                        if (compareTo >= 1)
                        {
                            error = new AppError(AppPrimaryDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE,
                                    AppPrimaryDefs.ERROR_TYPE_QUESTION, AppPrimaryDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_DETAILS,
                                    AppPrimaryDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_DETAILS,
                                    AppPrimaryDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_TEXT);
                            error.HandleError(true, false);
                            // Process.Start opens AppDefs.A_D_W_P only when the user confirms the
                            // question dialog.
                            if (error.IsOkOrCancel)
                            {
                                System.Diagnostics.Process.Start(AppDefs.A_D_W_P);
                            }
                        }
                        else
                        {
                            // The "up to date" message is shown only when the check was started
                            // with "WARN_IF_NO_UPDATE_IS_REQUIRED"; the startup check passes an
                            // empty string and stays silent.
                            if (options.ToString().Equals("WARN_IF_NO_UPDATE_IS_REQUIRED"))
                            {
                                error = new AppError(AppPrimaryDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED,
                                        AppPrimaryDefs.ERROR_TYPE_INFO, AppPrimaryDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_DETAILS,
                                        AppPrimaryDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_DETAILS,
                                        AppPrimaryDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_TEXT);
                                error.HandleError(true, false);
                                LogMessage(error);
                            }
                            return;
                        }

                    }
                }
                else
                {
                    // A null response or a non-zero ErrorNumber counts as a failed check and gives
                    // a warning only for the same option. A null options value throws here, and
                    // the catch absorbs it.
                    if (options.ToString().Equals("WARN_IF_NO_UPDATE_IS_REQUIRED"))
                    {
                        error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT,
                                AppPrimaryDefs.ERROR_TYPE_WARNING, AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT_DETAILS,
                                AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT_DETAILS,
                                AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT_TEXT);
                        error.HandleError(true, false);
                        LogMessage(error);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the settings dialog modally with this form as its owner. When it closes, the main
        /// window is shown again and the tray icon is hidden, so a form started in the tray returns
        /// to normal view.
        /// </summary>
        private void ucSettings_ClickedUp(object sender, EventArgs e, Object extra)
        {
            try
            {
                frmApplicationSettings form = new frmApplicationSettings(this);
                if (!form.InitializeForm())
                {
                    form.Error.HandleError(true, false);
                    return;
                }
                form.ShowDialog(this);
                Thread.Sleep(50);
                this.Show();
                notifyIcon1.Visible = false;
                form.Dispose();
                form = null;
                GC.Collect();

            }
            catch
            {

            }
        }

        /// <summary>
        /// Flips the tooltip state and pushes it to every tab page and to the form hosted in each
        /// page, then saves the new state in the context and updates the toolbar panel and button
        /// image.
        /// </summary>
        private void ucToolTips_ClickedUp(object sender, EventArgs e, Object extra)
        {
            try
            {
                toolTip1.Active = !toolTip1.Active;
                Control frm;

                foreach (TabPage pageX in this.tabMain.TabPages)
                {
                    frm = null;
                    EnableToolTipsOnATabPage(pageX, toolTip1.Active);
                    // The hosted form is taken as the first child of the page's first control. A
                    // page without those controls makes the indexer throw, and the catch then
                    // skips the rest of the loop and the saving of the state.
                    if (pageX.Controls[0] != null)
                    {
                        if (pageX.Controls[0].Controls[0] != null)
                        {
                            frm = pageX.Controls[0].Controls[0];
                            if (frm is frmShowShapes)
                            {
                                ((frmShowShapes)frm).ToolTipsEnable(toolTip1.Active);
                            }
                            else if (frm is frmCreateShapes)
                            {
                                ((frmCreateShapes)frm).ToolTipsEnable(toolTip1.Active);
                            }
                            else if (frm is frmScenes)
                            {
                                ((frmScenes)frm).ToolTipsEnable(toolTip1.Active);
                            }
                        }
                    }
                }
                // The context stores the new state, which the next Load compares with
                // toolTip1.Active to decide whether to toggle.
                AppPrimaryCurrentContext.GetInstance().ToolTipsActivated = toolTip1.Active;
                // The panel label offers the opposite action: "Enable ToolTips" while tooltips are
                // off and "Disable ToolTips" while they are on.
                if (!toolTip1.Active)
                {
                    ucToolTips.SetUpPanel(15, 16, 17, "Enable ToolTips");
                    btnToolTip.ImageIndex = 10;

                }
                else
                {
                    ucToolTips.SetUpPanel(12, 13, 14, "Disable ToolTips");
                    btnToolTip.ImageIndex = 8;
                }
                GC.Collect();

            }
            catch
            {

            }
        }

        private void btnTopExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Uses the same toggle as the toolbar panel, so both controls stay in step.
        /// </summary>
        private void btnToolTip_Click(object sender, EventArgs e)
        {
            ucToolTips_ClickedUp(null, null, null);
        }

        /// <summary>
        /// Opens AppDefs.APPLICATION_MOVIES_PAGE with Process.Start; if the process cannot start, a
        /// browser error is shown to the user.
        /// </summary>
        private void lblWatchVideos_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(AppDefs.APPLICATION_MOVIES_PAGE);
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true, false);
                LogMessage(error);
            }
        }

        /// <summary>
        /// Same as the lower label: opens the movies page and shows the browser error on failure.
        /// </summary>
        private void lblWatchVideosTop_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(AppDefs.APPLICATION_MOVIES_PAGE);
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true, false);
                LogMessage(error);
            }
        }

        /// <summary>
        /// Sets startup to the tray: the mode enum and its "TRAY" settings text are changed
        /// together, saved, and the shortcut is rewritten so the next start uses the new mode.
        /// </summary>
        private void minimizedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AppPrimaryCurrentContext.GetInstance().ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInTray;
                AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode = "TRAY";

                AppSettingsOperations settingsOperationsX = new AppSettingsOperations();
                settingsOperationsX.SaveApplicationSettings();
                CreateShortCutAgainBecauseStartupOptionChanged();

            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED,
                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED_DETAILS,
                     ex.StackTrace + " " + ex.Message,
                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED_TEXT);
                error.HandleError(true, false);
                LogMessage(error);
            }
        }

        /// <summary>
        /// Sets startup to a normal window, storing "NORMAL" with the matching enum value, saving,
        /// and rewriting the shortcut, just as the tray option does.
        /// </summary>
        private void maximizedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AppPrimaryCurrentContext.GetInstance().ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInNormalWindow;
                AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode = "NORMAL";

                AppSettingsOperations settingsOperationsX = new AppSettingsOperations();
                settingsOperationsX.SaveApplicationSettings();
                CreateShortCutAgainBecauseStartupOptionChanged();
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL_TEXT);
                error.HandleError(true, false);
                LogMessage(error);
            }
        }

    }
}
