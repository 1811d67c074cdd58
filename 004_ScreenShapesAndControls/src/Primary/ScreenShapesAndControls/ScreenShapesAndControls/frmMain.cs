using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.Serialization;
using GarmeDor.ScreenShapes.Properties;
using GarmeDor.PrimaryWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.PrimaryUserControls;
using GarmeDor.PrimaryOperations;
using ApplicationWrapper;
using ApplicationObjectOperations;
using ApplicationGeneral;

namespace GarmeDor.ScreenShapes
{
    public partial class frmMain : AppGeneralForm
    {
        public void CallCommand(AppDefs.CALL_COMMAND_FROM_MAIN command)
        {
            switch(command)
            {
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_TOOLTIPS:
                    ucToolTips_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_PUBLISH_SCENE:
                    ucPublish_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_DRAWING_TOOLBOX:
                    ucDrawingToolBox_ClickedUp(null, null, null);
				    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_WIN_FORMS_CONTROLS:
                    ucWinFormsToolbox_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_COLOR_FILTERS:
                    ucColorFilters_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_SHAPE_CONTROLLER:
                    ucShapeController_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_ROTATE_SHAPES:
                    ucRotateControl_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_SETTINGS:
                    ucSettings_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_LICENSE:
                    ucLicense_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_ONLINE_SUPPORT:
                    ucForum_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_HELP_AND_CONTACT:
                    ucHelpAndContact_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_EXIT:
                    ucExit_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_SAVE_SCENE_AS_PNG:
                    ucSaveSceneAsPNG_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_TAKE_SNAPSHOT_UNDER_SHAPE:
                    ucTakeSnapshotFromUnderTheShape_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_ENTER_TEXT:
                    ucEnterText_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_MAP_SCENE:
                    ucMapScene_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_MAGNIFIER_SHOW_HIDE:
                    ucMagnifier_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_COLOR_PICKER_SHOW_HIDE:
                    ucQuickColorPicker_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_COLOR_PICKER_FORM_SHOW_HIDE:
                    ucColorPicker_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_START_CLEAR_ALL_SHAPES:
                    ucClearAllShapes_ClickedUp(null, null, null);
                    break;
                default:
                    break;
            }
        }

        private void btnCollapsiblePanels_Click(object sender, EventArgs e)
        {
            try
            {
                _showHide = !_showHide;

                showShapes.ShowHidePanelsIncludingCollapsible(_showHide);
                createShapes.ShowHidePanelsIncludingCollapsible(_showHide);
                scenes.ShowHidePanelsIncludingCollapsible(_showHide);

                if (_showHide)
                {
                    btnCollapsiblePanels.BackgroundImage = Resources.viewAllCollapsibleRed4646;
                    toolTipInfo.SetToolTip(this.btnCollapsiblePanels, "Click to collapse and hide all collapsible panels!");
                }
                else
                {
                    btnCollapsiblePanels.BackgroundImage = Resources.viewAllCollapsible4646;
                    toolTipInfo.SetToolTip(this.btnCollapsiblePanels, "Click to expand and show all collapsible panels!");
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_VISIBILITY_FOR_COLLAPSIBLE_PANELS, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_VISIBILITY_FOR_COLLAPSIBLE_PANELS_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_VISIBILITY_FOR_COLLAPSIBLE_PANELS_TEXT);
                error.HandleError(true, false); 
            }
        }

        public void ucMagnifier_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                magnifierClassInfo.BMagnifierShowing = !magnifierClassInfo.BMagnifierShowing;

