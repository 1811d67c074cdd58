using System;
using System.IO;
using System.Windows.Forms;
using ApplicationGeneral;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// State of the primary framework for the whole application (one instance): working folder,
    /// start-up mode and shortcut, licence part, tool tips, mouse listeners and the progress window.
    /// </summary>
    public class AppPrimaryCurrentContext
    {
        #region Private Instance variables
        private static AppPrimaryCurrentContext _appPrimaryCurrentInstance;

        private string _workingFolder;
        private AppPrimaryDefs.APPLICATION_STARTUP_MODE _applicationStartMode;
        private string _settingsApplicationStartMode;
        private bool _checkForNewVersion;
        private string _versionCheckPage;
        private string _primaryA;
        private bool _toolTipsActivated;
        private bool _startUpShortcutExists;
        private AppHookOperations _mouseGrabber;
        private AppHookOperations _mouseAndKeyBoardHook;
        private bool _cancelOperation;
        private bool _cancelAllOperation;
        private frmVisibleProgress _visibleProgressForm;
        #endregion

        #region Constructor
        private AppPrimaryCurrentContext()
        {
            _workingFolder = AppDomain.CurrentDomain.BaseDirectory;
            _applicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInNormalWindow;
            _settingsApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE_NORMAL;
            _checkForNewVersion = false;
            _versionCheckPage = AppDefs.A_V_C_P;
            _primaryA = string.Empty;
            _toolTipsActivated = true;
            _startUpShortcutExists = false;
            _cancelOperation = false;
            _cancelAllOperation = false;
        }

        public static AppPrimaryCurrentContext GetInstance()
        {
            if (_appPrimaryCurrentInstance == null)
            {
                _appPrimaryCurrentInstance = new AppPrimaryCurrentContext();
            }
            return _appPrimaryCurrentInstance;
        }
        #endregion

        #region Folders
        /// <summary>
        /// Folder of the application's data (shapes, scenes, settings, licence); set it before
        /// the first AppCurrentContext.GetInstance(), which builds its folders from it
        /// </summary>
        public string WorkingFolder
        {
            get { return _workingFolder; }
            set { _workingFolder = value; }
        }

        public string LicenseFileFolder
        {
            get { return _workingFolder; }
        }
        #endregion

        #region Start-up
        public AppPrimaryDefs.APPLICATION_STARTUP_MODE ApplicationStartMode
        {
            get { return _applicationStartMode; }
            set { _applicationStartMode = value; }
        }

        /// <summary>
        /// The start-up mode as written in the application settings file ("TRAY" or "NORMAL")
        /// </summary>
        public string SettingsApplicationStartMode
        {
            get { return _settingsApplicationStartMode; }
            set { _settingsApplicationStartMode = value; }
        }

        public bool CheckForNewVersion
        {
            get { return _checkForNewVersion; }
            set { _checkForNewVersion = value; }
        }

        /// <summary>
        /// Address of the page answering the version check ("x.y.z,..."); AppDefs.A_V_C_P unless the application settings name another
        /// </summary>
        public string VersionCheckPage
        {
            get { return _versionCheckPage; }
            set { _versionCheckPage = value; }
        }

        /// <summary>
        /// The user's start-up folder; where the system has none, the "Startup" folder in the working folder
        /// </summary>
        public string StartUpFolder
        {
            get
            {
                string startUpFolder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                if (startUpFolder.Equals(string.Empty))
                {
                    startUpFolder = Path.Combine(_workingFolder, "Startup");
                }
                return startUpFolder;
            }
        }

        public bool StartUpShortcutExists
        {
            get { return _startUpShortcutExists; }
        }

        /// <summary>
        /// Sets StartUpShortcutExists: whether the start-up folder holds the application's shortcut or batch file
        /// </summary>
        public void GetStatusOfRunningOnStartUp()
        {
            string startUpFolder = StartUpFolder;
            _startUpShortcutExists = File.Exists(Path.Combine(startUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME))
                                  || File.Exists(Path.Combine(startUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT));
        }
        #endregion

        #region License
        /// <summary>
        /// Second part of the licence; empty in trial mode
        /// </summary>
        public string PrimaryA
        {
            get { return _primaryA; }
            set { _primaryA = value; }
        }
        #endregion

        #region Tool tips and keys
        public bool ToolTipsActivated
        {
            get { return _toolTipsActivated; }
            set { _toolTipsActivated = value; }
        }

        /// <summary>
        /// Shows the text in the tool tip next to the control for the given time (milliseconds)
        /// </summary>
        public void ShowToolTipForControl(ToolTip toolTip, string text, Control control, int duration)
        {
            toolTip.Show(text, control, control.Width / 2, control.Height / 2, duration);
        }

        public void ShowToolTipForControl(ToolTip toolTip, string text, Control control)
        {
            ShowToolTipForControl(toolTip, text, control, toolTip.AutoPopDelay);
        }

        public string StringFromKey(Keys key)
        {
            return StringFromKeyStatic(key);
        }

        /// <summary>
        /// The text of a key: the digit for number keys, "." for the period keys, else the key's name
        /// </summary>
        public static string StringFromKeyStatic(Keys key)
        {
            if (key >= Keys.D0 && key <= Keys.D9)
            {
                return ((int)(key - Keys.D0)).ToString();
            }
            if (key >= Keys.NumPad0 && key <= Keys.NumPad9)
            {
                return ((int)(key - Keys.NumPad0)).ToString();
            }
            if (key == Keys.OemPeriod || key == Keys.Decimal)
            {
                return ".";
            }
            return key.ToString();
        }
        #endregion

        #region Mouse
        /// <summary>
        /// Mouse listener shared by the rotate control and the magnifier (null until CreateAndStartMouseGrabber)
        /// </summary>
        public AppHookOperations MouseGrabber
        {
            get { return _mouseGrabber; }
        }

        public void CreateAndStartMouseGrabber()
        {
            _mouseGrabber = new AppHookOperations(true, false);
        }

        public AppHookOperations MouseAndKeyBoardHook
        {
            get { return _mouseAndKeyBoardHook; }
            set { _mouseAndKeyBoardHook = value; }
        }
        #endregion

        #region Long operations
        /// <summary>
        /// Set by the progress window's 'Cancel': the current step of a long operation stops
        /// </summary>
        public bool CancelOperation
        {
            get { return _cancelOperation; }
            set { _cancelOperation = value; }
        }

        /// <summary>
        /// Set by the progress window's 'Cancel All': the whole long operation stops
        /// </summary>
        public bool CancelAllOperation
        {
            get { return _cancelAllOperation; }
            set { _cancelAllOperation = value; }
        }

        public void ShowVisibleProgressForm()
        {
            if (_visibleProgressForm == null || _visibleProgressForm.IsDisposed)
            {
                _visibleProgressForm = new frmVisibleProgress();
            }
            _visibleProgressForm.Show();
            _visibleProgressForm.BringToFront();
        }

        public void HideVisibleProgressForm()
        {
            if (_visibleProgressForm != null && !_visibleProgressForm.IsDisposed)
            {
                _visibleProgressForm.Hide();
            }
        }
        #endregion
    }
}
