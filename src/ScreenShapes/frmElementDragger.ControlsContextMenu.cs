/*
 * Handles the context menu shown on controls placed on the element dragger form: showing
 * properties, marking a container, arranging, removing, reordering, copying and pasting. Every
 * handler first resolves the clicked control through SelectedAddedControl. It then acts either on
 * that control or on its parent, which is normally the draggable wrapper, and on the wrapper's
 * parent, which is the container holding it. Copy builds a full duplicate at once with
 * DuplicateIMyControl, which copies the top control's properties and then re-adds each wrapped
 * child through HandleContainedControlsInElementDragger and AddControlToMe. The duplicate is kept
 * in the clipboard fields of the shared _showShapes object, and Paste reads it from there. Most
 * handlers catch any exception and report it through the shared error field instead of letting it
 * escape the event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes.UserControls;
using ApplicationGeneral;

namespace GarmeDor.ScreenShapes
{
    public partial class frmElementDragger : AppGeneralForm
    {
        /// <summary>
        /// The added control the menu was opened on (a numeric up-down passes its menu to its edit box and spinner: the control is their parent)
        /// </summary>
        private Control SelectedAddedControl()
        {
            // SourceControl is the control the menu was opened over. When the menu was shown
            // without one it is null, and that null is returned unchanged.
            Control selectedControl = this.ctxMenuAddedControl.SourceControl;
            // Only one level is climbed. A click on an inner part that is not an IMyControl, whose
            // parent is one, returns the parent. A control that is neither an IMyControl nor the
            // child of one is returned as it is, so callers that need an IMyControl still test for
            // it.
            if (selectedControl != null && !(selectedControl is IMyControl) && selectedControl.Parent is IMyControl)
            {
                selectedControl = selectedControl.Parent;
            }
            return selectedControl;
        }

        /// <summary>
        /// Opens the properties window for the clicked control. The handler has no try block, and
        /// it does nothing while _showShapes is not set.
        /// </summary>
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // We will open the Property Window for this screen object

            if (_showShapes != null)
            {
                // The resolved control is passed, not the raw SourceControl, so a click on an
                // inner part of a composite control opens the properties of the whole control.
                _showShapes.ShowPropertiesWindowForAddedControls(SelectedAddedControl());
            }
        }

        /// <summary>
        /// Records the clicked control as the current container in _showShapes; this handler has no
        /// try block either.
        /// </summary>
        private void selectThisAsTheCurrentContainerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null)
            {
                _showShapes.LastClickedControlAsContainer = SelectedAddedControl();
                // The choice is stamped with the current time in ticks (100-nanosecond units), so
                // the stored container carries the moment it was picked.
                _showShapes.LastClickedControlAsContainerTicks = DateTime.Now.Ticks;
            }
        }

        /// <summary>
        /// Re-creates inside theParentControl the controls that sourceControl holds in draggable
        /// wrappers. Only direct children of sourceControl that are ucDraggableWinFormsUserControl
        /// are visited, and within each wrapper only its direct children; any other child of
        /// sourceControl is skipped. For example, a panel holding wrappers at (10,20) and (150,20)
        /// yields two AddControlToMe calls into theParentControl, with ActualLocationX/Y set to
        /// 10,20 and then 150,20.
        /// </summary>
        public void HandleContainedControlsInElementDragger(Control theParentControl, Control sourceControl)
        {
            foreach (Control loopControl in sourceControl.Controls)
            {
                if (loopControl is ucDraggableWinFormsUserControl)
                {
                    // A child's Location is relative to its wrapper, so the wrapper's own Location
                    // is the position that matters inside the container.
                    foreach (Control loopControlFromUCDraggable in loopControl.Controls)
                    {
                        // the original is passed on (a copy has no children): AddControlToMe copies it with its children, at its wrapper's place
                        if (loopControlFromUCDraggable is IMyControl)
                        {
                            ((IMyControl)loopControlFromUCDraggable).ActualLocationX = loopControl.Location.X;
                            ((IMyControl)loopControlFromUCDraggable).ActualLocationY = loopControl.Location.Y;
                        }
                        // The type tests are separate ifs, not an else-if chain, so a control is
                        // passed to AddControlToMe once for each listed type it matches. A wrapped
                        // IMyControl of an unlisted type gets its actual location set but is not
                        // added.
                        if (loopControlFromUCDraggable is AppMyButton)
                        {
                            AppMyButton newControl = (AppMyButton)loopControlFromUCDraggable;
                            // Every branch makes the same call with the flags true and false and
                            // with theParentControl as the target; only the static type of the
                            // passed control differs.
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyCheckbox)
                        {
                            AppMyCheckbox newControl = (AppMyCheckbox)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyRadioButton)
                        {
                            AppMyRadioButton newControl = (AppMyRadioButton)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyCombobox)
                        {
                            AppMyCombobox newControl = (AppMyCombobox)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyDateTimePicker)
                        {
                            AppMyDateTimePicker newControl = (AppMyDateTimePicker)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyHScrollBar)
                        {
                            AppMyHScrollBar newControl = (AppMyHScrollBar)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyVScrollBar)
                        {
                            AppMyVScrollBar newControl = (AppMyVScrollBar)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyLinkLabel)
                        {
                            AppMyLinkLabel newControl = (AppMyLinkLabel)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyLabel)
                        {
                            AppMyLabel newControl = (AppMyLabel)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyProgressBar)
                        {
                            AppMyProgressBar newControl = (AppMyProgressBar)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyTextBox)
                        {
                            AppMyTextBox newControl = (AppMyTextBox)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyRichTextBox)
                        {
                            AppMyRichTextBox newControl = (AppMyRichTextBox)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyCheckedListBox)
                        {
                            AppMyCheckedListBox newControl = (AppMyCheckedListBox)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyListBox)
                        {
                            AppMyListBox newControl = (AppMyListBox)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        // Container types such as group boxes, panels and tab controls are passed
                        // on like any other control; whatever they hold is left to AddControlToMe.
                        if (loopControlFromUCDraggable is AppMyGroupBox)
                        {
                            AppMyGroupBox newControl = (AppMyGroupBox)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyNumericUpDown)
                        {
                            AppMyNumericUpDown newControl = (AppMyNumericUpDown)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyPictureBox)
                        {
                            AppMyPictureBox newControl = (AppMyPictureBox)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyPanel)
                        {
                            AppMyPanel newControl = (AppMyPanel)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyTabControl)
                        {
                            AppMyTabControl newControl = (AppMyTabControl)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyMonthCalendar)
                        {
                            AppMyMonthCalendar newControl = (AppMyMonthCalendar)loopControlFromUCDraggable;
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }
                        if (loopControlFromUCDraggable is AppMyTreeView)
                        {
                            AppMyTreeView newControl = (AppMyTreeView)loopControlFromUCDraggable;
                            // Tree views are the last listed type; a wrapped control of a type
                            // missing from this list is skipped.
                            this.AddControlToMe(newControl, true, false, theParentControl);
                        }

                    } // for
                }
            }
        } // HandleContainedControlsInElementDragger

        /// <summary>
        /// Arranges every control in the same container as the clicked one. The clicked control's
        /// parent is the wrapper it sits in, and the wrapper's parent is the container that is
        /// handed to ArrangeControls.
        /// </summary>
        private void arrangeAllControlsLeftToRightAndThenTopToBottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_showShapes != null && sender != null)
                {
                    Control selectedControl = SelectedAddedControl();

                    // Both levels must exist. A control without a grandparent is left alone and
                    // nothing is arranged.
                    if (selectedControl.Parent != null && selectedControl.Parent.Parent != null)
                    {
                        _showShapes.ArrangeControls(selectedControl.Parent.Parent);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one thrown inside ArrangeControls, becomes an AppError
                // that carries the exception message and stack trace, and it is handled at once.
                // The other handlers below use the same pattern with their own error codes.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CONTROLS,
                    AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CONTROLS_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CONTROLS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Removes the clicked control from the design surface by taking its wrapper, and the
        /// wrapper's partner controls, out of the container that holds them.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_showShapes != null && sender != null)
                {
                    Control selectedControl = SelectedAddedControl();

                    if (selectedControl.Parent != null && selectedControl.Parent.Parent != null)
                    {
                        // Only a control that sits in a draggable wrapper is removed; any other
                        // control falls through with no effect.
                        if (selectedControl.Parent is ucDraggableWinFormsUserControl)
                        {
                            ucDraggableWinFormsUserControl ucControl = (ucDraggableWinFormsUserControl)selectedControl.Parent;
                            // The partner controls are expected in the same container as the
                            // wrapper, so they are taken out of that collection as well. Each
                            // partner is checked for null first, because a wrapper may have none.
                            if (ucControl.WhenSizerPartner1 != null)
                            {
                                selectedControl.Parent.Parent.Controls.Remove(ucControl.WhenSizerPartner1);
                            }
                            if (ucControl.WhenSizerPartner2 != null)
                            {
                                selectedControl.Parent.Parent.Controls.Remove(ucControl.WhenSizerPartner2);
                            }
                            // The wrapper goes last, and the selected control leaves the container
                            // with it, since it is the wrapper's child.
                            selectedControl.Parent.Parent.Controls.Remove(ucControl);
                        }        
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_CONTROL,
                    AppDefs.ERROR_GUI_COULD_NOT_REMOVE_CONTROL_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Raises the wrapper and its partners to the top of the z-order. The partners are raised
        /// first and the wrapper last, so the wrapper ends above them. For example, starting from
        /// back to front W, P1, P2, X, the three calls leave X, P1, P2, W.
        /// </summary>
        private void bringToFrontToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (_showShapes != null && sender != null)
                {
                    Control selectedControl = SelectedAddedControl();

                    if (selectedControl.Parent != null)
                    {
                        // The parent is cast without a type test. If the parent is not a draggable
                        // wrapper, the cast throws and the catch below reports it.
                        ucDraggableWinFormsUserControl ucControl = (ucDraggableWinFormsUserControl)selectedControl.Parent;
                        if (ucControl.WhenSizerPartner1 != null)
                        {
                            ucControl.WhenSizerPartner1.BringToFront();
                        }
                        if (ucControl.WhenSizerPartner2 != null)
                        {
                            ucControl.WhenSizerPartner2.BringToFront();
                        }
                        selectedControl.Parent.BringToFront();      
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_BRING_TO_FRONT,
                    AppDefs.ERROR_GUI_COULD_NOT_BRING_TO_FRONT_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_BRING_TO_FRONT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Sends the wrapper and its partners to the bottom of the z-order, with the wrapper sent
        /// last so it ends behind them. For example, starting from back to front W, P1, P2, X, the
        /// calls leave W, P2, P1, X.
        /// </summary>
        private void sendToBackToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (_showShapes != null && sender != null)
                {
                    Control selectedControl = SelectedAddedControl();

                    if (selectedControl.Parent != null)
                    {
                        // This is the same unchecked cast as in bring to front; a parent that is
                        // not a wrapper is reported through the catch.
                        ucDraggableWinFormsUserControl ucControl = (ucDraggableWinFormsUserControl)selectedControl.Parent;
                        if (ucControl.WhenSizerPartner1 != null)
                        {
                            ucControl.WhenSizerPartner1.SendToBack();
                        }
                        if (ucControl.WhenSizerPartner2 != null)
                        {
                            ucControl.WhenSizerPartner2.SendToBack();
                        }
                        selectedControl.Parent.SendToBack();      
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SEND_TO_BACK,
                    AppDefs.ERROR_GUI_COULD_NOT_SEND_TO_BACK_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SEND_TO_BACK_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Builds a duplicate of sourceControl. The matching AppWinFormsControlOperations copier
        /// produces the new top control, and HandleContainedControlsInElementDragger then fills it
        /// from the source's wrapped children. Returns null when sourceControl is none of the
        /// listed types. Only the first matching branch runs, so a type must be tested before any
        /// listed type it derives from.
        /// </summary>
        public IMyControl DuplicateIMyControl(IMyControl sourceControl)
        {
            IMyControl returnValue = null;

            if (sourceControl is AppMyButton)
            {
                returnValue = AppWinFormsControlOperations.CopyButtonProperties((AppMyButton)sourceControl);
                // The new control is the target and the original is the source, so the children
                // are read from the original.
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyButton)sourceControl);
            }
            else if (sourceControl is AppMyCheckbox)
            {
                returnValue = AppWinFormsControlOperations.CopyCheckBoxProperties((AppMyCheckbox)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyCheckbox)sourceControl);
            }
            else if (sourceControl is AppMyRadioButton)
            {
                returnValue = AppWinFormsControlOperations.CopyRadioButtonProperties((AppMyRadioButton)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyRadioButton)sourceControl);
            }
            else if (sourceControl is AppMyCombobox)
            {
                returnValue = AppWinFormsControlOperations.CopyComboBoxProperties((AppMyCombobox)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyCombobox)sourceControl);
            }
            else if (sourceControl is AppMyDateTimePicker)
            {
                returnValue = AppWinFormsControlOperations.CopyDateTimePickerProperties((AppMyDateTimePicker)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyDateTimePicker)sourceControl);
            }
            else if (sourceControl is AppMyHScrollBar)
            {
                returnValue = AppWinFormsControlOperations.CopyMyHScrollBarProperties((AppMyHScrollBar)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyHScrollBar)sourceControl);
            }
            else if (sourceControl is AppMyVScrollBar)
            {
                returnValue = AppWinFormsControlOperations.CopyMyVScrollBarProperties((AppMyVScrollBar)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyVScrollBar)sourceControl);
            }
            else if (sourceControl is AppMyLinkLabel)
            {
                returnValue = AppWinFormsControlOperations.CopyMyLinkLabelProperties((AppMyLinkLabel)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyLinkLabel)sourceControl);
            }
            else if (sourceControl is AppMyLabel)
            {
                returnValue = AppWinFormsControlOperations.CopyMyLabelProperties((AppMyLabel)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyLabel)sourceControl);
            }
            else if (sourceControl is AppMyProgressBar)
            {
                returnValue = AppWinFormsControlOperations.CopyProgressBarProperties((AppMyProgressBar)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyProgressBar)sourceControl);
            }
            else if (sourceControl is AppMyTextBox)
            {
                returnValue = AppWinFormsControlOperations.CopyTextBoxProperties((AppMyTextBox)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyTextBox)sourceControl);
            }
            else if (sourceControl is AppMyRichTextBox)
            {
                returnValue = AppWinFormsControlOperations.CopyRichTextBoxProperties((AppMyRichTextBox)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyRichTextBox)sourceControl);
            }
            else if (sourceControl is AppMyCheckedListBox)
            {
                returnValue = AppWinFormsControlOperations.CopyMyCheckedListBoxProperties((AppMyCheckedListBox)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyCheckedListBox)sourceControl);
            }
            else if (sourceControl is AppMyListBox)
            {
                returnValue = AppWinFormsControlOperations.CopyListBoxProperties((AppMyListBox)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyListBox)sourceControl);
            }
            else if (sourceControl is AppMyGroupBox)
            {
                returnValue = AppWinFormsControlOperations.CopyGroupBoxProperties((AppMyGroupBox)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyGroupBox)sourceControl);
            }
            else if (sourceControl is AppMyNumericUpDown)
            {
                returnValue = AppWinFormsControlOperations.CopyNumericUpDownProperties((AppMyNumericUpDown)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyNumericUpDown)sourceControl);
            }
            else if (sourceControl is AppMyPictureBox)
            {
                returnValue = AppWinFormsControlOperations.CopyPictureBoxProperties((AppMyPictureBox)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyPictureBox)sourceControl);
            }
            else if (sourceControl is AppMyPanel)
            {
                returnValue = AppWinFormsControlOperations.CopyPanelProperties((AppMyPanel)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyPanel)sourceControl);
            }
            else if (sourceControl is AppMyTabControl)
            {
                // A tab control's direct children are its TabPages, not wrappers, so handing the
                // tab control itself to HandleContainedControlsInElementDragger would find nothing
                // to add.
                returnValue = AppWinFormsControlOperations.CopyTabControlProperties((AppMyTabControl)sourceControl);
                // we must handle all the tabpages separately
                AppMyTabControl destCtrl = (AppMyTabControl)returnValue;
                // Pages are paired by position: page i of the copy receives the controls of page i
                // of the source. This relies on the copier giving the copy the source's pages in
                // the same order. With three pages the counter runs 0, 1, 2.
                int intTabPageCounter = -1;
                foreach (TabPage tp in destCtrl.TabPages)
                {
                    intTabPageCounter++;
                    // Each page of the copy is made the selected tab before its controls are
                    // added.
                    destCtrl.SelectedTab = tp;
                    this.HandleContainedControlsInElementDragger(tp, ((AppMyTabControl)sourceControl).TabPages[intTabPageCounter]);
                }
                // We should make sure we don't leave it on the last tab when loaded
                if (destCtrl.TabPages.Count > 0)
                {
                    destCtrl.SelectedTab = destCtrl.TabPages[0];
                }
            }
            else if (sourceControl is AppMyMonthCalendar)
            {
                returnValue = AppWinFormsControlOperations.CopyMonthCalendarProperties((AppMyMonthCalendar)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyMonthCalendar)sourceControl);
            }
            else if (sourceControl is AppMyTreeView)
            {
                returnValue = AppWinFormsControlOperations.CopyTreeViewProperties((AppMyTreeView)sourceControl);
                this.HandleContainedControlsInElementDragger((Control)returnValue, (AppMyTreeView)sourceControl);
            }

            return returnValue;

        } // DuplicateIMyControl

        /// <summary>
        /// Copy builds the duplicate now and stores it in ClipboardStorage, and that stored
        /// duplicate is what a later paste uses. A selection that is not an IMyControl leaves the
        /// clipboard unchanged.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control selectedControl = SelectedAddedControl();
                if (selectedControl != null && selectedControl is IMyControl)
                {
                    IMyControl newControl = DuplicateIMyControl((IMyControl)selectedControl);
                    // Only ClipboardStorage is set here; the sizer and draggable clipboard fields
                    // that choose the paste branch are left as they were.
                    _showShapes.ClipboardStorage = newControl;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_COPY_CONTROL,
                    AppDefs.ERROR_GUI_COULD_NOT_COPY_CONTROL_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_COPY_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Pastes the stored control into the clicked control, which becomes its parent.
        /// ClipboardStorageDraggableSizer chooses the branch: when it is null a plain control was
        /// stored, and otherwise the stored control came with a sizer and draggables that are
        /// cleaned up after pasting. Nothing happens when the menu has no source control or the
        /// clipboard is empty.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control selectedControl = SelectedAddedControl();
                if (selectedControl != null)
                {
                    #region Non-Container Given
                    // The plain branch: nothing but the stored control is added. ClipboardStorage
                    // is not cleared, so the same stored control stays available for further
                    // pastes.
                    if (_showShapes.ClipboardStorage != null && (_showShapes.ClipboardStorageDraggableSizer == null))
                    {
                        // The stored value is typed as IMyControl, so it is cast to Control for
                        // AddControlToMe.
                        Control clipboardControl = (Control)_showShapes.ClipboardStorage;
                        if (clipboardControl != null && clipboardControl is IMyControl)
                        {
                            // We've copied a plain control in the clipboard storage spot so paste it with 
                            // no draggable into the selectedControl as a parent
                            this.AddControlToMe(clipboardControl, true, false, selectedControl);
                        }
                    }
                    #endregion
                    #region Container Given
                    else if (_showShapes.ClipboardStorage != null && (_showShapes.ClipboardStorageDraggableSizer != null))
                    {
                        // Paste the control
                        Control clipboardControl = (Control)_showShapes.ClipboardStorage;
                        // This is the same paste as in the plain branch; the sizer branch differs
                        // only in the cleanup that follows.
                        if (clipboardControl != null && clipboardControl is IMyControl)
                        {
                            this.AddControlToMe(clipboardControl, true, false, selectedControl);
                        }

                        // Without a recorded container, the sizer and draggables are left wherever
                        // they are.
                        if (_showShapes.ClipboardStorageContainerDraggables != null)
                        {
                            Control containerDraggables = (Control)_showShapes.ClipboardStorageContainerDraggables;

                            // Remove them from the NOTEPAD style container
                            if (containerDraggables.IsDisposed == false)
                            {
                            
                                // Each of the three helpers is removed only if it exists and is
                                // not disposed, and only while the container itself is not
                                // disposed. Their references in _showShapes are kept.
                                if (_showShapes.ClipboardStorageDraggableSizer != null && _showShapes.ClipboardStorageDraggableSizer.IsDisposed == false)
                                {
                                    containerDraggables.Controls.Remove(_showShapes.ClipboardStorageDraggableSizer);
                                }
                                if (_showShapes.ClipboardStorageDraggable1 != null && _showShapes.ClipboardStorageDraggable1.IsDisposed == false)
                                {
                                    containerDraggables.Controls.Remove(_showShapes.ClipboardStorageDraggable1);
                                }
                                if (_showShapes.ClipboardStorageDraggable2 != null && _showShapes.ClipboardStorageDraggable2.IsDisposed == false)
                                {
                                    containerDraggables.Controls.Remove(_showShapes.ClipboardStorageDraggable2);
                                }
                            }

                        } // containerDraggables was null
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // A paste failure, whether in AddControlToMe or in the cleanup, is reported, and
                // nothing already pasted is undone.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PASTE_CONTROL,
                    AppDefs.ERROR_GUI_COULD_NOT_PASTE_CONTROL_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_PASTE_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        } // pasteToolStripMenuItem_Click
    }
}
