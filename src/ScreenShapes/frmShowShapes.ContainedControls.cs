/*
 * Collects the controls held inside draggable user controls on a source control and passes each
 * one, stamped with its wrapper's position, to one frmElementDragger aimed at a target parent.
 * HandleContainedControls walks two levels: the direct children of sourceControl, and for each
 * that is a ucDraggableWinFormsUserControl, that wrapper's direct children. Each child of one of
 * the listed App control types gets ActualLocationX/Y copied from the wrapper's Location and is
 * then passed to AddControlToMe together with theParentControl. A single dragger instance serves
 * the whole call and is disposed after both loops end.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
//
using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes.UserControls;

namespace GarmeDor.ScreenShapes
{
    public partial class frmShowShapes : AppGeneralForm
    {
        #region Dilemma handlers
        /// <summary>
        /// Only two levels are visited: a control nested deeper inside a wrapped panel, group box
        /// or tab control is not reached by these loops. If sourceControl has no children, or none
        /// is a draggable wrapper, nothing is passed on, but the dragger is still created and
        /// disposed.
        /// </summary>
        public void HandleContainedControls(Control theParentControl, Control sourceControl)
        {
            // One dragger is created per call and shared by every AddControlToMe below, so all
            // controls found in this pass go through the same instance before it is disposed at
            // the end.
            frmElementDragger ced = new frmElementDragger();

            // Children of sourceControl that are not draggable wrappers are skipped entirely,
            // together with anything inside them.
            foreach (Control cc in sourceControl.Controls)
            {
                if (cc is ucDraggableWinFormsUserControl)
                {
                    // The same steps repeat for each supported type: cast the child, record the
                    // wrapper's position, then pass it on. A child of any type not tested below is
                    // ignored.
                    foreach (Control c1 in cc.Controls)
                    {
                        // These tests are separate ifs, not else-if. A control whose runtime type
                        // passes more than one test is therefore passed to AddControlToMe once for
                        // each test it passes.
                        if (c1 is AppMyButton)
                        {
                            AppMyButton amd = (AppMyButton)c1; // the original: a copy has no children to pass on
                            // The value stored is the wrapper's own Location, not the child's
                            // offset inside it. For example, a wrapper at (120, 45) holding a
                            // button at (5, 5) gives ActualLocationX 120 and ActualLocationY 45.
                            // The parent is read before AddControlToMe is called, so the stored
                            // value is the position of the wrapper that holds the control at that
                            // moment.
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            // The two flags are the same for every type in this method; only the
                            // control and the target parent change from call to call.
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        // The cast cannot fail, because the is test has just checked the runtime
                        // type.
                        if (c1 is AppMyCheckbox)
                        {
                            AppMyCheckbox amd = (AppMyCheckbox)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyRadioButton)
                        {
                            AppMyRadioButton amd = (AppMyRadioButton)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyCombobox)
                        {
                            AppMyCombobox amd = (AppMyCombobox)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyDateTimePicker)
                        {
                            AppMyDateTimePicker amd = (AppMyDateTimePicker)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyHScrollBar)
                        {
                            AppMyHScrollBar amd = (AppMyHScrollBar)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyVScrollBar)
                        {
                            AppMyVScrollBar amd = (AppMyVScrollBar)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyLinkLabel)
                        {
                            AppMyLinkLabel amd = (AppMyLinkLabel)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        // This block follows the same pattern as the others. It runs independently
                        // of the link-label test above, so a control counts here whenever its type
                        // is AppMyLabel or derives from it.
                        if (c1 is AppMyLabel)
                        {
                            AppMyLabel amd = (AppMyLabel)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyProgressBar)
                        {
                            AppMyProgressBar amd = (AppMyProgressBar)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyTextBox)
                        {
                            AppMyTextBox amd = (AppMyTextBox)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyRichTextBox)
                        {
                            AppMyRichTextBox amd = (AppMyRichTextBox)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        // Like every block here, this one copies the wrapper's coordinates, not
                        // the list's own coordinates inside the wrapper.
                        if (c1 is AppMyCheckedListBox)
                        {
                            AppMyCheckedListBox amd = (AppMyCheckedListBox)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyListBox)
                        {
                            AppMyListBox amd = (AppMyListBox)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        // For container types such as this one, the control is passed on as a
                        // whole. Its own children are not visited by this method.
                        if (c1 is AppMyGroupBox)
                        {
                            AppMyGroupBox amd = (AppMyGroupBox)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyNumericUpDown)
                        {
                            AppMyNumericUpDown amd = (AppMyNumericUpDown)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyPictureBox)
                        {
                            AppMyPictureBox amd = (AppMyPictureBox)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        // The panel is passed on as a single unit. Any controls inside it reach
                        // the dragger only through whatever AddControlToMe does with the panel.
                        if (c1 is AppMyPanel)
                        {
                            AppMyPanel amd = (AppMyPanel)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        // The tab control is handed over with its pages. This method does not look
                        // inside the pages.
                        if (c1 is AppMyTabControl)
                        {
                            AppMyTabControl amd = (AppMyTabControl)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyMonthCalendar)
                        {
                            AppMyMonthCalendar amd = (AppMyMonthCalendar)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        // This is the last supported type. A wrapper child of any other control
                        // type falls through every test and is left untouched.
                        if (c1 is AppMyTreeView)
                        {
                            AppMyTreeView amd = (AppMyTreeView)c1;
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }
                    }
                }
            }
            // Dispose runs only after both loops finish. An exception thrown inside the loops
            // propagates out with ced not disposed, because there is no using or finally block.
            ced.Dispose();
        }
        #endregion
    }
}
