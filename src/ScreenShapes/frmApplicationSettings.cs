using System;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// <para>Application settings: tooltips on/off, start in the tray or in a normal window, run on
    /// start-up and check for a new version at start-up (with a "check now").</para>
    /// </summary>
    public partial class frmApplicationSettings : AppGeneralForm
    {
        #region Private data

        private frmMain _frmMain;

        #endregion

        #region Initialization

        public frmApplicationSettings(frmMain frmMainForm)
        {
            InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;

            _frmMain = frmMainForm;
        }

        /// <summary>
        /// <para>Shows the current settings.</para>
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                AppPrimaryCurrentContext context = AppPrimaryCurrentContext.GetInstance();
                context.GetStatusOfRunningOnStartUp();

                chkToolTips.Checked = _frmMain.ToolTip1Active;
                rdoStartInTray.Checked = context.ApplicationStartMode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInTray;
                rdoStartInNormalWindow.Checked = !rdoStartInTray.Checked;
                chkRunOnStartUp.Checked = context.StartUpShortcutExists;
                chkCheckForNewVersion.Checked = context.CheckForNewVersion;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS,
                                     AppDefs.ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS_TEXT);
                return false;
            }

            return true;
        }

        #endregion

        #region Commands

        private void btnCheckNow_Click(object sender, EventArgs e)
        {
            _frmMain.StartVersionCheck("WARN_IF_NO_UPDATE_IS_REQUIRED");
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            try
            {
                AppPrimaryCurrentContext context = AppPrimaryCurrentContext.GetInstance();

                if (chkToolTips.Checked != _frmMain.ToolTip1Active)
                {
                    _frmMain.CallCommand(AppDefs.CALL_COMMAND_FROM_MAIN.TOOLTIPS);
                }

                if (rdoStartInTray.Checked)
                {
                    context.ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInTray;
                    context.SettingsApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE_TRAY;
                }
                else
                {
                    context.ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInNormalWindow;
                    context.SettingsApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE_NORMAL;
                }
                context.CheckForNewVersion = chkCheckForNewVersion.Checked;

                AppSettingsOperations settingsOperations = new AppSettingsOperations();
                if (!settingsOperations.SaveApplicationSettings())
                {
                    settingsOperations.Error.HandleError(true, false);
                    return;
                }

                context.GetStatusOfRunningOnStartUp();
                if (chkRunOnStartUp.Checked)
                {
                    // the start-up shortcut carries the start mode, so it is made again
                    _frmMain.CreateShortCutAgainBecauseStartupOptionChanged();
                }
                else if (context.StartUpShortcutExists)
                {
                    _frmMain.dontRunOnStartupToolStripMenuItem_Click(this, EventArgs.Empty);
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS,
                                     AppDefs.ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