                if (magnifierClassInfo.BMagnifierShowing)
                    StartMagnifierForm();
                else
                    StopMagnifierForm();
            }
            catch
            {
                //do nothing
            }
        }

		public bool StartMagnifierForm()
		{
            try
            {
                if (AppCurrentContext.GetInstance().MouseTrappedMagnifier)
                {
                    return true;
                }

                if (AppPrimaryCurrentContext.GetInstance().MouseGrabber == null)
                {
					AppPrimaryCurrentContext.GetInstance().CreateAndStartMouseGrabber();
                }

				AppPrimaryCurrentContext.GetInstance().MouseGrabber.OnMouseActivityX += new MouseEventHandler(this.MouseAndKeyBoardHook_OnMouseActivityMagnifier);
                AppCurrentContext.GetInstance().MouseTrappedMagnifier = true;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_START_MAGNIFIER_FORM, AppDefs.ERROR_GUI_COULD_NOT_START_MAGNIFIER_FORM_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_START_MAGNIFIER_FORM_TEXT);
                return false;
            }

            return true;
		}

		public void MouseAndKeyBoardHook_OnMouseActivityMagnifier(Object sender, MouseEventArgs e)
		{
			try
			{
				_iLastMouseX = e.X;
                _iLastMouseY = e.Y;

                magnifierClassInfo.SettingXAndY = true;
                magnifierClassInfo.X = e.X;
                magnifierClassInfo.Y = e.Y;
                magnifierClassInfo.Sender = sender;
                magnifierClassInfo.ObjMouseEventArgs = e;
                magnifierClassInfo.SettingXAndY = false;
			}
			catch
			{
			}
		}

		public bool StopMagnifierForm()
		{
            try
            {
                if (AppCurrentContext.GetInstance().MouseTrappedMagnifier)
                {
                    if (AppPrimaryCurrentContext.GetInstance().MouseGrabber == null)
                    {
                        AppPrimaryCurrentContext.GetInstance().CreateAndStartMouseGrabber();
                    }

					AppPrimaryCurrentContext.GetInstance().MouseGrabber.OnMouseActivityX -= new MouseEventHandler(this.MouseAndKeyBoardHook_OnMouseActivityMagnifier);
                    AppCurrentContext.GetInstance().MouseTrappedMagnifier = false;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_STOP_MAGNIFIER_FORM, AppDefs.ERROR_GUI_COULD_NOT_STOP_MAGNIFIER_FORM_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_STOP_MAGNIFIER_FORM_TEXT);
                return false;
            }

            return true;
        }
        
        #region Main Form Context Menu Routines

        private void arrangeShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES_TEXT);
            error.HandleError(true, false); 
            if (!error.IsOkOrCancel) return;

            if (showShapes != null)
            {
                showShapes.ArrangeShapes();
            }
        }

        private void addAllPredefinedShapesToSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.addAllPredefinedShapesToSceneToolStripMenuItem_Click(null, null);
            }
        }

        #region Add Predefined Shape Routines

        private void addCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_CIRCLE);
            }
        }

        private void addEmptyCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_CIRCLE_EMPTY);
            }
        }

        private void addEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_ELLIPSE);
            }
        }

        private void addEmptyEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_ELLIPSE_EMPTY);
            }
        }

        private void addRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_RECTANGLE);
            }
        }

        private void addEmptyRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_RECTANGLE_EMPTY);
            }
        }

        private void addRhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_RHOMBUS);
            }
        }

        private void addEmptyRhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_RHOMBUS_EMPTY);
            }
        }

        private void addTrianglePointingUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_TRIANGLE_UP);
            }
        }

        private void addEmptyTriangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_TRIANGLE_UP_EMPTY);
            }
        }

        private void addTriangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_TRIANGLE_DOWN);
            }
        }

        private void addEmptyTriangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_TRIANGLE_DOWN_EMPTY);
            }
        }

        private void addTriangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_TRIANGLE_LEFT);
            }
        }

        private void addEmptyTriangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_TRIANGLE_LEFT_EMPTY);
            }
        }

        private void addTriangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_TRIANGLE_RIGHT);
            }
        }

        private void addEmptyTriangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_TRIANGLE_RIGHT_EMPTY);
            }
        }

        private void verticalLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_LINES_VERTICAL);
            }
        }

        private void horizontalLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_LINES_HORIZONTAL);
            }
        }

        private void parallelogramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_PARALLELOGRAM);
            }
        }

        private void parallelogramLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_PARALLELOGRAM_LEFT);
            }
        }

        private void parallelogramDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_PARALLELOGRAM_DOWN);
            }
        }

        private void parallelogramUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_PARALLELOGRAM_UP);
            }
        }

        private void trapezoidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_TRAPEZOID);
            }
        }

        private void trapezoidLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_TRAPEZOID_LEFT);
            }
        }

        private void trapezoidDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_TRAPEZOID_DOWN);
            }
        }

        private void trapezoidRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PREDEFINED_SHAPE_TRAPEZOID_RIGHT);
            }
        }
        #endregion

        private void closeAllShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            error = new AppError(AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_TEXT);
            error.HandleError(true, false); 
            if (!base.Error.IsOkOrCancel) return;

            if (showShapes != null)
            {
                showShapes.CloseAllShapes();
            }
        }

        #endregion

        #region Opacity Scroll Routine

        private void trackBarOpacity_Scroll(object sender, EventArgs e)
        {
            this.Opacity = (double)trackBarOpacity.Value / 255;
            lblOpacityMainForm.Text = "Opacity: " + Math.Ceiling(this.Opacity * 100) + "%";
        }
        #endregion

        #region Show Hide Address &Switch Bar Control Group Routines

        private void btnSwitchTopBar_Click(object sender, EventArgs e)
        {
            if (pnlAddress.Height < 50)
            {
                pnlAddress.Height = 64;
                btnSwitchTopBar.ImageIndex = 0;
            }
            else
            {
                pnlAddress.Height = 30;
                btnSwitchTopBar.ImageIndex = 1;
            }
        }
        #endregion

        #region Color Picker Show Hide Routine

        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        /// <param name="extra">unused</param>
        private void ucQuickColorPicker_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                if (showShapes != null)
                {
                    showShapes.ShowHideColorPicker();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER, AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        /// <param name="extra">unused</param>
        private void ucColorPicker_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                if (showShapes != null && showShapes.LastClickedShape != null)
                {
                    showShapes.ShowColorPickerIfNecessaryAndChangeProperties(showShapes.LastClickedShape);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM, AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_TEXT);
                error.HandleError(true, false);
            }
        }

        #endregion

        #region Clear All Shapes on Scene Control Group

        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        /// <param name="extra">unused</param>
        private void ucClearAllShapes_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                error = new AppError(AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_TEXT);
                error.HandleError(true, false); 
                if (!base.Error.IsOkOrCancel) return;

                if (showShapes != null)
                {
                    showShapes.CloseAllShapes();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES, AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_TEXT);
                error.HandleError(true, false); 
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
