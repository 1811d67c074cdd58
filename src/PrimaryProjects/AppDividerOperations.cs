using System;
using System.Threading;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.ScreenShapes;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Runs one circle path mover (the rotate control) on its own thread: Run shows the mover window,
    /// passes it the mouse movements given by SetMouseEventArgs and shows/hides it on request,
    /// until CirclePathMoverIsRunning is set to false.
    /// </summary>
    public class AppDividerOperations
    {
        private const int LOOP_SLEEP = 10;

        #region Private Instance variables
        private volatile bool _circlePathMoverIsRunning;
        private volatile bool _circlePathMoverIsVisible;
        private volatile bool _visibleRequested;
        private volatile bool _hiddenRequested;
        private MouseEventArgs _mouseEventArgs;
        private readonly object _mouseEventArgsLock = new object();

        private frmCirclePathMover _frmCirclePathMover;
        private frmCreateShapes _frmCreateShapes;
        private frmElementDragger _frmElementDragger;
        private AppImageHolder _imageHolder;
        private AppDefs.IMAGE_HOLDER_BELONGS_TO _imageHolderBelongsTo;
        #endregion

        public AppDividerOperations()
        {
            _circlePathMoverIsRunning = true;
            _circlePathMoverIsVisible = false;
            _imageHolderBelongsTo = AppDefs.IMAGE_HOLDER_BELONGS_TO.NONE;
        }

        #region Properties
        /// <summary>
        /// True until the mover is stopped; set it to false to stop the mover and close its window
        /// </summary>
        public bool CirclePathMoverIsRunning
        {
            get { return _circlePathMoverIsRunning; }
            set { _circlePathMoverIsRunning = value; }
        }

        public bool CirclePathMoverIsVisible
        {
            get { return _circlePathMoverIsVisible; }
        }

        public frmCreateShapes FrmCreateShapes
        {
            get { return _frmCreateShapes; }
            set { _frmCreateShapes = value; }
        }

        public frmElementDragger FrmElementDragger
        {
            get { return _frmElementDragger; }
            set { _frmElementDragger = value; }
        }

        /// <summary>
        /// Holds the image the mover rotates
        /// </summary>
        public AppImageHolder ImageHolder
        {
            get { return _imageHolder; }
            set { _imageHolder = value; }
        }

        public AppDefs.IMAGE_HOLDER_BELONGS_TO ImageHolderBelongsTo
        {
            get { return _imageHolderBelongsTo; }
            set { _imageHolderBelongsTo = value; }
        }
        #endregion

        #region Requests from other threads
        public void MakeCirclePathMoverVisible()
        {
            _hiddenRequested = false;
            _visibleRequested = true;
        }

        public void MakeCirclePathMoverHidden()
        {
            _visibleRequested = false;
            _hiddenRequested = true;
        }

        /// <summary>
        /// The latest mouse activity (screen coordinates), passed to the mover window by Run
        /// </summary>
        public void SetMouseEventArgs(MouseEventArgs e)
        {
            lock (_mouseEventArgsLock)
            {
                _mouseEventArgs = e;
            }
        }
        #endregion

        #region Thread
        public void Run()
        {
            try
            {
                _frmCirclePathMover = new frmCirclePathMover();
                _frmCirclePathMover.MyOwnDividerOperations = this;
                if (!_frmCirclePathMover.InitializeForm())
                {
                    _frmCirclePathMover.Error.HandleError(true, false);
                    return;
                }

                while (_circlePathMoverIsRunning)
                {
                    if (_visibleRequested)
                    {
                        _visibleRequested = false;
                        _frmCirclePathMover.Show();
                    }
                    if (_hiddenRequested)
                    {
                        _hiddenRequested = false;
                        _frmCirclePathMover.Hide();
                    }
                    _circlePathMoverIsVisible = _frmCirclePathMover.Visible;

                    MouseEventArgs e;
                    lock (_mouseEventArgsLock)
                    {
                        e = _mouseEventArgs;
                        _mouseEventArgs = null;
                    }
                    if (e != null && _frmCirclePathMover.Visible)
                    {
                        _frmCirclePathMover.MouseAndKeyBoardHook_OnMouseActivity(this, e);
                    }

                    Application.DoEvents();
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
                _circlePathMoverIsRunning = false;
                _circlePathMoverIsVisible = false;
                if (_frmCirclePathMover != null)
                {
                    _frmCirclePathMover.Dispose();
                }
            }
        }
        #endregion
    }
}
