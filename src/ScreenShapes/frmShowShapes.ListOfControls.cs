/*
 * Builds a list of fresh copies of the controls that sit inside the draggable wrappers on an
 * element-dragger form. The method walks the dragger's own child controls and looks only at those
 * that are ucDraggableWinFormsUserControl wrappers. For each control inside a wrapper, it matches
 * the concrete App control type and clones it through the matching AppWinFormsControlOperations
 * copy method. It then stamps the wrapper's position onto the copy and passes the copy with its
 * source to HandleContainedControls. The originals stay where they are; only the copies go into
 * the returned list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes.UserControls;


namespace GarmeDor.ScreenShapes
{
    public partial class frmShowShapes : AppGeneralForm
    {
        /// <summary>
        /// Returns copies, never the controls on elementDragger itself. If the dragger has no
        /// qualifying wrappers, the result is an empty list, not null. Only controls one level
        /// below a wrapper are examined here; wrappers nested deeper in the dragger's tree are not
        /// reached by these two loops.
        /// </summary>
        public List<Control> BuildListOfControls(frmElementDragger elementDragger)
        {
            // Collects one entry per recognised control, in the order the dragger's and wrappers'
            // Controls collections enumerate them.
            List<Control> listControls = new List<Control>();
            // Shared across iterations and reset for each inner control, so a copy from an earlier
            // pass can never be added twice.
            Control control;

            // Only the dragger's direct children are scanned. Anything that is not a draggable
            // wrapper, such as a plain control dropped straight onto the dragger, contributes
            // nothing to the list.
            foreach (Control detectedControl in elementDragger.Controls)
            {
                // A wrapper with no children is skipped outright. Every child of a qualifying
                // wrapper is considered, so a wrapper holding two recognised controls yields two
                // list entries.
                if (detectedControl is ucDraggableWinFormsUserControl && detectedControl.Controls.Count > 0)
                {
                    foreach (Control currentControl in detectedControl.Controls)
                    {
                        // Excludes the child whose name is PICTUREBOX1 in any letter case, for
                        // example "pictureBox1" or "PictureBox1". This test goes by name, not
                        // type, so an AppMyPictureBox with that name is also skipped, while one
                        // with any other name is copied by its branch below.
                        if (!currentControl.Name.ToUpper().Equals("PICTUREBOX1"))
                        {
                            // Starts each child as "no copy". A child whose type matches no branch
                            // below leaves this null and is quietly left out of the result.
                            control = null;
                            // Each branch reads Parent.Location, so a child without a parent is
                            // treated like an unknown type and produces nothing.
                            if (currentControl.Parent != null)
                            {
                                // The type tests run in this order and the first match wins. A
                                // control that would satisfy more than one test, for instance a
                                // class deriving from another tested class, takes the earlier
                                // branch. Moving or inserting a branch can therefore change which
                                // copy method handles an existing control.
                                if (currentControl is AppMyButton)
                                {
                                    // The copy comes from the operations helper, not from the
                                    // original instance, so changes made to the copy below do not
                                    // touch the control still on the dragger.
                                    AppMyButton myButton = AppWinFormsControlOperations.
                                        CopyButtonProperties((AppMyButton)currentControl);
                                    control = myButton;
                                    // The stored position is the wrapper's location, not the
                                    // child's own Location inside it. A wrapper at (120, 45)
                                    // holding a button at (3, 3) gives ActualLocationX 120 and
                                    // ActualLocationY 45.
                                    myButton.ActualLocationX = currentControl.Parent.Location.X;
                                    myButton.ActualLocationY = currentControl.Parent.Location.Y;
                                    // Each branch ends by passing the copy first and the source
                                    // second to HandleContainedControls. The tab control branch is
                                    // the exception and passes tab page pairs instead.
                                    HandleContainedControls(myButton, currentControl);
                                }
                                else if (currentControl is AppMyCheckbox)
                                {
                                    AppMyCheckbox myCheckBox = AppWinFormsControlOperations.
                                        CopyCheckBoxProperties((AppMyCheckbox)currentControl);
                                    control = myCheckBox;
                                    myCheckBox.ActualLocationX = currentControl.Parent.Location.X;
                                    myCheckBox.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myCheckBox, currentControl);
                                }
                                else if (currentControl is AppMyRadioButton)
                                {
                                    AppMyRadioButton myRadioButton = AppWinFormsControlOperations.
                                        CopyRadioButtonProperties((AppMyRadioButton)currentControl);
                                    control = myRadioButton;
                                    myRadioButton.ActualLocationX = currentControl.Parent.Location.X;
                                    myRadioButton.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myRadioButton, currentControl);
                                }
                                else if (currentControl is AppMyCombobox)
                                {
                                    AppMyCombobox myCombobox = AppWinFormsControlOperations.
                                        CopyComboBoxProperties((AppMyCombobox)currentControl);
                                    control = myCombobox;
                                    // The combobox's current Text is copied into TextString here,
                                    // beside whatever CopyComboBoxProperties carries over. Later
                                    // branches do the same for link labels, labels, text boxes,
                                    // rich text boxes and group boxes.
                                    myCombobox.TextString = ((AppMyCombobox)currentControl).Text;
                                    myCombobox.ActualLocationX = currentControl.Parent.Location.X;
                                    myCombobox.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myCombobox, currentControl);
                                }
                                else if (currentControl is AppMyDateTimePicker)
                                {
                                    AppMyDateTimePicker myDateTimePicker = AppWinFormsControlOperations.
                                        CopyDateTimePickerProperties((AppMyDateTimePicker)currentControl);
                                    control = myDateTimePicker;
                                    myDateTimePicker.ActualLocationX = currentControl.Parent.Location.X;
                                    myDateTimePicker.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myDateTimePicker, currentControl);
                                }
                                else if (currentControl is AppMyHScrollBar)
                                {
                                    AppMyHScrollBar myHScrollBar = AppWinFormsControlOperations.
                                        CopyMyHScrollBarProperties((AppMyHScrollBar)currentControl);
                                    control = myHScrollBar;
                                    myHScrollBar.ActualLocationX = currentControl.Parent.Location.X;
                                    myHScrollBar.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myHScrollBar, currentControl);
                                }
                                else if (currentControl is AppMyVScrollBar)
                                {
                                    AppMyVScrollBar myVScrollBar = AppWinFormsControlOperations.
                                        CopyMyVScrollBarProperties((AppMyVScrollBar)currentControl);
                                    control = myVScrollBar;
                                    myVScrollBar.ActualLocationX = currentControl.Parent.Location.X;
                                    myVScrollBar.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myVScrollBar, currentControl);
                                }
                                else if (currentControl is AppMyLinkLabel)
                                {
                                    AppMyLinkLabel myLinkLabel = AppWinFormsControlOperations.
                                        CopyMyLinkLabelProperties((AppMyLinkLabel)currentControl);
                                    control = myLinkLabel;
                                    // A link label gets three extra fields copied by hand: its
                                    // text and the start and length of its link area.
                                    myLinkLabel.TextString = ((AppMyLinkLabel)currentControl).Text;
                                    // LinkAreaStart and LinkAreaLength come from the original's
                                    // own properties. They keep the same values as the source, so
                                    // the link covers the same span of TextString.
                                    myLinkLabel.LinkAreaStart = ((AppMyLinkLabel)currentControl).LinkAreaStart;
                                    myLinkLabel.LinkAreaLength = ((AppMyLinkLabel)currentControl).LinkAreaLength;
                                    myLinkLabel.ActualLocationX = currentControl.Parent.Location.X;
                                    myLinkLabel.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myLinkLabel, currentControl);
                                }
                                else if (currentControl is AppMyLabel)
                                {
                                    // This branch is tested after the AppMyLinkLabel branch. A
                                    // link label that also passed this test would already have
                                    // been handled above with its link area.
                                    AppMyLabel myLabel = AppWinFormsControlOperations.
                                        CopyMyLabelProperties((AppMyLabel)currentControl);
                                    control = myLabel;
                                    myLabel.TextString = ((AppMyLabel)currentControl).Text;
                                    myLabel.ActualLocationX = currentControl.Parent.Location.X;
                                    myLabel.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myLabel, currentControl);
                                }
                                else if (currentControl is AppMyProgressBar)
                                {
                                    AppMyProgressBar myProgressBar = AppWinFormsControlOperations.
                                        CopyProgressBarProperties((AppMyProgressBar)currentControl);
                                    control = myProgressBar;
                                    myProgressBar.ActualLocationX = currentControl.Parent.Location.X;
                                    myProgressBar.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myProgressBar, currentControl);
                                }
                                else if (currentControl is AppMyTextBox)
                                {
                                    AppMyTextBox myTextBox = AppWinFormsControlOperations.
                                        CopyTextBoxProperties((AppMyTextBox)currentControl);
                                    control = myTextBox;
                                    myTextBox.TextString = ((AppMyTextBox)currentControl).Text;
                                    myTextBox.ActualLocationX = currentControl.Parent.Location.X;
                                    myTextBox.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myTextBox, currentControl);
                                }
                                else if (currentControl is AppMyRichTextBox)
                                {
                                    AppMyRichTextBox myRichTextBox = AppWinFormsControlOperations.
                                        CopyRichTextBoxProperties((AppMyRichTextBox)currentControl);
                                    control = myRichTextBox;
                                    myRichTextBox.TextString = ((AppMyRichTextBox)currentControl).Text;
                                    myRichTextBox.ActualLocationX = currentControl.Parent.Location.X;
                                    myRichTextBox.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myRichTextBox, currentControl);
                                }
                                else if (currentControl is AppMyCheckedListBox)
                                {
                                    // The checked list box test comes before the plain list box
                                    // test, so by the first-match rule any control passing both is
                                    // copied with CopyMyCheckedListBoxProperties.
                                    AppMyCheckedListBox myCheckedListBox = AppWinFormsControlOperations.
                                        CopyMyCheckedListBoxProperties((AppMyCheckedListBox)currentControl);
                                    control = myCheckedListBox;
                                    myCheckedListBox.ActualLocationX = currentControl.Parent.Location.X;
                                    myCheckedListBox.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myCheckedListBox, currentControl);
                                }
                                else if (currentControl is AppMyListBox)
                                {
                                    AppMyListBox myListBox = AppWinFormsControlOperations.
                                        CopyListBoxProperties((AppMyListBox)currentControl);
                                    control = myListBox;
                                    myListBox.ActualLocationX = currentControl.Parent.Location.X;
                                    myListBox.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myListBox, currentControl);
                                }
                                else if (currentControl is AppMyGroupBox)
                                {
                                    // For a group box only the caption is copied by hand through
                                    // TextString. Its inner controls are passed on through
                                    // HandleContainedControls like the other branches.
                                    AppMyGroupBox myGroupBox = AppWinFormsControlOperations.
                                        CopyGroupBoxProperties((AppMyGroupBox)currentControl);
                                    control = myGroupBox;
                                    myGroupBox.TextString = ((AppMyGroupBox)currentControl).Text;
                                    myGroupBox.ActualLocationX = currentControl.Parent.Location.X;
                                    myGroupBox.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myGroupBox, currentControl);
                                }
                                else if (currentControl is AppMyNumericUpDown)
                                {
                                    AppMyNumericUpDown myNumericUpDown = AppWinFormsControlOperations.
                                        CopyNumericUpDownProperties((AppMyNumericUpDown)currentControl);
                                    control = myNumericUpDown;
                                    myNumericUpDown.ActualLocationX = currentControl.Parent.Location.X;
                                    myNumericUpDown.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myNumericUpDown, currentControl);
                                }
                                else if (currentControl is AppMyPictureBox)
                                {
                                    AppMyPictureBox myPictureBox = AppWinFormsControlOperations.
                                        CopyPictureBoxProperties((AppMyPictureBox)currentControl);
                                    control = myPictureBox;
                                    myPictureBox.ActualLocationX = currentControl.Parent.Location.X;
                                    myPictureBox.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myPictureBox, currentControl);
                                }
                                else if (currentControl is AppMyPanel)
                                {
                                    AppMyPanel myPanel = AppWinFormsControlOperations.
                                        CopyPanelProperties((AppMyPanel)currentControl);
                                    control = myPanel;
                                    myPanel.ActualLocationX = currentControl.Parent.Location.X;
                                    myPanel.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myPanel, currentControl);
                                }
                                else if (currentControl is AppMyTabControl)
                                {
                                    // The tab control itself is never passed to
                                    // HandleContainedControls. Instead each tab page of the copy
                                    // is paired with the original's page and those pairs are
                                    // processed.
                                    AppMyTabControl myTabControl = AppWinFormsControlOperations.
                                        CopyTabControlProperties((AppMyTabControl)currentControl);
                                    // Starts at -1 because it is incremented before each use, so
                                    // the first page pairs with index 0, the second with 1, and so
                                    // on.
                                    int index = -1;
                                    foreach (TabPage tabPage in myTabControl.TabPages)
                                    {
                                        index += 1;
                                        // Pages are matched purely by position, looping over the
                                        // copy's pages and indexing into the original's. This
                                        // relies on the copy having the same pages in the same
                                        // order as its source.
                                        HandleContainedControls(tabPage,
                                            ((AppMyTabControl)currentControl).TabPages[index]);
                                    }
                                    // The location is set after the page loop. Both steps write to
                                    // the same copy, so their order here does not change the
                                    // result.
                                    control = myTabControl;
                                    myTabControl.ActualLocationX = currentControl.Parent.Location.X;
                                    myTabControl.ActualLocationY = currentControl.Parent.Location.Y;
                                }
                                else if (currentControl is AppMyMonthCalendar)
                                {
                                    AppMyMonthCalendar myMonthCalendar = AppWinFormsControlOperations.
                                        CopyMonthCalendarProperties((AppMyMonthCalendar)currentControl);
                                    control = myMonthCalendar;
                                    myMonthCalendar.ActualLocationX = currentControl.Parent.Location.X;
                                    myMonthCalendar.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myMonthCalendar, currentControl);
                                }
                                else if (currentControl is AppMyTreeView)
                                {
                                    AppMyTreeView myTreeView = AppWinFormsControlOperations.
                                        CopyTreeViewProperties((AppMyTreeView)currentControl);
                                    control = myTreeView;
                                    myTreeView.ActualLocationX = currentControl.Parent.Location.X;
                                    myTreeView.ActualLocationY = currentControl.Parent.Location.Y;
                                    HandleContainedControls(myTreeView, currentControl);
                                }
                            }
                            // Only a branch that matched assigns control. The null test keeps
                            // unrecognised children and parentless children out of the list.
                            if (control != null)
                            {
                                listControls.Add(control);
                            }
                        }
                    }
                }
            }
            // Callers get a new list on every call. Adding or removing items in it has no effect
            // on the dragger's Controls collections.
            return listControls;
        }
    }
}
