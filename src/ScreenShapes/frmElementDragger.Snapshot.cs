/*
 * Handles the context-menu commands and child-control events of a shape window. The snapshot
 * commands hide the form and its context menu and pump the message loop until both are gone. They
 * then capture screen pixels and store them in the shared _imageHolder as both the original and
 * the filtered image, and ApplyPropertiesOnce(0, 0) is called afterwards. The clipboard and window
 * commands forward to _showShapes, and do nothing when it is null. The move and resize handlers
 * keep linked draggable controls lined up corner to corner, and clear alowEnterInControlMove while
 * they reposition so that the Move events this raises return early.
 */
using GarmeDor.PrimaryProjects;
using System;
using GarmeDor.ScreenShapes.UserControls;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using ApplicationGeneral;

namespace GarmeDor.ScreenShapes
{
    //-------------------------------------------------------------
    public partial class frmElementDragger : AppGeneralForm
    {
        //---------------------------------------------------------------------
        private void takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try{//debug
                // The snapshot path hides and shows the form, so a form that is already disposed
                // stops here.
                if (this.IsDisposed){ return; }

                // GetSnapshotUnderThisShape shows the form again in its finally block, so the form
                // is visible again before the image is stored.
                Bitmap snapshotRegion = GetSnapshotUnderThisShape();

                // The image holder is created on the first snapshot and reused after that.
                if (_imageHolder == null){
                    _imageHolder = new AppImageHolder();
                }
                // The same captured bitmap is passed as both the original and the filtered image.
                // Both must be set before ApplyPropertiesOnce runs, so that it works from the new
                // snapshot.
                _imageHolder.SetImage(snapshotRegion);
                _imageHolder.SetFilteredImage(snapshotRegion);
                ApplyPropertiesOnce(0, 0);
            } catch(Exception ex){
                // The exception's message and stack trace are added to the error details, and
                // HandleError(true) reports the failure instead of letting it reach the menu
                // event.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_TAKE_SNAPSHOT_FROM_UNDER_THE_SHAPE, AppDefs.ERROR_GUI_COULD_NOT_TAKE_SNAPSHOT_FROM_UNDER_THE_SHAPE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_TAKE_SNAPSHOT_FROM_UNDER_THE_SHAPE_TEXT);
                error.HandleError(true);
                return;
            }
        }
        //---------------------------------------------------------------------
        public Bitmap GetSnapshotUnderThisShape()
        {
            // There is no catch block. If the capture throws, the exception propagates after the
            // finally block runs, and this return is never reached.
            Bitmap result = null;
            try{//final
                // Both the form and its menu are hidden so that the desktop capture shows what
                // lies underneath them rather than the form itself.
                this.Hide();
                this.contextMenuStrip1.Hide();

                // The repeated DoEvents calls around a 100 ms sleep let the hide messages and the
                // repaint of the windows underneath be processed before the capture.
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Thread.Sleep(100);
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();

                // Keeps pumping messages until neither the menu nor the form reports itself
                // visible. The wait has no time limit.
                while (this.contextMenuStrip1.Visible || this.Visible){
                    Application.DoEvents();
                    Application.DoEvents();
                }

                // Captures a desktop area that starts at the form's Left/Top screen position and
                // has the form's Size.
                Bitmap snapshot = AppCaptureScreen.GetDesktopImageXY(this.Left, this.Top, 0, 0, this.Size);
                // The form's Region is passed along with the raw capture, and whatever that call
                // returns becomes the result.
                result = AppGuiFunction.SaveImageAccordingToRegion(snapshot, this.Region, this);
            }
            finally{
                // Runs on both success and failure, so the form is never left hidden.
                this.Show();
            }
            return result;
        }
        //----------------------------------------------------------------
        private void takeScreenSnapshotAndSetAsBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The outer finally block shows the form again, even after the catch block below
            // returns.
            try{//final
                try{//debug
                    this.Hide();
                    // The menu is hidden only if it exists. The wait loop below checks for null
                    // the same way.
                    if (contextMenuStrip1 != null) {
                        this.contextMenuStrip1.Hide();
                    }
                
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();
                    // This path uses a 50 ms pause between the message-pumping bursts, not the 100
                    // ms used for the shape snapshot.
                    Thread.Sleep(50);
                    Application.DoEvents();
                    Application.DoEvents();
                    Application.DoEvents();

                    while ((contextMenuStrip1 != null && this.contextMenuStrip1.Visible) || this.Visible){
                        Application.DoEvents();
                    }

                    // Captures the whole desktop rather than only the area under the shape.
                    Bitmap screenSnapshot = AppCaptureScreen.GetDesktopImage();
                    if (_imageHolder == null){
                        _imageHolder = new AppImageHolder();
                    }
                    _imageHolder.SetImage(screenSnapshot);
                    _imageHolder.SetFilteredImage(screenSnapshot);
                    ApplyPropertiesOnce(0, 0);
                } catch(Exception ex){
                    // Reports the failure and returns; the outer finally still shows the form.
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_TAKE_SCREEN_SNAPSHOT_AND_ASSIGN_IT_AS_BACKGROUND_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_TAKE_SCREEN_SNAPSHOT_AND_ASSIGN_IT_AS_BACKGROUND_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_TAKE_SCREEN_SNAPSHOT_AND_ASSIGN_IT_AS_BACKGROUND_IMAGE_TEXT);
                    error.HandleError(true);
                    return;
                }
            } finally {
                this.Show();
            }
        }
        //--------------------------------------------------------
        private void originalImageToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each clipboard item passes a different SAVE_BACKGROUND_IMAGE_MODE to the same
            // method. Without _showShapes the click does nothing.
            if (_showShapes != null){
                _showShapes.SaveBackgroundImageToClipboard(AppDefs.SAVE_BACKGROUND_IMAGE_MODE.ORIGINAL_TO_CLIPBOARD, this);
            }
        }

        private void filteredImageToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null){
                _showShapes.SaveBackgroundImageToClipboard(AppDefs.SAVE_BACKGROUND_IMAGE_MODE.FILTERED_TO_CLIPBOARD, this);
            }
        }

        private void filteredImageDependingOnRegionAndTranparencyKeyToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null){
                _showShapes.SaveBackgroundImageToClipboard(AppDefs.SAVE_BACKGROUND_IMAGE_MODE.FILTERED_WITH_REGION_AND_TRANSPARENCY_KEY_TO_CLIPBOARD, this);
            }
        }

        private void showSceneControllerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These three items open their windows through the main form reached via _showShapes.
            if (_showShapes != null){
                _showShapes.FrmMainForm.Call_ucShapeController_ClickedUp();
            }
        }

        private void showImageFiltersWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null){
                _showShapes.FrmMainForm.Call_ucColorFilters_ClickedUp();
            }
        }

        private void showImageRotateControllerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null){
                _showShapes.FrmMainForm.Call_ucRotateControl_ClickedUp();
            }
        }
        //--------------------------------------------------------
        public void DraggableWinFormsUserControlsMove(object sender, EventArgs e)
        {
            // This flag is false while the handlers here are moving partner controls. The Move
            // events raised by those moves therefore return at once instead of running this method
            // again.
            if (!alowEnterInControlMove){return;}
            //----------------------------------------------------------
            if (sender is ucDraggableWinFormsUserControl){
                // A handle with no Tag places its WinForms control at its own bottom-right corner,
                // and the partner at the control's bottom-right corner. For example, an 8x8 handle
                // at (10,20) puts the control at (18,28); if the control is 100x50, the partner
                // goes to (118,78).
                if (((ucDraggableWinFormsUserControl)sender).Tag == null)
                {
                    ucDraggableWinFormsUserControl draggable1 = (ucDraggableWinFormsUserControl)sender;

                    if (draggable1.WinFormsControl != null){
                        draggable1.WinFormsControl.Location = new Point(draggable1.Left + draggable1.Width, draggable1.Top + draggable1.Height);
                    }

                    if (draggable1.PartnerControl != null && draggable1.WinFormsControl != null){
                        // Only the partner move is guarded by the flag; the control move above it
                        // is not.
                        alowEnterInControlMove = false;
                        draggable1.PartnerControl.Location = new Point(draggable1.WinFormsControl.Left + draggable1.WinFormsControl.Width, draggable1.WinFormsControl.Top + draggable1.WinFormsControl.Height);
                        alowEnterInControlMove = true;
                    }
                }
                else if (((ucDraggableWinFormsUserControl)sender).Tag.ToString().Equals("I AM SECOND"))
                {
                    // An "I AM SECOND" handle mirrors this: the control's bottom-right corner
                    // meets the handle's top-left, and the partner's bottom-right meets the
                    // control's top-left. A handle at (118,78) with a 100x50 control puts the
                    // control at (18,28), and an 8x8 partner at (10,20).
                    ucDraggableWinFormsUserControl draggable2 = (ucDraggableWinFormsUserControl)sender;

                    if (draggable2.WinFormsControl != null){
                        draggable2.WinFormsControl.Location = new Point(draggable2.Left - draggable2.WinFormsControl.Width, draggable2.Top - draggable2.WinFormsControl.Height);
                    }

                    if (draggable2.PartnerControl != null && draggable2.WinFormsControl != null){
                        alowEnterInControlMove = false;
                        draggable2.PartnerControl.Location = new Point(draggable2.WinFormsControl.Left - draggable2.PartnerControl.Width, draggable2.WinFormsControl.Top - draggable2.PartnerControl.Height);
                        alowEnterInControlMove = true;
                    }

                } else if (((ucDraggableWinFormsUserControl)sender).Tag.ToString().Equals("I AM SIZER"))
                {
                    // An "I AM SIZER" handle puts partner 1 against its top-left corner and
                    // partner 2 at its bottom-right corner. Any other Tag text is ignored.
                    ucDraggableWinFormsUserControl s = (ucDraggableWinFormsUserControl)sender;
                    ucDraggableWinFormsUserControl s1 = s.WhenSizerPartner1;
                    ucDraggableWinFormsUserControl s2 = s.WhenSizerPartner2;

                    if (s1 != null && s2 != null){
                        alowEnterInControlMove = false;
                            s1.Location = new Point(s.Left - s1.Width,  s.Top - s1.Height);
                            s2.Location = new Point(s.Left + s.Width, s.Top + s.Height);
                        alowEnterInControlMove = true;
                    }
                } 
            } 
        }

        public void WinFormsMouseDown(object sender, MouseEventArgs e)
        {
            // Mouse-down events and scroll events are both routed to the click handler, so they
            // also select the control.
            this.WinFormsControlClick(sender, e);
        }
        
        public void ScrollBarScroll(object sender, ScrollEventArgs e)
        {
            this.WinFormsControlClick(sender, e);
        }
        
        //---------------------------------------------------------
        public void WinFormsControlClick(object sender, EventArgs e)
        {
            if (_showShapes != null && sender is Control)
            {
                // Records the control as the last clicked one and as the last clicked container,
                // and tells the properties window about it. The current Ticks value is stored with
                // it.
                _showShapes.LastClickedWinFormsControl = (Control)sender;
                _showShapes.NotifyWinFormsControlPropertiesWindowOfNewControl((Control)sender);
                _showShapes.LastClickedControlAsContainer = (Control)sender;
                _showShapes.LastClickedControlAsContainerTicks = DateTime.Now.Ticks;
            }

            if (sender is AppMyButton)
            {
                AppMyButton b = (AppMyButton)sender;

                // A button can show its stored message or navigate to its URL. Navigation needs
                // both _showShapes and FrmMainForm to be set.
                if (b.Click_Event == AppPrimaryWrapperDefinitions.BUTTON_CLICK_ACTION_TYPE.Action_ShowMessageBox) {
                    MessageBox.Show(b.Click_Event_MessageBox);
                } else if (b.Click_Event == AppPrimaryWrapperDefinitions.BUTTON_CLICK_ACTION_TYPE.Action_NavigateToURL
                	&& _showShapes != null && _showShapes.FrmMainForm != null) {
                    _showShapes.FrmMainForm.NavigateToShapeOrSceneURL(b.Click_Event_Follow_URL);
                }
            } else if (sender is AppMyLinkLabel) {
                AppMyLinkLabel b = (AppMyLinkLabel)sender;

                // A link label uses its own action type enum but follows the same two actions as a
                // button.
                if (b.Click_Event == AppPrimaryWrapperDefinitions.LINK_LABEL_CLICK_ACTION_TYPE.Action_ShowMessageBox) {
                    MessageBox.Show(b.Click_Event_MessageBox);
                } else if (b.Click_Event == AppPrimaryWrapperDefinitions.LINK_LABEL_CLICK_ACTION_TYPE.Action_NavigateToURL
                    && _showShapes != null && _showShapes.FrmMainForm != null){
                    _showShapes.FrmMainForm.NavigateToShapeOrSceneURL(b.Click_Event_Follow_URL);
                }
            } else if (sender is AppMyDateTimePicker){
                ((AppMyDateTimePicker)sender).Refresh();
            }
        }

        //---------------------------------------------------------------
        public void MakeAllControlsInsideTheTabVisible(Control sender)
        {
            // A tab control has every TabPage it contains processed, and a TabPage is processed
            // directly. Other senders are ignored.
            if (sender is AppMyTabControl)
            {
                foreach (Control ctrl in ((AppMyTabControl)sender).Controls)
                {
                    if (ctrl is TabPage){
                        this.MakeTabPageControlsVisible((TabPage)ctrl);
                    }
                }
            } else if (sender is TabPage){
                this.MakeTabPageControlsVisible((TabPage)sender);
            }
        }

        public void MakeTabPageControlsVisible(TabPage sender)
        {
            foreach (Control ctrl1 in sender.Controls)
            {
                // Only children of draggable wrappers placed directly on the page are affected.
                if (ctrl1 is ucDraggableWinFormsUserControl)
                {
                    foreach (Control ctrl2 in ctrl1.Controls)
                    {
                        // A child is made visible if it is an AppMyPictureBox or is not a
                        // PictureBox at all. So a plain PictureBox keeps its current visibility.
                        if (ctrl2 is AppMyPictureBox || ctrl2 is PictureBox == false){
                            ctrl2.Visible = true;
                        }
                    }
                }
            }
        }

        public void DraggableWinFormsControlResize(object sender, EventArgs e)
        {
            if(sender is ucDraggableWinFormsUserControl)
            {
                ucDraggableWinFormsUserControl d = (ucDraggableWinFormsUserControl)sender;

                // Resizing keeps the sizer partners at the control's corners, using the same
                // placement as the "I AM SIZER" move branch. The flag stops their Move events from
                // cascading.
                if (d.WhenSizerPartner1 != null){
                    alowEnterInControlMove = false;
                    d.WhenSizerPartner1.Location = new Point(d.Left - d.WhenSizerPartner1.Width, d.Top - d.WhenSizerPartner1.Height);
                    alowEnterInControlMove = true;
                }

                if (d.WhenSizerPartner2 != null){
                    alowEnterInControlMove = false;
                    d.WhenSizerPartner2.Location = new Point(d.Left + d.Width, d.Top + d.Height);
                    alowEnterInControlMove = true;
                }

                // When the wrapper has more than one child, the child at index 1 is sent to the
                // properties window.
                if (_showShapes != null && ((ucDraggableWinFormsUserControl)sender).Controls.Count > 1){
                    _showShapes.NotifyWinFormsControlPropertiesWindowOfNewControl(((ucDraggableWinFormsUserControl)sender).Controls[1]);
                }
            }
        }
    }
}
