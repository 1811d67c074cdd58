/*
 * Builds the on-screen editing rig for one control in the element dragger. The rig has three
 * instances of the same draggable user control: a central sizer that hosts the control, and two
 * small white handles placed just outside its top-left and bottom-right corners. The rig goes
 * either onto this form or into a given container; for a tab control it goes onto the currently
 * selected page. The sizer then receives either a property copy of an existing control, placed at
 * that control's stored location and size, or a new placeholder control of the same type docked to
 * fill it. The handles and the sizer are linked to each other, and the move and resize handlers
 * are attached only as the final step, so none of the setup raises them.
 */
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.ScreenShapes.UserControls;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    public partial class frmElementDragger : AppGeneralForm
    {
        #region Methods

        /// <summary>
        /// Nothing is returned; the rig is reachable only through the container it joins and the
        /// events it raises. When toThisInstanceOrToSpecifiedControl is true, all three parts go
        /// onto this form and specifiedControl is ignored. When it is false and specifiedControl is
        /// null, all three parts stay unparented, but they are still configured, linked and wired.
        /// </summary>
        public void AddControlToMe(Control control, bool actualControlOrNewOne, bool toThisInstanceOrToSpecifiedControl, Control specifiedControl)
        {
            // First corner handle. Its default bounds, set below, put it diagonally above and to
            // the left of the sizer.
            ucDraggableWinFormsUserControl ucDraggableWinFormsUserControl1_ = new ucDraggableWinFormsUserControl();
            ucDraggableWinFormsUserControl1_.BackColor = Color.White;
            // Parenting rule, applied the same way to all three rig parts. Passing true picks this
            // form. Otherwise a non-null tab control receives the part on its selected page, and
            // any other non-null container receives it directly. A tab control with no selected
            // tab receives nothing.
            if (toThisInstanceOrToSpecifiedControl == true)
            {
                this.Controls.Add(ucDraggableWinFormsUserControl1_);
            }
            else if (specifiedControl != null)
            {
                // A tab control's pages are the real containers for content, so the part is added
                // to the selected page rather than to the tab control's own Controls collection.
                if (specifiedControl is AppMyTabControl)
                {
                    if ((specifiedControl as AppMyTabControl).SelectedTab != null)
                    {
                        (specifiedControl as AppMyTabControl).SelectedTab.Controls.Add(ucDraggableWinFormsUserControl1_);
                        // DoEvents pumps the message queue so the newly parented part is processed
                        // before it is made visible and again afterwards. Any queued UI event,
                        // including user input on this form, can run its handler at this point,
                        // before the method continues.
                        Application.DoEvents();
                        ucDraggableWinFormsUserControl1_.Visible = true;
                        Application.DoEvents();
                    }
                }
                else
                {
                    // Any non-tab container takes the part directly into its own Controls
                    // collection.
                    specifiedControl.Controls.Add(ucDraggableWinFormsUserControl1_);
                }
            }
            // Only the sizer keeps its bottom-right picture box visible; its colour is matched to
            // the hosted control further down. Both handles hide theirs.
            ucDraggableWinFormsUserControl1_.BottomRightPictureBox.Visible = false;
            // The first handle spans 0 to 20 on both axes, so its lower-right corner touches the
            // sizer's default top-left corner at (20,20).
            ucDraggableWinFormsUserControl1_.SetBounds(0, 0, 20, 20);
            // The sizer is the part that will contain the actual control. Both handles later point
            // to it through their WinFormsControl property.
            ucDraggableWinFormsUserControl ucSizer_ = new ucDraggableWinFormsUserControl();
            if (toThisInstanceOrToSpecifiedControl == true)
            {
                this.Controls.Add(ucSizer_);
            }
            else if (specifiedControl != null)
            {
                if (specifiedControl is AppMyTabControl)
                {
                    if ((specifiedControl as AppMyTabControl).SelectedTab != null)
                    {
                        (specifiedControl as AppMyTabControl).SelectedTab.Controls.Add(ucSizer_);
                        Application.DoEvents();
                        ucSizer_.Visible = true;
                        Application.DoEvents();
                    }
                }
                else
                {
                    specifiedControl.Controls.Add(ucSizer_);
                }
            }
            // Default sizer bounds span 20 to 80 on each axis. A placeholder control keeps these
            // bounds. The copy branch overwrites Size and Location from the copied control.
            ucSizer_.SetBounds(20, 20, 60, 60);
            // A minimum of 5 by 5 applies only to the sizer; no limits are set on the handles
            // here.
            ucSizer_.LowerHeightLimit = 5;
            ucSizer_.LowerWidthLimit = 5;
            // Among the three parts, the sizer and the second handle receive Tag strings, and the
            // first handle keeps a null Tag.
            ucSizer_.Tag = "I AM SIZER";
            // Second corner handle, set up like the first one but parented after the sizer,
            // because its position is computed from the sizer's bounds.
            ucDraggableWinFormsUserControl ucDraggableWinFormsUserControl2_ = new ucDraggableWinFormsUserControl();
            ucDraggableWinFormsUserControl2_.BackColor = Color.White;
            if (toThisInstanceOrToSpecifiedControl == true)
            {
                this.Controls.Add(ucDraggableWinFormsUserControl2_);
            }
            else if (specifiedControl != null)
            {
                if (specifiedControl is AppMyTabControl)
                {
                    if ((specifiedControl as AppMyTabControl).SelectedTab != null)
                    {
                        (specifiedControl as AppMyTabControl).SelectedTab.Controls.Add(ucDraggableWinFormsUserControl2_);
                        Application.DoEvents();
                        ucDraggableWinFormsUserControl2_.Visible = true;
                        Application.DoEvents();
                    }
                }
                else
                {
                    specifiedControl.Controls.Add(ucDraggableWinFormsUserControl2_);
                }
            }
            ucDraggableWinFormsUserControl2_.BottomRightPictureBox.Visible = false;
            // Places the handle at the sizer's bottom-right corner. With the default bounds, Left
            // + Width = 20 + 60 = 80 and Top + Height = 20 + 60 = 80, so this handle spans 80 to
            // 100 and mirrors the first one diagonally. The values are read now, while the sizer
            // still has its defaults, even when the copy branch later changes its size and
            // location.
            ucDraggableWinFormsUserControl2_.SetBounds(ucSizer_.Left + ucSizer_.Width, ucSizer_.Top + ucSizer_.Height, 20, 20);
            ucDraggableWinFormsUserControl2_.Tag = "I AM SECOND";
            // The handles point at each other and the sizer points at both. These links are all in
            // place before the Move and Resize handlers are attached at the end of the method.
            ucDraggableWinFormsUserControl1_.PartnerControl = ucDraggableWinFormsUserControl2_;
            ucDraggableWinFormsUserControl2_.PartnerControl = ucDraggableWinFormsUserControl1_;
            ucSizer_.WhenSizerPartner1 = ucDraggableWinFormsUserControl1_;
            ucSizer_.WhenSizerPartner2 = ucDraggableWinFormsUserControl2_;
            // Each handle's WinFormsControl is the sizer, not the hosted control. The sizer's own
            // WinFormsControl is set later, to the hosted control.
            ucDraggableWinFormsUserControl1_.WinFormsControl = ucSizer_;
            // The handles share the ctxDraggers menu, while the hosted control gets
            // ctxMenuAddedControl. Right-clicking a handle and right-clicking the control
            // therefore open different menus.
            ucDraggableWinFormsUserControl1_.ContextMenuStrip = ctxDraggers;
            ucDraggableWinFormsUserControl2_.WinFormsControl = ucSizer_;
            ucDraggableWinFormsUserControl2_.ContextMenuStrip = ctxDraggers;
            // Two modes. True copies the given control's properties into a new instance and sizes
            // the sizer to match it. False uses control only as a type sample: none of its
            // properties are read, and a placeholder of that type is built instead. A null control
            // in either mode, or a type not listed below, leaves the sizer empty, while the
            // handles and events are still set up.
            if (actualControlOrNewOne == true)
            {
                if (control != null)
                {
                    // Stays null when control matches none of the listed types, and then the
                    // hosting block after the type tests is skipped.
                    Control controlToAdd = null;
                    // Type tests run top to bottom and the first match wins. A subclass listed
                    // after its base type would be handled by the base type's branch.
                    if (control is AppMyButton)
                    {
                        // Each copy branch follows the same steps. It copies properties into a new
                        // instance and passes the copy and the source to
                        // HandleContainedControlsInElementDragger. It hooks the designer's event
                        // handler, then gives the sizer the copy's Size and the copy's
                        // ActualLocationX and ActualLocationY as its position.
                        AppMyButton appMyButton1_ = AppWinFormsControlOperations.CopyButtonProperties(control as AppMyButton);
                        HandleContainedControlsInElementDragger(appMyButton1_, control);
                        appMyButton1_.Click += WinFormsControlClick;
                        controlToAdd = appMyButton1_;
                        // Size and Location are assigned before Resize and Move are subscribed, so
                        // these changes do not reach the handlers. The direct resize call after
                        // hosting covers the size change.
                        ucSizer_.Size = new Size(appMyButton1_.Size.Width, appMyButton1_.Size.Height);
                        ucSizer_.Location = new Point(appMyButton1_.ActualLocationX, appMyButton1_.ActualLocationY);
                    }
                    else if (control is AppMyCheckbox)
                    {
                        AppMyCheckbox appMyCheckbox1_ = AppWinFormsControlOperations.CopyCheckBoxProperties(control as AppMyCheckbox);
                        HandleContainedControlsInElementDragger(appMyCheckbox1_, control);
                        appMyCheckbox1_.Click += WinFormsControlClick;
                        controlToAdd = appMyCheckbox1_;
                        ucSizer_.Size = new Size(appMyCheckbox1_.Size.Width, appMyCheckbox1_.Size.Height);
                        ucSizer_.Location = new Point(appMyCheckbox1_.ActualLocationX, appMyCheckbox1_.ActualLocationY);
                    }
                    else if (control is AppMyRadioButton)
                    {
                        AppMyRadioButton appMyRadioButton1_ = AppWinFormsControlOperations.CopyRadioButtonProperties(control as AppMyRadioButton);
                        HandleContainedControlsInElementDragger(appMyRadioButton1_, control);
                        appMyRadioButton1_.Click += WinFormsControlClick;
                        controlToAdd = appMyRadioButton1_;
                        ucSizer_.Size = new Size(appMyRadioButton1_.Size.Width, appMyRadioButton1_.Size.Height);
                        ucSizer_.Location = new Point(appMyRadioButton1_.ActualLocationX, appMyRadioButton1_.ActualLocationY);
                    }
                    else if (control is AppMyCombobox)
                    {
                        AppMyCombobox appMyComboBox1_ = AppWinFormsControlOperations.CopyComboBoxProperties(control as AppMyCombobox);
                        HandleContainedControlsInElementDragger(appMyComboBox1_, control);
                        appMyComboBox1_.Click += WinFormsControlClick;
                        controlToAdd = appMyComboBox1_;
                        ucSizer_.Size = new Size(appMyComboBox1_.Size.Width, appMyComboBox1_.Size.Height);
                        ucSizer_.Location = new Point(appMyComboBox1_.ActualLocationX, appMyComboBox1_.ActualLocationY);
                    }
                    else if (control is AppMyDateTimePicker)
                    {
                        AppMyDateTimePicker appMyDateTimePicker1_ = AppWinFormsControlOperations.CopyDateTimePickerProperties(control as AppMyDateTimePicker);
                        HandleContainedControlsInElementDragger(appMyDateTimePicker1_, control);
                        // Checked is forced to true on the copy after copying, and Refresh
                        // repaints it. The placeholder branch does the same.
                        appMyDateTimePicker1_.Checked = true;
                        appMyDateTimePicker1_.Refresh();
                        // The date picker hooks WinFormsMouseDown instead of the click handler.
                        // The month calendar, tree view and copied tab pages also use MouseDown.
                        appMyDateTimePicker1_.MouseDown += WinFormsMouseDown;
                        controlToAdd = appMyDateTimePicker1_;
                        ucSizer_.Size = new Size(appMyDateTimePicker1_.Size.Width, appMyDateTimePicker1_.Size.Height);
                        ucSizer_.Location = new Point(appMyDateTimePicker1_.ActualLocationX, appMyDateTimePicker1_.ActualLocationY);
                    }
                    else if (control is AppMyHScrollBar)
                    {
                        AppMyHScrollBar appMyHScrollBar1_ = AppWinFormsControlOperations.CopyMyHScrollBarProperties(control as AppMyHScrollBar);
                        HandleContainedControlsInElementDragger(appMyHScrollBar1_, control);
                        appMyHScrollBar1_.Refresh();
                        // Scroll bars hook ScrollBarScroll and no click handler, in both the copy
                        // and placeholder branches.
                        appMyHScrollBar1_.Scroll += ScrollBarScroll;
                        controlToAdd = appMyHScrollBar1_;
                        ucSizer_.Size = new Size(appMyHScrollBar1_.Size.Width, appMyHScrollBar1_.Size.Height);
                        ucSizer_.Location = new Point(appMyHScrollBar1_.ActualLocationX, appMyHScrollBar1_.ActualLocationY);
                    }
                    else if (control is AppMyVScrollBar)
                    {
                        AppMyVScrollBar appMyVScrollBar1_ = AppWinFormsControlOperations.CopyMyVScrollBarProperties(control as AppMyVScrollBar);
                        HandleContainedControlsInElementDragger(appMyVScrollBar1_, control);
                        appMyVScrollBar1_.Refresh();
                        appMyVScrollBar1_.Scroll += ScrollBarScroll;
                        controlToAdd = appMyVScrollBar1_;
                        ucSizer_.Size = new Size(appMyVScrollBar1_.Size.Width, appMyVScrollBar1_.Size.Height);
                        ucSizer_.Location = new Point(appMyVScrollBar1_.ActualLocationX, appMyVScrollBar1_.ActualLocationY);
                    }
                    else if (control is AppMyLinkLabel)
                    {
                        // Tested before AppMyLabel, so a link label that is also an AppMyLabel is
                        // copied with the link-label routine.
                        AppMyLinkLabel appMyLinkLabel1_ = AppWinFormsControlOperations.CopyMyLinkLabelProperties(control as AppMyLinkLabel);
                        HandleContainedControlsInElementDragger(appMyLinkLabel1_, control);
                        appMyLinkLabel1_.Click += WinFormsControlClick;
                        controlToAdd = appMyLinkLabel1_;
                        ucSizer_.Size = new Size(appMyLinkLabel1_.Size.Width, appMyLinkLabel1_.Size.Height);
                        ucSizer_.Location = new Point(appMyLinkLabel1_.ActualLocationX, appMyLinkLabel1_.ActualLocationY);
                    }
                    else if (control is AppMyLabel)
                    {
                        AppMyLabel appMyLabel1_ = AppWinFormsControlOperations.CopyMyLabelProperties(control as AppMyLabel);
                        HandleContainedControlsInElementDragger(appMyLabel1_, control);
                        appMyLabel1_.Click += WinFormsControlClick;
                        controlToAdd = appMyLabel1_;
                        ucSizer_.Size = new Size(appMyLabel1_.Size.Width, appMyLabel1_.Size.Height);
                        ucSizer_.Location = new Point(appMyLabel1_.ActualLocationX, appMyLabel1_.ActualLocationY);
                    }
                    else if (control is AppMyProgressBar)
                    {
                        AppMyProgressBar appMyProgressBar1_ = AppWinFormsControlOperations.CopyProgressBarProperties(control as AppMyProgressBar);
                        HandleContainedControlsInElementDragger(appMyProgressBar1_, control);
                        appMyProgressBar1_.Click += WinFormsControlClick;
                        controlToAdd = appMyProgressBar1_;
                        ucSizer_.Size = new Size(appMyProgressBar1_.Size.Width, appMyProgressBar1_.Size.Height);
                        ucSizer_.Location = new Point(appMyProgressBar1_.ActualLocationX, appMyProgressBar1_.ActualLocationY);
                    }
                    else if (control is AppMyTextBox)
                    {
                        AppMyTextBox appMyTextBox1_ = AppWinFormsControlOperations.CopyTextBoxProperties(control as AppMyTextBox);
                        HandleContainedControlsInElementDragger(appMyTextBox1_, control);
                        appMyTextBox1_.Click += WinFormsControlClick;
                        controlToAdd = appMyTextBox1_;
                        ucSizer_.Size = new Size(appMyTextBox1_.Size.Width, appMyTextBox1_.Size.Height);
                        ucSizer_.Location = new Point(appMyTextBox1_.ActualLocationX, appMyTextBox1_.ActualLocationY);
                    }
                    else if (control is AppMyRichTextBox)
                    {
                        AppMyRichTextBox appMyRichTextBox1_ = AppWinFormsControlOperations.CopyRichTextBoxProperties(control as AppMyRichTextBox);
                        HandleContainedControlsInElementDragger(appMyRichTextBox1_, control);
                        appMyRichTextBox1_.Click += WinFormsControlClick;
                        controlToAdd = appMyRichTextBox1_;
                        ucSizer_.Size = new Size(appMyRichTextBox1_.Size.Width, appMyRichTextBox1_.Size.Height);
                        ucSizer_.Location = new Point(appMyRichTextBox1_.ActualLocationX, appMyRichTextBox1_.ActualLocationY);
                    }
                    else if (control is AppMyCheckedListBox)
                    {
                        // Tested before AppMyListBox, so a checked list box that is also an
                        // AppMyListBox is copied with its own routine.
                        AppMyCheckedListBox appMyCheckedListBox1_ = AppWinFormsControlOperations.CopyMyCheckedListBoxProperties(control as AppMyCheckedListBox);
                        HandleContainedControlsInElementDragger(appMyCheckedListBox1_, control);
                        appMyCheckedListBox1_.Click += WinFormsControlClick;
                        controlToAdd = appMyCheckedListBox1_;
                        ucSizer_.Size = new Size(appMyCheckedListBox1_.Size.Width, appMyCheckedListBox1_.Size.Height);
                        ucSizer_.Location = new Point(appMyCheckedListBox1_.ActualLocationX, appMyCheckedListBox1_.ActualLocationY);
                    }
                    else if (control is AppMyListBox)
                    {
                        AppMyListBox appMyListBox1_ = AppWinFormsControlOperations.CopyListBoxProperties(control as AppMyListBox);
                        HandleContainedControlsInElementDragger(appMyListBox1_, control);
                        appMyListBox1_.Click += WinFormsControlClick;
                        controlToAdd = appMyListBox1_;
                        ucSizer_.Size = new Size(appMyListBox1_.Size.Width, appMyListBox1_.Size.Height);
                        ucSizer_.Location = new Point(appMyListBox1_.ActualLocationX, appMyListBox1_.ActualLocationY);
                    }
                    else if (control is AppMyGroupBox)
                    {
                        // For containers such as this group box,
                        // HandleContainedControlsInElementDragger receives both the copy and the
                        // source, so the source's child controls are processed against the copy.
                        AppMyGroupBox appMyGroupBox1_ = AppWinFormsControlOperations.CopyGroupBoxProperties(control as AppMyGroupBox);
                        HandleContainedControlsInElementDragger(appMyGroupBox1_, control);
                        appMyGroupBox1_.Click += WinFormsControlClick;
                        controlToAdd = appMyGroupBox1_;
                        ucSizer_.Size = new Size(appMyGroupBox1_.Size.Width, appMyGroupBox1_.Size.Height);
                        ucSizer_.Location = new Point(appMyGroupBox1_.ActualLocationX, appMyGroupBox1_.ActualLocationY);
                    }
                    else if (control is AppMyNumericUpDown)
                    {
                        AppMyNumericUpDown appMyNumericUpDown1_ = AppWinFormsControlOperations.CopyNumericUpDownProperties(control as AppMyNumericUpDown);
                        HandleContainedControlsInElementDragger(appMyNumericUpDown1_, control);
                        appMyNumericUpDown1_.Click += WinFormsControlClick;
                        controlToAdd = appMyNumericUpDown1_;
                        ucSizer_.Size = new Size(appMyNumericUpDown1_.Size.Width, appMyNumericUpDown1_.Size.Height);
                        ucSizer_.Location = new Point(appMyNumericUpDown1_.ActualLocationX, appMyNumericUpDown1_.ActualLocationY);
                    }
                    else if (control is AppMyPictureBox)
                    {
                        AppMyPictureBox appMyPictureBox1_ = AppWinFormsControlOperations.CopyPictureBoxProperties(control as AppMyPictureBox);
                        HandleContainedControlsInElementDragger(appMyPictureBox1_, control);
                        appMyPictureBox1_.Click += WinFormsControlClick;
                        controlToAdd = appMyPictureBox1_;
                        ucSizer_.Size = new Size(appMyPictureBox1_.Size.Width, appMyPictureBox1_.Size.Height);
                        ucSizer_.Location = new Point(appMyPictureBox1_.ActualLocationX, appMyPictureBox1_.ActualLocationY);
                    }
                    else if (control is AppMyPanel)
                    {
                        AppMyPanel appMyPanel1_ = AppWinFormsControlOperations.CopyPanelProperties(control as AppMyPanel);
                        HandleContainedControlsInElementDragger(appMyPanel1_, control);
                        appMyPanel1_.Click += WinFormsControlClick;
                        controlToAdd = appMyPanel1_;
                        ucSizer_.Size = new Size(appMyPanel1_.Size.Width, appMyPanel1_.Size.Height);
                        ucSizer_.Location = new Point(appMyPanel1_.ActualLocationX, appMyPanel1_.ActualLocationY);
                    }
                    else if (control is AppMyTabControl)
                    {
                        AppMyTabControl appMyTabControl1_ = AppWinFormsControlOperations.CopyTabControlProperties(control as AppMyTabControl);
                        // i_ is the index of the current page. The matching source page is fetched
                        // by that same index, so the copy must have the same pages in the same
                        // order as the source.
                        int i_ = -1;
                        foreach (TabPage tabPage1_ in appMyTabControl1_.TabPages)
                        {
                            i_ += 1;
                            // Copied pages hook both the click and the MouseDown handler, unlike
                            // the pages of a placeholder tab control, which hook only Click.
                            tabPage1_.Click += WinFormsControlClick;
                            tabPage1_.MouseDown += WinFormsMouseDown;
                            // The page is selected before its contents are handled. Any code that
                            // adds to this tab control's SelectedTab, as the tab-control branches
                            // in this method do, then targets the page being processed.
                            appMyTabControl1_.SelectedTab = tabPage1_;
                            HandleContainedControlsInElementDragger(tabPage1_, (control as AppMyTabControl).TabPages[i_]);
                        }
                        // Selects the first page again after the loop. The guard is needed because
                        // an empty tab control has no page 0.
                        if (appMyTabControl1_.TabPages.Count > 0)
                        {
                            appMyTabControl1_.SelectedTab = appMyTabControl1_.TabPages[0];
                        }
                        appMyTabControl1_.Click += WinFormsControlClick;
                        controlToAdd = appMyTabControl1_;
                        ucSizer_.Size = new Size(appMyTabControl1_.Size.Width, appMyTabControl1_.Size.Height);
                        ucSizer_.Location = new Point(appMyTabControl1_.ActualLocationX, appMyTabControl1_.ActualLocationY);
                        // For tab controls this runs last, after every page was filled while being
                        // selected in turn and after the sizer was sized.
                        MakeAllControlsInsideTheTabVisible(appMyTabControl1_);
                    }
                    else if (control is AppMyMonthCalendar)
                    {
                        AppMyMonthCalendar appMyMonthCalendar1_ = AppWinFormsControlOperations.CopyMonthCalendarProperties(control as AppMyMonthCalendar);
                        HandleContainedControlsInElementDragger(appMyMonthCalendar1_, control);
                        appMyMonthCalendar1_.MouseDown += WinFormsMouseDown;
                        controlToAdd = appMyMonthCalendar1_;
                        ucSizer_.Size = new Size(appMyMonthCalendar1_.Size.Width, appMyMonthCalendar1_.Size.Height);
                        ucSizer_.Location = new Point(appMyMonthCalendar1_.ActualLocationX, appMyMonthCalendar1_.ActualLocationY);
                    }
                    else if (control is AppMyTreeView)
                    {
                        AppMyTreeView appMyTreeView1_ = AppWinFormsControlOperations.CopyTreeViewProperties(control as AppMyTreeView);
                        HandleContainedControlsInElementDragger(appMyTreeView1_, control);
                        appMyTreeView1_.MouseDown += WinFormsMouseDown;
                        controlToAdd = appMyTreeView1_;
                        ucSizer_.Size = new Size(appMyTreeView1_.Size.Width, appMyTreeView1_.Size.Height);
                        ucSizer_.Location = new Point(appMyTreeView1_.ActualLocationX, appMyTreeView1_.ActualLocationY);
                    }
                    // Hosting steps shared by every copied type. The copy goes inside the sizer
                    // and becomes its WinFormsControl. The sizer's corner picture box takes the
                    // copy's background colour. The copy's context menu is replaced with
                    // ctxMenuAddedControl, whatever menu it had before.
                    if (controlToAdd != null)
                    {
                        ucSizer_.Controls.Add(controlToAdd);
                        ucSizer_.WinFormsControl = controlToAdd;
                        ucSizer_.BottomRightPictureBox.BackColor = controlToAdd.BackColor;
                        controlToAdd.ContextMenuStrip = ctxMenuAddedControl;
                        // Calls the resize handler directly with a null event argument, because
                        // Resize is only subscribed at the end of this method. Without this call
                        // the handler would not run for the copied size until the next resize.
                        // Only the copy branch does this; placeholders keep the 60 by 60 layout
                        // that the handle positions already match.
                        DraggableWinFormsControlResize(ucSizer_, null);
                    }
                }
            }
            else if (control is AppMyButton)
            {
                // Placeholder branches. Each creates an instance with sample content, docks it to
                // fill the sizer so it follows the sizer's size, and hooks the same handlers and
                // context menu as the copy branch. Dock is set after the control is added to the
                // sizer.
                AppMyButton appMyButton1_ = new AppMyButton();
                appMyButton1_.Text = "This is a Button!";
                appMyButton1_.BackColor = SystemColors.Control;
                ucSizer_.Controls.Add(appMyButton1_);
                appMyButton1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyButton1_;
                ucSizer_.BottomRightPictureBox.BackColor = appMyButton1_.BackColor;
                appMyButton1_.ContextMenuStrip = ctxMenuAddedControl;
                appMyButton1_.Click += WinFormsControlClick;
            }
            else if (control is AppMyCheckbox)
            {
                AppMyCheckbox appMyCheckBox1_ = new AppMyCheckbox();
                appMyCheckBox1_.Text = "This is a CheckBox";
                appMyCheckBox1_.BackColor = SystemColors.Control;
                ucSizer_.Controls.Add(appMyCheckBox1_);
                appMyCheckBox1_.Dock = DockStyle.Fill;
                appMyCheckBox1_.ContextMenuStrip = ctxMenuAddedControl;
                appMyCheckBox1_.Click += WinFormsControlClick;
                ucSizer_.WinFormsControl = appMyCheckBox1_;
                ucSizer_.BottomRightPictureBox.BackColor = appMyCheckBox1_.BackColor;
            }
            else if (control is AppMyRadioButton)
            {
                AppMyRadioButton appMyRadioButton1_ = new AppMyRadioButton();
                appMyRadioButton1_.Text = "This is a RadioButton";
                appMyRadioButton1_.TextAlign = ContentAlignment.MiddleCenter;
                appMyRadioButton1_.BackColor = SystemColors.Control;
                ucSizer_.Controls.Add(appMyRadioButton1_);
                appMyRadioButton1_.Dock = DockStyle.Fill;
                appMyRadioButton1_.ContextMenuStrip = ctxMenuAddedControl;
                appMyRadioButton1_.Click += WinFormsControlClick;
                ucSizer_.WinFormsControl = appMyRadioButton1_;
                ucSizer_.BottomRightPictureBox.BackColor = appMyRadioButton1_.BackColor;
            }
            else if (control is AppMyCombobox)
            {
                // The combo box gets sample text but no items. The list-type placeholders below
                // add one item instead of setting Text.
                AppMyCombobox appMyComboBox1_ = new AppMyCombobox();
                appMyComboBox1_.Text = "This is a ComboBox";
                ucSizer_.Controls.Add(appMyComboBox1_);
                appMyComboBox1_.Dock = DockStyle.Fill;
                appMyComboBox1_.ContextMenuStrip = ctxMenuAddedControl;
                appMyComboBox1_.Click += WinFormsControlClick;
                ucSizer_.WinFormsControl = appMyComboBox1_;
                ucSizer_.BottomRightPictureBox.BackColor = appMyComboBox1_.BackColor;
            }
            else if (control is AppMyDateTimePicker)
            {
                AppMyDateTimePicker appMyDateTimePicker1_ = new AppMyDateTimePicker();
                // The date picker is checked and repainted before it is parented, matching the
                // copy branch.
                appMyDateTimePicker1_.Checked = true;
                appMyDateTimePicker1_.Refresh();
                ucSizer_.Controls.Add(appMyDateTimePicker1_);
                appMyDateTimePicker1_.Dock = DockStyle.Fill;
                appMyDateTimePicker1_.ContextMenuStrip = ctxMenuAddedControl;
                appMyDateTimePicker1_.MouseDown += WinFormsMouseDown;
                ucSizer_.WinFormsControl = appMyDateTimePicker1_;
                ucSizer_.BottomRightPictureBox.BackColor = appMyDateTimePicker1_.BackColor;
            }
            else if (control is AppMyHScrollBar)
            {
                // Scroll bars get no sample content; only the Scroll handler is hooked.
                AppMyHScrollBar appMyHScrollBar1_ = new AppMyHScrollBar();
                appMyHScrollBar1_.Scroll += ScrollBarScroll;
                ucSizer_.Controls.Add(appMyHScrollBar1_);
                appMyHScrollBar1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyHScrollBar1_;
                appMyHScrollBar1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyHScrollBar1_.BackColor;
            }
            else if (control is AppMyVScrollBar)
            {
                AppMyVScrollBar appMyVScrollBar1_ = new AppMyVScrollBar();
                appMyVScrollBar1_.Scroll += ScrollBarScroll;
                ucSizer_.Controls.Add(appMyVScrollBar1_);
                appMyVScrollBar1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyVScrollBar1_;
                appMyVScrollBar1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyVScrollBar1_.BackColor;
            }
            else if (control is AppMyLinkLabel)
            {
                AppMyLinkLabel appMyLinkLabel1_ = new AppMyLinkLabel();
                appMyLinkLabel1_.Click += WinFormsControlClick;
                appMyLinkLabel1_.Text = "This is a LinkLabel";
                appMyLinkLabel1_.TextAlign = ContentAlignment.MiddleCenter;
                appMyLinkLabel1_.BackColor = SystemColors.Control;
                ucSizer_.Controls.Add(appMyLinkLabel1_);
                appMyLinkLabel1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyLinkLabel1_;
                appMyLinkLabel1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyLinkLabel1_.BackColor;
            }
            else if (control is AppMyLabel)
            {
                AppMyLabel appMyLabel1_ = new AppMyLabel();
                appMyLabel1_.Click += WinFormsControlClick;
                appMyLabel1_.Text = "This is a Label";
                appMyLabel1_.TextAlign = ContentAlignment.MiddleCenter;
                appMyLabel1_.BackColor = SystemColors.Control;
                ucSizer_.Controls.Add(appMyLabel1_);
                appMyLabel1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyLabel1_;
                appMyLabel1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyLabel1_.BackColor;
            }
            else if (control is AppMyProgressBar)
            {
                AppMyProgressBar appMyProgressBar1_ = new AppMyProgressBar();
                ucSizer_.Controls.Add(appMyProgressBar1_);
                appMyProgressBar1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyProgressBar1_;
                appMyProgressBar1_.ContextMenuStrip = ctxMenuAddedControl;
                appMyProgressBar1_.Click += WinFormsControlClick;
                // The progress bar's corner colour is fixed to white rather than read from the
                // control, unlike the other placeholder branches.
                ucSizer_.BottomRightPictureBox.BackColor = Color.White;
            }
            else if (control is AppMyTextBox)
            {
                AppMyTextBox appMyTextBox1_ = new AppMyTextBox();
                appMyTextBox1_.Click += WinFormsControlClick;
                appMyTextBox1_.Text = "This is a TextBox";
                ucSizer_.Controls.Add(appMyTextBox1_);
                appMyTextBox1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyTextBox1_;
                appMyTextBox1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyTextBox1_.BackColor;
            }
            else if (control is AppMyRichTextBox)
            {
                AppMyRichTextBox appMyRichTextBox1_ = new AppMyRichTextBox();
                appMyRichTextBox1_.Click += WinFormsControlClick;
                appMyRichTextBox1_.Text = "This is a RichtTextBox";
                ucSizer_.Controls.Add(appMyRichTextBox1_);
                appMyRichTextBox1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyRichTextBox1_;
                appMyRichTextBox1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyRichTextBox1_.BackColor;
            }
            else if (control is AppMyCheckedListBox)
            {
                AppMyCheckedListBox appMyCheckedListBox1_ = new AppMyCheckedListBox();
                appMyCheckedListBox1_.Click += WinFormsControlClick;
                appMyCheckedListBox1_.Items.Add("This is a CheckedListBox");
                ucSizer_.Controls.Add(appMyCheckedListBox1_);
                appMyCheckedListBox1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyCheckedListBox1_;
                appMyCheckedListBox1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyCheckedListBox1_.BackColor;
            }
            else if (control is AppMyListBox)
            {
                AppMyListBox appMyListBox1_ = new AppMyListBox();
                appMyListBox1_.Click += WinFormsControlClick;
                appMyListBox1_.Items.Add("This is a ListBox");
                ucSizer_.Controls.Add(appMyListBox1_);
                appMyListBox1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyListBox1_;
                appMyListBox1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyListBox1_.BackColor;
            }
            else if (control is AppMyGroupBox)
            {
                AppMyGroupBox appMyGroupBox1_ = new AppMyGroupBox();
                appMyGroupBox1_.Click += WinFormsControlClick;
                appMyGroupBox1_.Text = "This is a GroupBox";
                appMyGroupBox1_.BackColor = SystemColors.Control;
                ucSizer_.Controls.Add(appMyGroupBox1_);
                appMyGroupBox1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyGroupBox1_;
                appMyGroupBox1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyGroupBox1_.BackColor;
            }
            else if (control is AppMyNumericUpDown)
            {
                AppMyNumericUpDown appMyNumericUpDown1_ = new AppMyNumericUpDown();
                appMyNumericUpDown1_.Click += WinFormsControlClick;
                // Starts the numeric placeholder at 0.
                appMyNumericUpDown1_.Value = 0;
                appMyNumericUpDown1_.BackColor = SystemColors.Control;
                ucSizer_.Controls.Add(appMyNumericUpDown1_);
                appMyNumericUpDown1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyNumericUpDown1_;
                appMyNumericUpDown1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyNumericUpDown1_.BackColor;
            }
            else if (control is AppMyPictureBox)
            {
                AppMyPictureBox appMyPictureBox1_ = new AppMyPictureBox();
                appMyPictureBox1_.Click += WinFormsControlClick;
                appMyPictureBox1_.BackColor = SystemColors.Control;
                ucSizer_.Controls.Add(appMyPictureBox1_);
                appMyPictureBox1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyPictureBox1_;
                appMyPictureBox1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyPictureBox1_.BackColor;
            }
            else if (control is AppMyPanel)
            {
                AppMyPanel appMyPanel1_ = new AppMyPanel();
                appMyPanel1_.Click += WinFormsControlClick;
                appMyPanel1_.BackColor = SystemColors.Control;
                ucSizer_.Controls.Add(appMyPanel1_);
                appMyPanel1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyPanel1_;
                appMyPanel1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyPanel1_.BackColor;
            }
            else if (control is AppMyTabControl)
            {
                // A placeholder tab control gets two pages. The pages and the tab control itself
                // hook the click handler.
                AppMyTabControl appMyTabControl1_ = new AppMyTabControl();
                TabPage tabPage1_ = new TabPage("Tab Page 1");
                TabPage tabPage2_ = new TabPage("Tab Page 2");
                // Lets the pages paint with the visual-style background.
                tabPage1_.UseVisualStyleBackColor = true;
                tabPage2_.UseVisualStyleBackColor = true;
                tabPage1_.Click += WinFormsControlClick;
                tabPage2_.Click += WinFormsControlClick;
                appMyTabControl1_.Controls.Add(tabPage1_);
                appMyTabControl1_.Controls.Add(tabPage2_);
                appMyTabControl1_.Click += WinFormsControlClick;
                appMyTabControl1_.BackColor = SystemColors.Control;
                ucSizer_.Controls.Add(appMyTabControl1_);
                appMyTabControl1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyTabControl1_;
                appMyTabControl1_.ContextMenuStrip = ctxMenuAddedControl;
                // The corner colour uses the known Control system colour instead of reading the
                // tab control's BackColor.
                ucSizer_.BottomRightPictureBox.BackColor = Color.FromKnownColor(KnownColor.Control);
            }
            else if (control is AppMyMonthCalendar)
            {
                AppMyMonthCalendar appMyMonthCalendar1_ = new AppMyMonthCalendar();
                // The month calendar hooks MouseDown rather than Click, as in the copy branch.
                appMyMonthCalendar1_.MouseDown += WinFormsMouseDown;
                ucSizer_.Controls.Add(appMyMonthCalendar1_);
                appMyMonthCalendar1_.Dock = DockStyle.Fill;
                ucSizer_.WinFormsControl = appMyMonthCalendar1_;
                appMyMonthCalendar1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyMonthCalendar1_.BackColor;
            }
            else if (control is AppMyTreeView)
            {
                AppMyTreeView appMyTreeView1_ = new AppMyTreeView();
                appMyTreeView1_.MouseDown += WinFormsMouseDown;
                ucSizer_.Controls.Add(appMyTreeView1_);
                appMyTreeView1_.Dock = DockStyle.Fill;
                // Adds a root node with one child and expands it, so the placeholder shows two
                // levels.
                appMyTreeView1_.Nodes.Add("This is a TreeView");
                appMyTreeView1_.Nodes[0].Nodes.Add("This is a child node");
                appMyTreeView1_.ExpandAll();
                ucSizer_.WinFormsControl = appMyTreeView1_;
                appMyTreeView1_.ContextMenuStrip = ctxMenuAddedControl;
                ucSizer_.BottomRightPictureBox.BackColor = appMyTreeView1_.BackColor;
            }
            // Handlers are attached last, after every bound and size assignment above, so building
            // the rig does not trigger them. Both handles and the sizer share one Move handler, so
            // that handler can receive any of the three parts as its sender.
            ucDraggableWinFormsUserControl1_.Move += DraggableWinFormsUserControlsMove;
            ucDraggableWinFormsUserControl2_.Move += DraggableWinFormsUserControlsMove;
            // Resize is hooked only on the sizer; the handles get Move handling alone.
            ucSizer_.Resize += DraggableWinFormsControlResize;
            ucSizer_.Move += DraggableWinFormsUserControlsMove;
        }

        #endregion
    }
}
