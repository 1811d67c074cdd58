using System;
using System.Threading;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.ScreenShapes;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Runs the magnifier window on its own thread: while BMagnifierShowing the window is shown and
    /// magnifies the screen around each new mouse position (X, Y, ObjMouseEventArgs set by the main
    /// window's mouse listener); Run ends when BStopMagnifierForm is set or the main window is disposed,
    /// then BAfterFinally is true.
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
        private object _sender;
        private MouseEventArgs _objMouseEventArgs;
        #endregion

        public AppMagnifierOperations()
        {
            _bMagnifierShowing = false;
            _bStopMagnifierForm = false;
            _bAfterFinally = false;
            _settingXAndY = false;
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
            int lastX = int.MinValue;
            int lastY = int.MinValue;

            try
            {
                while (!_bStopMagnifierForm && !_frmMain.IsDisposed)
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
                                continue;
                            }
                        }
                        if (!_magnifierForm.Visible)
                        {
                            _magnifierForm.Show();
                        }
                        if (!_settingXAndY && _objMouseEventArgs != null && (_x != lastX || _y != lastY))
                        {
                            lastX = _x;
                            lastY = _y;
                            _magnifierForm.MouseActivity(_sender, _objMouseEventArgs);
                        }
                    }
                    else if (_magnifierForm != null && _magnifierForm.Visible)
                    {
                        _magnifierForm.Hide();
                    }

                    // only the magnifier window has messages on this thread (pumping without it
                    // races the main thread for the X connection under Mono)
                    if (_magnifierForm != null)
                    {
                        Application.DoEvents();
                    }
                    Thread.Sleep(LOOP_SLEEP);
                }
            }
            catch (Exception ex)
            {
                AppError error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY,
                                              AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY_DETAILS,
                                              ex.StackTrace + " " + ex.Message,
                                              AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY_TEXT);
                error.HandleError(true, false);
            }
            finally
            {
                if (_magnifierForm != null)
                {
                    _magnifierForm.Dispose();
                }
                _bAfterFinally = true;
            }
        }
        #endregion
    }
}
