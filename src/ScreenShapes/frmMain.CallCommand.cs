/*
 * Dispatches commands from the main window and handles its own buttons and context menu: showing
 * or hiding panels, a mouse-driven magnifier, adding predefined shapes, closing shapes, opacity
 * and the top bar height. CallCommand maps each AppDefs.CALL_COMMAND_FROM_MAIN value onto the
 * matching ClickedUp handler, so a command behaves like a click on that control. Most shape
 * actions go to the showShapes container and do nothing when it is null. The magnifier shares
 * state through two singletons: AppCurrentContext.MouseTrappedMagnifier records whether this form
 * is subscribed to the mouse grabber owned by AppPrimaryCurrentContext. The handler writes each
 * mouse position into magnifierClassInfo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.Serialization;
using GarmeDor.ScreenShapes.Properties;
using GarmeDor.PrimaryProjects;
using ApplicationWrapper;
using ApplicationGeneral;

namespace GarmeDor.ScreenShapes
{
    public partial class frmMain : AppGeneralForm
    {
        /// <summary>
        /// Runs the action for a command as if its control had been clicked. Each case passes null
        /// for sender, event args and extra. The handlers shown in this class never read those
        /// arguments, so null is enough for them. Any value without a case, including values added
        /// to the enum later, falls to default and does nothing.
        /// </summary>
        public void CallCommand(AppDefs.CALL_COMMAND_FROM_MAIN command)
        {
            // Each case calls one handler and breaks. A new command needs its own case here or it
            // is silently ignored.
            switch(command)
            {
                case AppDefs.CALL_COMMAND_FROM_MAIN.TOOLTIPS:
                    ucToolTips_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.PUBLISH:
                    ucPublish_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.DRAWING_TOOLBOX:
                    ucDrawingToolBox_ClickedUp(null, null, null);
				    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.WINDOWS_FORMS_CONTROLS:
                    ucWinFormsToolbox_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.IMAGE_FILTERS:
                    ucColorFilters_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.SCENE_CONTROLER:
                    ucShapeController_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.IMAGE_ROTATOR:
                    ucRotateControl_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.SETTINGS_WINDOW:
                    ucSettings_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.LICENSE_WINDOW:
                    ucLicense_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.FORUM:
                    ucForum_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.CONTACT_AND_HELP:
                    ucHelpAndContact_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUIT:
                    ucExit_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.SAVE_SCENE_AS_IMAGE:
                    ucSaveSceneAsPNG_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.TAKE_SCREENSHOT_BASED_ON_SHAPE:
                    ucTakeSnapshotFromUnderTheShape_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.ENTER_TEXT:
                    ucEnterText_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.FULL_MAP:
                    ucMapScene_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.MAGNIFIER:
                    ucMagnifier_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.QUICK_COLOR_PICKER:
                    ucQuickColorPicker_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.COLOR_PICKER:
                    ucColorPicker_ClickedUp(null, null, null);
                    break;
                case AppDefs.CALL_COMMAND_FROM_MAIN.CLEAR_ALL_SHAPES:
                    ucClearAllShapes_ClickedUp(null, null, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Toggles every collapsible panel in the three shape containers at once and updates this
        /// button to match.
        /// </summary>
        private void btnCollapsiblePanels_Click(object sender, EventArgs e)
        {
            try
            {
                // _showHide holds the state after the click: true means the panels are now shown.
                // Every click flips it, so two clicks restore the start.
                _showHide = !_showHide;

                // All three containers get the same flag so they stay in step. Calling only one
                // would leave them out of sync with the button.
                showShapes.ShowHidePanelsIncludingCollapsible(_showHide);
                createShapes.ShowHidePanelsIncludingCollapsible(_showHide);
                scenes.ShowHidePanelsIncludingCollapsible(_showHide);

                // The icon and tooltip describe what the next click will do. While the panels are
                // shown, the red icon and the collapse text are used.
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
                // The exception message and stack trace are joined with a space and passed as the
                // error details. The panel state may be partly switched if a container threw.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_VISIBILITY_FOR_COLLAPSIBLE_PANELS, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_VISIBILITY_FOR_COLLAPSIBLE_PANELS_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_VISIBILITY_FOR_COLLAPSIBLE_PANELS_TEXT);
                error.HandleError(true, false); 
            }
        }

        /// <summary>
        /// Flips magnifierClassInfo.BMagnifierShowing and then starts or stops mouse tracking to
        /// match the new value. The parameters are not used, so CallCommand can pass nulls. Any
        /// exception is swallowed, and the flag keeps its flipped value even if start or stop
        /// returned false.
        /// </summary>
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

		/// <summary>
		/// Subscribes this form to mouse activity from the shared mouse grabber so the magnifier
		/// follows the pointer. Returns true when tracking is active and false when an exception
		/// was caught. In that case an AppError is built but HandleError is not called here.
		/// </summary>
		public bool StartMagnifierForm()
		{
            try
            {
                // If tracking is already on, the method returns early. This stops a second
                // subscription, which would run the handler twice for every mouse event and need
                // two unsubscribes to remove.
                if (AppCurrentContext.GetInstance().MouseTrappedMagnifier)
                {
                    return true;
                }

                // The grabber is created on first use, so the += below always has an object to
                // attach to.
                if (AppPrimaryCurrentContext.GetInstance().MouseGrabber == null)
                {
					AppPrimaryCurrentContext.GetInstance().CreateAndStartMouseGrabber();
                }

				AppPrimaryCurrentContext.GetInstance().MouseGrabber.OnMouseActivityX += new MouseEventHandler(this.MouseAndKeyBoardHook_OnMouseActivityMagnifier);
                // The flag is set only after the subscription succeeded. StopMagnifierForm relies
                // on it to decide whether there is anything to remove.
                AppCurrentContext.GetInstance().MouseTrappedMagnifier = true;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_START_MAGNIFIER_FORM, AppDefs.ERROR_GUI_COULD_NOT_START_MAGNIFIER_FORM_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_START_MAGNIFIER_FORM_TEXT);
                return false;
            }

            return true;
		}

		/// <summary>
		/// Mouse grabber callback: stores the latest pointer position and the raw event for the
		/// magnifier. Exceptions are swallowed so a failure here never goes back into the grabber's
		/// event raise.
		/// </summary>
		public void MouseAndKeyBoardHook_OnMouseActivityMagnifier(Object sender, MouseEventArgs e)
		{
			try
			{
				// _iLastMouseX and _iLastMouseY keep the last position on the form itself,
				// separate from magnifierClassInfo.
				_iLastMouseX = e.X;
                _iLastMouseY = e.Y;

                // SettingXAndY is raised before and lowered after the writes, bracketing X, Y,
                // Sender and ObjMouseEventArgs as one update. Any new field written here belongs
                // inside that bracket.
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

		/// <summary>
		/// Removes the magnifier's mouse subscription and clears the tracking flag. It returns true
		/// when the flag was already off, so calling it twice is harmless. It returns false only
		/// when an exception was caught.
		/// </summary>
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

					// A new delegate works for removal because .NET delegates compare equal when
					// they point to the same method on the same target object. The handler added
					// in StartMagnifierForm is therefore found and removed.
					AppPrimaryCurrentContext.GetInstance().MouseGrabber.OnMouseActivityX -= new MouseEventHandler(this.MouseAndKeyBoardHook_OnMouseActivityMagnifier);
                    // The flag is cleared only after the handler was removed, so a later
                    // StartMagnifierForm subscribes again instead of returning early.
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

        /// <summary>
        /// Asks for confirmation and then lets showShapes rearrange all its shapes.
        /// </summary>
        private void arrangeShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The AppError is built with the question type, so HandleError shows it as a question.
            // The user's answer is then read from IsOkOrCancel.
            error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES_DETAILS, AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES_TEXT);
            error.HandleError(true, false); 
            // If the answer is not OK, the handler returns without touching any shape.
            if (!error.IsOkOrCancel) return;

            if (showShapes != null)
            {
                showShapes.ArrangeShapes();
            }
        }

        /// <summary>
        /// Reuses the container's own menu handler, passing null for its sender and args, so both
        /// menus run the same code.
        /// </summary>
        private void addAllPredefinedShapesToSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.addAllPredefinedShapesToSceneToolStripMenuItem_Click(null, null);
            }
        }

        #region Add Predefined Shape Routines

        /// <summary>
        /// Each handler in this region passes one PREDEFINED_SHAPE value to
        /// AddPredefinedShapeBasedOnFormLocationAndColorValues. As the name says, the shape is
        /// placed and coloured from the form's location and colour values. When showShapes is null,
        /// nothing is added.
        /// </summary>
        private void addCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.CIRCLE);
            }
        }

        /// <summary>
        /// The EMPTY_ values are separate enum members with their own menu items. Each filled shape
        /// has a matching EMPTY_ handler next to it.
        /// </summary>
        private void addEmptyCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE);
            }
        }

        private void addEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.ELLIPSE);
            }
        }

        private void addEmptyEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE);
            }
        }

        private void addRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.RECTANGLE);
            }
        }

        private void addEmptyRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE);
            }
        }

        private void addRhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.RHOMBUS);
            }
        }

        private void addEmptyRhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS);
            }
        }

        /// <summary>
        /// The triangle handlers cover four directions, and each direction has a filled and an
        /// EMPTY_ variant. That makes eight handlers with eight different enum values.
        /// </summary>
        private void addTrianglePointingUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP);
            }
        }

        private void addEmptyTriangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP);
            }
        }

        private void addTriangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN);
            }
        }

        private void addEmptyTriangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN);
            }
        }

        private void addTriangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT);
            }
        }

        private void addEmptyTriangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT);
            }
        }

        private void addTriangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT);
            }
        }

        private void addEmptyTriangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT);
            }
        }

        /// <summary>
        /// The line, parallelogram and trapezoid handlers follow the same pattern but have no
        /// EMPTY_ variants.
        /// </summary>
        private void verticalLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.VERTICAL_LINES);
            }
        }

        private void horizontalLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.HORIZONTAL_LINES);
            }
        }

        private void parallelogramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM);
            }
        }

        private void parallelogramLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_LEFT);
            }
        }

        private void parallelogramDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_DOWN);
            }
        }

        private void parallelogramUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_UP);
            }
        }

        private void trapezoidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.TRAPEZOID);
            }
        }

        private void trapezoidLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.TRAPEZOID_LEFT);
            }
        }

        private void trapezoidDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.TRAPEZOID_DOWN);
            }
        }

        private void trapezoidRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showShapes != null)
            {
                showShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.TRAPEZOID_RIGHT);
            }
        }
        #endregion

        /// <summary>
        /// Asks the same close-all question as ucClearAllShapes_ClickedUp and closes every shape
        /// only if the answer allows it. Unlike that handler, it has no try/catch, so an exception
        /// from CloseAllShapes is not turned into an AppError.
        /// </summary>
        private void closeAllShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            error = new AppError(AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_TEXT);
            error.HandleError(true, false); 
            // The answer is read through base.Error, not through the local error field set just
            // above.
            if (!base.Error.IsOkOrCancel) return;

            if (showShapes != null)
            {
                showShapes.CloseAllShapes();
            }
        }

        #endregion

        #region Opacity Scroll Routine

        /// <summary>
        /// Maps the track bar value onto form opacity by dividing by 255. Example: 128 gives
        /// 128/255 ≈ 0.502, and the label shows Ceiling(50.2) = 51%. A value of 255 gives 1.0,
        /// shown as 100%.
        /// </summary>
        private void trackBarOpacity_Scroll(object sender, EventArgs e)
        {
            // The cast to double comes before the division. Without it, integer division would
            // give 0 for every value below 255 and hide the form.
            this.Opacity = (double)trackBarOpacity.Value / 255;
            // Ceiling rounds up, so any opacity above zero shows at least 1% rather than 0%.
            lblOpacityMainForm.Text = "Opacity: " + Math.Ceiling(this.Opacity * 100) + "%";
        }
        #endregion

        #region Show Hide Address &Switch Bar Control Group Routines

        /// <summary>
        /// Switches the address panel between a tall height of 64 and a short height of 30 and
        /// swaps the button image to match. Any height under 50 counts as short. For example, a
        /// panel resized elsewhere to 40 becomes 64 on the next click, and one at 64 becomes 30.
        /// </summary>
        private void btnSwitchTopBar_Click(object sender, EventArgs e)
        {
            if (pnlAddress.Height < 50)
            {
                pnlAddress.Height = 64;
                // Image index 0 goes with the tall panel and index 1 with the short one. The
                // ImageList order must keep that pairing.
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
            // Delegates the show or hide toggle to the container. A null showShapes makes this a
            // no-op, and any exception is reported as an AppError.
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
            // Opens the full colour picker for the last clicked shape only.
            try
            {
                // Both checks are needed: a container with no clicked shape yet makes the command
                // do nothing, rather than passing null on.
                if (showShapes != null && showShapes.LastClickedShape != null)
                {
                    showShapes.ShowColorPickerIfNecessaryAndChangeProperties(showShapes.LastClickedShape);
                }
            }
            catch (Exception ex)
            {
                // The stack trace comes before the message in the details here, the reverse of the
                // quick picker handler's order.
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
            // Same confirmation flow as the context menu's close-all item, but wrapped in
            // try/catch so a failure in CloseAllShapes is reported through AppError.
            try
            {
                error = new AppError(AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES, AppPrimaryDefs.ERROR_TYPE_QUESTION, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS, AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_TEXT);
                error.HandleError(true, false); 
                // Returning here leaves all shapes open when the user declines.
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

        /// <summary>
        /// Standard form disposal: components is disposed only when called from Dispose and not
        /// from a finalizer. The base class is always called so the form's own handles are
        /// released.
        /// </summary>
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
