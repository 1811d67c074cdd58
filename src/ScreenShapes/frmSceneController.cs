using System;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// <para>Scene controller: eight arrow buttons that move all the shapes of the scene. A click
    /// moves them once by "Move by" pixels; once a button has been held down a moment the scene controller
    /// thread (AppSceneControllerInfo) keeps moving them in that direction.</para>
    /// </summary>
    public partial class frmSceneController : AppGeneralForm
    {
        #region Private data

        private frmMain _frmMainForm;
        private bool _buttonHeldDown;
        private AppDefs.SCENE_MOVEMENT_MODE _heldMode;
        private int _heldMoveBy;

        #endregion

        #region Initialization

        public frmSceneController()
        {
            InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;

            btnNorthWest.Tag = AppDefs.SCENE_MOVEMENT_MODE.NORTH_WEST;
            btnNorth.Tag = AppDefs.SCENE_MOVEMENT_MODE.NORTH;
            btnNorthEast.Tag = AppDefs.SCENE_MOVEMENT_MODE.NORTH_EAST;
            btnWest.Tag = AppDefs.SCENE_MOVEMENT_MODE.WEST;
            btnEast.Tag = AppDefs.SCENE_MOVEMENT_MODE.EAST;
            btnSouthWest.Tag = AppDefs.SCENE_MOVEMENT_MODE.SOUTH_WEST;
            btnSouth.Tag = AppDefs.SCENE_MOVEMENT_MODE.SOUTH;
            btnSouthEast.Tag = AppDefs.SCENE_MOVEMENT_MODE.SOUTH_EAST;
        }

        #endregion

        #region Movement

        private void btnDirection_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || _frmMainForm == null)
            {
                return;
            }

            try
            {
                _heldMode = (AppDefs.SCENE_MOVEMENT_MODE)((Control)sender).Tag;
                _heldMoveBy = (int)nudMoveBy.Value;
                _buttonHeldDown = true;

                // one step now (it lets pending events run, so a quick click may already be released)
                _frmMainForm._sceneControllerDelegate(_heldMode, _heldMoveBy, null, null, null, null, null);

                // and more steps once the button has been held down a moment
                if (_buttonHeldDown)
                {
                    timerHeldDown.Start();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SCENE_CONTROLLER_OPERATION,
                                     AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SCENE_CONTROLLER_OPERATION_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SCENE_CONTROLLER_OPERATION_TEXT);
                error.HandleError(true, false);
            }
        }

        private void timerHeldDown_Tick(object sender, EventArgs e)
        {
            timerHeldDown.Stop();

            // the scene controller thread keeps moving the shapes until the button is released
            if (_buttonHeldDown && _frmMainForm != null && _frmMainForm.SceneControllerInfo != null)
            {
                _frmMainForm.SceneControllerInfo.MoveBy = _heldMoveBy;
                _frmMainForm.SceneControllerInfo.SceneMovementMode = _heldMode;
            }
        }

        private void btnDirection_MouseUp(object sender, MouseEventArgs e)
        {
            _buttonHeldDown = false;
            timerHeldDown.Stop();
            StopMoving();
        }

        private void frmSceneController_VisibleChanged(object sender, EventArgs e)
        {
            StopMoving();
        }

        /// <summary>
        /// <para>Stops the movement the scene controller thread is doing.</para>
        /// </summary>
        private void StopMoving()
        {
            if (_frmMainForm != null && _frmMainForm.SceneControllerInfo != null)
            {
                _frmMainForm.SceneControllerInfo.SceneMovementMode = AppDefs.SCENE_MOVEMENT_MODE.NONE;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>The main window whose shapes are moved.</para>
        /// </summary>
        public frmMain FrmMainForm
        {
            get { return _frmMainForm; }
            set { _frmMainForm = value; }
        }

        #endregion
    }
}
