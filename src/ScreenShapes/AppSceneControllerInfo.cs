using System;
using System.Windows.Forms;
using System.Threading;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// A utility class to help with the thread that loops through screen shapes 
    /// associated with the current scene sending movement orders to those that have
    /// been designed with SceneMovementMode set to something other than SCENE_MOVEMENT_MODE.NONE
    /// </summary> 
    public partial class AppSceneControllerInfo
    {
        #region Private Data
        private frmMain _frmMainForm;
        private bool _quitThread;
        private int _moveBy;
        private ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE _sceneMovementMode;
        #endregion

        /// <summary>
        /// Initializes the instance with no movement as the default movement mode
        /// moving in steps of 1 pixel. These can ofcourse be over-ridden.
        /// </summary> 
        public AppSceneControllerInfo()
        {
            _sceneMovementMode = ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE.NONE;
            _moveBy = 1;
            _quitThread = false;
        }

        public void Run()
        {
            try
            {
                while (_quitThread == false)
                {
                    Thread.Sleep(1);

                    try
                    {
                        if (_sceneMovementMode !=
                            ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE.NONE)
                        {
                            _frmMainForm.Invoke(_frmMainForm._sceneControllerDelegate,
                                new object[] { _sceneMovementMode, _moveBy, null, null, null, null, null });
                        }
                    }
                    catch
                    { }
                }
            }
            catch (System.Exception)
            { }
        }

        #region Public Data
        /// <summary>
        /// The form on which we want to send the driving movement orders to screen
        /// shapes associated with it.
        /// </summary> 
        public frmMain FrmMainForm
        {
            get
            {
                return _frmMainForm;
            }
            set
            {
                _frmMainForm = value;
            }
        }

        /// <summary>
        /// Set to true if you want the thread associated with this controller to
        /// terminate.
        /// </summary> 
        public bool QuitThread
        {
            get
            {
                return _quitThread;
            }
            set
            {
                _quitThread = value;
            }
        }

        /// <summary>
        /// The particular direction of movement you want to give to the screen
        /// shape associated with this controller.
        /// </summary> 
        public ApplicationGeneral.AppDefs.SCENE_MOVEMENT_MODE SceneMovementMode
        {
            get
            {
                return _sceneMovementMode;
            }
            set
            {
                _sceneMovementMode = value;
            }
        }

        /// <summary>
        /// Move the designated screen shapes in increments of so many pixels.
        /// Default value 1.
        /// </summary> 
        public int MoveBy
        {
            get
            {
                return _moveBy;
            }
            set
            {
                _moveBy = value;
            }
        }
        #endregion
    }
}
