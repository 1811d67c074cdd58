using System;
using System.Threading;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.ScreenShapes;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Drives the magnifier window from its own thread: while BMagnifierShowing the window is shown and
    /// magnifies the screen around each new mouse position (X, Y, ObjMouseEventArgs set by the main
    /// window's mouse listener); the window itself is created, updated and disposed on the main window's
    /// thread. Run ends when BStopMagnifierForm is set or the main window is disposed, then BAfterFinally is true.
    /// </summary>
    public class AppMagnifierOperations
    {
        private const int LOOP_SLEEP = 20;

        #region Private Instance variables
        private frmMain _frmMain;
        private frmMagnifierForm _magnifierForm;
        private volatile bool _bMagnifierShowing;
        private volatile bool _bStopMagnifierForm;
        private volatile bool _bAfterFinally;
        private volatile bool _settingXAndY;
        private volatile int _x;
        private volatile int _y;
        private int _lastX;
        private int _lastY;
        private object _sender;
        private MouseEventArgs _objMouseEventArgs;
        #endregion

        public AppMagnifierOperations()
        {
            _bMagnifierShowing = false;
            _bStopMagnifierForm = false;
            _bAfterFinally = false;
            _settingXAndY = false;
            _lastX = int.MinValue;
            _lastY = int.MinValue;
        }

        #region Properties
        public frmMain FrmMain
        {
            get { return _frmMain; }
            set { _frmMain = value; }
        }

        public bool BMagnifierShowing
        {
            get { return _bMagnifierShowing; }
            set { _bMagnifierShowing = value; }
        }

        public bool BStopMagnifierForm
        {
            get { return _bStopMagnifierForm; }
            set { _bStopMagnifierForm = value; }
        }

        /// <summary>
        /// True once Run has ended
        /// </summary>
        public bool BAfterFinally
        {
            get { return _bAfterFinally; }
        }

        /// <summary>
        /// True while the mouse listener writes X, Y, Sender and ObjMouseEventArgs
        /// </summary>
        public bool SettingXAndY
        {
            get { return _settingXAndY; }
            set { _settingXAndY = value; }
        }

        public int X
        {
            get { return _x; }
            set { _x = value; }
        }

        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public object Sender
        {
            get { return _sender; }
            set { _sender = value; }
        }

        public MouseEventArgs ObjMouseEventArgs
        {
            get { return _objMouseEventArgs; }
            set { _objMouseEventArgs = value; }
        }
        #endregion

        #region Thread
        public void Run()
        {
            try
            {
                while (!_bStopMagnifierForm && !_frmMain.IsDisposed)
                {
                    // the magnifier window lives on the main window's thread: a second message loop
                    // on this thread shares Mono's X11 timers with the main one and crashes the program
                    if (_bMagnifierShowing || (_magnifierForm != null && _magnifierForm.Visible))
                    {
                        _frmMain.Invoke(new MethodInvoker(UpdateMagnifierForm));
                    }
                    Thread.Sleep(LOOP_SLEEP);
                }
                if (_magnifierForm != null && !_frmMain.IsDisposed)
                {
                    _frmMain.Invoke(new MethodInvoker(_magnifierForm.Dispose));
                }
            }
            catch (Exception ex)
            {
                AppError error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY,
                                              AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY_DETAILS,
                                              ex.StackTrace + " " + ex.Message,
                                              AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY_TEXT);
                if (!_frmMain.IsDisposed)
                {
                    _frmMain.BeginInvoke(new Action<bool, bool>(error.HandleError), true, false);
                }
            }
            finally
            {
                _bAfterFinally = true;
            }
        }

        /// <summary>
        /// Creates, shows, hides and updates the magnifier window; called on the main window's thread
        /// </summary>
        private void UpdateMagnifierForm()
        {
            if (_bMagnifierShowing)
            {
                if (_magnifierForm == null)
                {
                    _magnifierForm = new frmMagnifierForm(_frmMain);
                    if (!_magnifierForm.InitializeForm())
                    {
                        _magnifierForm.Error.HandleError(true, false);
                        _bMagnifierShowing = false;
                        _magnifierForm.Dispose();
                        _magnifierForm = null;
                        return;
                    }
                }
                if (!_magnifierForm.Visible)
                {
                    _magnifierForm.Show();
                }
                if (!_settingXAndY && _objMouseEventArgs != null && (_x != _lastX || _y != _lastY))
                {
                    _lastX = _x;
                    _lastY = _y;
                    _magnifierForm.MouseActivity(_sender, _objMouseEventArgs);
                }
            }
            else if (_magnifierForm != null && _magnifierForm.Visible)
            {
                _magnifierForm.Hide();
            }
        }
        #endregion
    }
}
