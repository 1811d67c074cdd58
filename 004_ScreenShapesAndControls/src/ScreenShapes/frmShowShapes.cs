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
        public void HandleContainedControls(Control theParentControl, Control sourceControl)
        {
            frmElementDragger ced = new frmElementDragger();

            foreach (Control cc in sourceControl.Controls)
            {
                if (cc is ucDraggableWinFormsUserControl)
                {
                    foreach (Control c1 in cc.Controls)
                    {
                        if (c1 is AppMyButton)
                        {
                            AppMyButton amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyButtonProperties((AppMyButton)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyCheckbox)
                        {
                            AppMyCheckbox amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyCheckBoxProperties((AppMyCheckbox)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyRadioButton)
                        {
                            AppMyRadioButton amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyRadioButtonProperties((AppMyRadioButton)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyCombobox)
                        {
                            AppMyCombobox amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyComboBoxProperties((AppMyCombobox)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyDateTimePicker)
                        {
                            AppMyDateTimePicker amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyDateTimePickerProperties((AppMyDateTimePicker)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyHScrollBar)
                        {
                            AppMyHScrollBar amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyMyHScrollBarProperties((AppMyHScrollBar)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyVScrollBar)
                        {
                            AppMyVScrollBar amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyMyVScrollBarProperties((AppMyVScrollBar)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyLinkLabel)
                        {
                            AppMyLinkLabel amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyMyLinkLabelProperties((AppMyLinkLabel)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyLabel)
                        {
                            AppMyLabel amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyMyLabelProperties((AppMyLabel)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyProgressBar)
                        {
                            AppMyProgressBar amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyProgressBarProperties((AppMyProgressBar)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyTextBox)
                        {
                            AppMyTextBox amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyTextBoxProperties((AppMyTextBox)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyRichTextBox)
                        {
                            AppMyRichTextBox amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyRichTextBoxProperties((AppMyRichTextBox)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyCheckedListBox)
                        {
                            AppMyCheckedListBox amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyMyCheckedListBoxProperties((AppMyCheckedListBox)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyListBox)
                        {
                            AppMyListBox amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyListBoxProperties((AppMyListBox)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyGroupBox)
                        {
                            AppMyGroupBox amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyGroupBoxProperties((AppMyGroupBox)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyNumericUpDown)
                        {
                            AppMyNumericUpDown amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyNumericUpDownProperties((AppMyNumericUpDown)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyPictureBox)
                        {
                            AppMyPictureBox amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyPictureBoxProperties((AppMyPictureBox)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyPanel)
                        {
                            AppMyPanel amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyPanelProperties((AppMyPanel)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyTabControl)
                        {
                            AppMyTabControl amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyTabControlProperties((AppMyTabControl)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyMonthCalendar)
                        {
                            AppMyMonthCalendar amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyMonthCalendarProperties((AppMyMonthCalendar)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }

                        if (c1 is AppMyTreeView)
                        {
                            AppMyTreeView amd = GarmeDor.PrimaryProjects.AppWinFormsControlOperations
                                .CopyTreeViewProperties((AppMyTreeView)c1);
                            amd.ActualLocationX = c1.Parent.Location.X;
                            amd.ActualLocationY = c1.Parent.Location.Y;
                            ced.AddControlToMe(amd, true, false, theParentControl);
                        }
                    }
                }
            }
            ced.Dispose();
        }
        #endregion
    }
}
