using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Copies the Windows Forms controls placed inside shapes (the AppMy* controls): copy, paste, duplicate,
    /// listing a shape's controls for saving, and re-placing loaded controls all go through these methods.
    /// Each method returns a new control with the same properties as the source (the ones saved with the scene);
    /// the controls contained in the source are not copied here, the callers copy them.
    /// </summary>
    public static class AppWinFormsControlOperations
    {
        #region Common properties

        /// <summary>
        /// Copies the properties every control has.
        /// </summary>
        private static void CopyControlProperties(Control source, Control destination)
        {
            destination.Name = source.Name;
            destination.AccessibleDescription = source.AccessibleDescription;
            destination.AccessibleName = source.AccessibleName;
            destination.AccessibleRole = source.AccessibleRole;
            destination.AllowDrop = source.AllowDrop;
            destination.BackColor = source.BackColor;
            if (source.BackgroundImage != null)
            {
                destination.BackgroundImage = source.BackgroundImage;
            }
            destination.BackgroundImageLayout = source.BackgroundImageLayout;
            destination.CausesValidation = source.CausesValidation;
            destination.Enabled = source.Enabled;
            destination.Font = source.Font;
            destination.ForeColor = source.ForeColor;
            destination.ImeMode = source.ImeMode;
            destination.Margin = source.Margin;
            destination.Padding = source.Padding;
            destination.MaximumSize = source.MaximumSize;
            destination.MinimumSize = source.MinimumSize;
            destination.Location = source.Location;
            destination.Size = source.Size;
            destination.Anchor = source.Anchor;
            destination.Dock = source.Dock;
            destination.RightToLeft = source.RightToLeft;
            destination.TabIndex = source.TabIndex;
            destination.TabStop = source.TabStop;
            destination.UseWaitCursor = source.UseWaitCursor;
            // a control inside a hidden container (a tab page not selected, a hidden shape) reads as not visible
            destination.Visible = source.Visible || (source.Parent != null && !source.Parent.Visible);
        }

        /// <summary>
        /// Copies the flat appearance of a button, a checkbox or a radio button.
        /// </summary>
        private static void CopyFlatAppearance(FlatButtonAppearance source, FlatButtonAppearance destination)
        {
            destination.BorderColor = source.BorderColor;
            destination.BorderSize = source.BorderSize;
            destination.CheckedBackColor = source.CheckedBackColor;
            destination.MouseDownBackColor = source.MouseDownBackColor;
            destination.MouseOverBackColor = source.MouseOverBackColor;
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Returns a new AppMyButton with the properties of the source button.
        /// </summary>
        public static AppMyButton CopyButtonProperties(AppMyButton source)
        {
            AppMyButton destination = new AppMyButton();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.AutoEllipsis = source.AutoEllipsis;
            destination.AutoSize = source.AutoSize;
            destination.AutoSizeMode = source.AutoSizeMode;
            destination.DialogResult = source.DialogResult;
            CopyFlatAppearance(source.FlatAppearance, destination.FlatAppearance);
            destination.FlatStyle = source.FlatStyle;
            destination.Image = source.Image;
            destination.ImageAlign = source.ImageAlign;
            destination.Text = source.Text;
            destination.TextAlign = source.TextAlign;
            destination.TextImageRelation = source.TextImageRelation;
            destination.UseCompatibleTextRendering = source.UseCompatibleTextRendering;
            destination.UseMnemonic = source.UseMnemonic;
            destination.UseVisualStyleBackColor = source.UseVisualStyleBackColor;
            destination.Click_Event = source.Click_Event;
            destination.Click_Event_MessageBox = source.Click_Event_MessageBox;
            destination.Click_Event_Follow_URL = source.Click_Event_Follow_URL;
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyCheckbox with the properties of the source checkbox.
        /// </summary>
        public static AppMyCheckbox CopyCheckBoxProperties(AppMyCheckbox source)
        {
            AppMyCheckbox destination = new AppMyCheckbox();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.Appearance = source.Appearance;
            destination.AutoCheck = source.AutoCheck;
            destination.AutoEllipsis = source.AutoEllipsis;
            destination.AutoSize = source.AutoSize;
            destination.CheckAlign = source.CheckAlign;
            destination.ThreeState = source.ThreeState;
            destination.CheckState = source.CheckState;
            CopyFlatAppearance(source.FlatAppearance, destination.FlatAppearance);
            destination.FlatStyle = source.FlatStyle;
            destination.Image = source.Image;
            destination.ImageAlign = source.ImageAlign;
            destination.Text = source.Text;
            destination.TextAlign = source.TextAlign;
            destination.TextImageRelation = source.TextImageRelation;
            destination.UseCompatibleTextRendering = source.UseCompatibleTextRendering;
            destination.UseMnemonic = source.UseMnemonic;
            destination.UseVisualStyleBackColor = source.UseVisualStyleBackColor;
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyRadioButton with the properties of the source radio button.
        /// </summary>
        public static AppMyRadioButton CopyRadioButtonProperties(AppMyRadioButton source)
        {
            AppMyRadioButton destination = new AppMyRadioButton();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.Appearance = source.Appearance;
            destination.AutoCheck = source.AutoCheck;
            destination.AutoEllipsis = source.AutoEllipsis;
            destination.AutoSize = source.AutoSize;
            destination.CheckAlign = source.CheckAlign;
            destination.Checked = source.Checked;
            CopyFlatAppearance(source.FlatAppearance, destination.FlatAppearance);
            destination.FlatStyle = source.FlatStyle;
            destination.Image = source.Image;
            destination.ImageAlign = source.ImageAlign;
            destination.Text = source.Text;
            destination.TextAlign = source.TextAlign;
            destination.TextImageRelation = source.TextImageRelation;
            destination.UseCompatibleTextRendering = source.UseCompatibleTextRendering;
            destination.UseMnemonic = source.UseMnemonic;
            destination.UseVisualStyleBackColor = source.UseVisualStyleBackColor;
            return destination;
        }

        #endregion

        #region Lists

        /// <summary>
        /// Returns a new AppMyCombobox with the properties of the source combo box.
        /// </summary>
        public static AppMyCombobox CopyComboBoxProperties(AppMyCombobox source)
        {
            AppMyCombobox destination = new AppMyCombobox();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.DisplayMember = source.DisplayMember;
            destination.ValueMember = source.ValueMember;
            destination.DrawMode = source.DrawMode;
            destination.DropDownWidth = source.DropDownWidth;
            destination.DropDownHeight = source.DropDownHeight;
            destination.DropDownStyle = source.DropDownStyle;
            destination.FlatStyle = source.FlatStyle;
            destination.FormatString = source.FormatString;
            destination.FormattingEnabled = source.FormattingEnabled;
            destination.MaxLength = source.MaxLength;
            destination.Sorted = source.Sorted;
            foreach (object item in source.Items)
            {
                destination.Items.Add(item);
            }
            foreach (string autoCompleteString in source.AutoCompleteCustomSource)
            {
                destination.AutoCompleteCustomSource.Add(autoCompleteString);
            }
            destination.AutoCompleteSource = source.AutoCompleteSource;
            destination.AutoCompleteMode = source.AutoCompleteMode;
            destination.Text = source.Text;
            destination.TextString = source.TextString;
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyCheckedListBox with the properties of the source checked list box.
        /// </summary>
        public static AppMyCheckedListBox CopyMyCheckedListBoxProperties(AppMyCheckedListBox source)
        {
            AppMyCheckedListBox destination = new AppMyCheckedListBox();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.BorderStyle = source.BorderStyle;
            destination.ColumnWidth = source.ColumnWidth;
            destination.FormatString = source.FormatString;
            destination.FormattingEnabled = source.FormattingEnabled;
            destination.HorizontalExtent = source.HorizontalExtent;
            destination.HorizontalScrollbar = source.HorizontalScrollbar;
            destination.IntegralHeight = source.IntegralHeight;
            destination.ItemHeight = source.ItemHeight;
            destination.MultiColumn = source.MultiColumn;
            destination.ScrollAlwaysVisible = source.ScrollAlwaysVisible;
            destination.SelectionMode = source.SelectionMode;
            destination.Sorted = source.Sorted;
            destination.ThreeDCheckBoxes = source.ThreeDCheckBoxes;
            destination.UseCompatibleTextRendering = source.UseCompatibleTextRendering;
            destination.UseTabStops = source.UseTabStops;
            for (int i = 0; i < source.Items.Count; i++)
            {
                destination.Items.Add(source.Items[i], source.GetItemCheckState(i));
            }
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyListBox with the properties of the source list box.
        /// </summary>
        public static AppMyListBox CopyListBoxProperties(AppMyListBox source)
        {
            AppMyListBox destination = new AppMyListBox();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.BorderStyle = source.BorderStyle;
            destination.ColumnWidth = source.ColumnWidth;
            destination.DrawMode = source.DrawMode;
            destination.FormatString = source.FormatString;
            destination.FormattingEnabled = source.FormattingEnabled;
            destination.HorizontalExtent = source.HorizontalExtent;
            destination.HorizontalScrollbar = source.HorizontalScrollbar;
            destination.IntegralHeight = source.IntegralHeight;
            destination.ItemHeight = source.ItemHeight;
            destination.MultiColumn = source.MultiColumn;
            destination.ScrollAlwaysVisible = source.ScrollAlwaysVisible;
            destination.SelectionMode = source.SelectionMode;
            destination.Sorted = source.Sorted;
            destination.UseTabStops = source.UseTabStops;
            destination.ValueMember = source.ValueMember;
            foreach (object item in source.Items)
            {
                destination.Items.Add(item);
            }
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyTreeView with the properties of the source tree view (nodes included).
        /// </summary>
        public static AppMyTreeView CopyTreeViewProperties(AppMyTreeView source)
        {
            AppMyTreeView destination = new AppMyTreeView();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.BorderStyle = source.BorderStyle;
            destination.CheckBoxes = source.CheckBoxes;
            destination.DrawMode = source.DrawMode;
            destination.FullRowSelect = source.FullRowSelect;
            destination.HideSelection = source.HideSelection;
            destination.HotTracking = source.HotTracking;
            destination.Indent = source.Indent;
            destination.ItemHeight = source.ItemHeight;
            destination.LabelEdit = source.LabelEdit;
            destination.LineColor = source.LineColor;
            destination.PathSeparator = source.PathSeparator;
            destination.RightToLeftLayout = source.RightToLeftLayout;
            destination.Scrollable = source.Scrollable;
            destination.ShowLines = source.ShowLines;
            destination.ShowNodeToolTips = source.ShowNodeToolTips;
            destination.ShowPlusMinus = source.ShowPlusMinus;
            destination.ShowRootLines = source.ShowRootLines;
            foreach (TreeNode node in source.Nodes)
            {
                destination.Nodes.Add((TreeNode)node.Clone());
            }
            destination.ExpandAll();
            return destination;
        }

        #endregion

        #region Texts and labels

        /// <summary>
        /// Returns a new AppMyLabel with the properties of the source label.
        /// </summary>
        public static AppMyLabel CopyMyLabelProperties(AppMyLabel source)
        {
            AppMyLabel destination = new AppMyLabel();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.AutoEllipsis = source.AutoEllipsis;
            destination.AutoSize = source.AutoSize;
            destination.BorderStyle = source.BorderStyle;
            destination.FlatStyle = source.FlatStyle;
            destination.Image = source.Image;
            destination.ImageAlign = source.ImageAlign;
            destination.Text = source.Text;
            destination.TextAlign = source.TextAlign;
            destination.UseCompatibleTextRendering = source.UseCompatibleTextRendering;
            destination.UseMnemonic = source.UseMnemonic;
            destination.TextString = source.TextString;
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyLinkLabel with the properties of the source link label.
        /// </summary>
        public static AppMyLinkLabel CopyMyLinkLabelProperties(AppMyLinkLabel source)
        {
            AppMyLinkLabel destination = new AppMyLinkLabel();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.ActiveLinkColor = source.ActiveLinkColor;
            destination.DisabledLinkColor = source.DisabledLinkColor;
            destination.VisitedLinkColor = source.VisitedLinkColor;
            destination.AutoEllipsis = source.AutoEllipsis;
            destination.AutoSize = source.AutoSize;
            destination.BorderStyle = source.BorderStyle;
            destination.Image = source.Image;
            destination.ImageAlign = source.ImageAlign;
            destination.Text = source.Text;
            destination.LinkArea = source.LinkArea;
            destination.LinkBehavior = source.LinkBehavior;
            destination.LinkVisited = source.LinkVisited;
            destination.TextAlign = source.TextAlign;
            destination.UseCompatibleTextRendering = source.UseCompatibleTextRendering;
            destination.UseMnemonic = source.UseMnemonic;
            destination.TextString = source.TextString;
            destination.LinkAreaStart = source.LinkAreaStart;
            destination.LinkAreaLength = source.LinkAreaLength;
            destination.Click_Event = source.Click_Event;
            destination.Click_Event_MessageBox = source.Click_Event_MessageBox;
            destination.Click_Event_Follow_URL = source.Click_Event_Follow_URL;
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyTextBox with the properties of the source text box.
        /// </summary>
        public static AppMyTextBox CopyTextBoxProperties(AppMyTextBox source)
        {
            AppMyTextBox destination = new AppMyTextBox();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.AcceptsReturn = source.AcceptsReturn;
            destination.AcceptsTab = source.AcceptsTab;
            destination.BorderStyle = source.BorderStyle;
            destination.CharacterCasing = source.CharacterCasing;
            destination.HideSelection = source.HideSelection;
            destination.MaxLength = source.MaxLength;
            destination.Multiline = source.Multiline;
            destination.PasswordChar = source.PasswordChar;
            destination.ReadOnly = source.ReadOnly;
            destination.ScrollBars = source.ScrollBars;
            destination.ShortcutsEnabled = source.ShortcutsEnabled;
            destination.TextAlign = source.TextAlign;
            destination.UseSystemPasswordChar = source.UseSystemPasswordChar;
            destination.WordWrap = source.WordWrap;
            foreach (string autoCompleteString in source.AutoCompleteCustomSource)
            {
                destination.AutoCompleteCustomSource.Add(autoCompleteString);
            }
            destination.AutoCompleteSource = source.AutoCompleteSource;
            destination.AutoCompleteMode = source.AutoCompleteMode;
            destination.Text = source.Text;
            destination.TextString = source.TextString;
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyRichTextBox with the properties of the source rich text box.
        /// </summary>
        public static AppMyRichTextBox CopyRichTextBoxProperties(AppMyRichTextBox source)
        {
            AppMyRichTextBox destination = new AppMyRichTextBox();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.AcceptsTab = source.AcceptsTab;
            destination.AutoWordSelection = source.AutoWordSelection;
            destination.BorderStyle = source.BorderStyle;
            destination.BulletIndent = source.BulletIndent;
            destination.DetectUrls = source.DetectUrls;
            destination.EnableAutoDragDrop = source.EnableAutoDragDrop;
            destination.HideSelection = source.HideSelection;
            destination.MaxLength = source.MaxLength;
            destination.Multiline = source.Multiline;
            destination.ReadOnly = source.ReadOnly;
            destination.RightMargin = source.RightMargin;
            destination.ScrollBars = source.ScrollBars;
            destination.ShortcutsEnabled = source.ShortcutsEnabled;
            destination.ShowSelectionMargin = source.ShowSelectionMargin;
            destination.WordWrap = source.WordWrap;
            destination.Text = source.Text;
            destination.ZoomFactor = source.ZoomFactor;
            destination.TextString = source.TextString;
            return destination;
        }

        #endregion

        #region Values

        /// <summary>
        /// Returns a new AppMyDateTimePicker with the properties of the source date time picker.
        /// </summary>
        public static AppMyDateTimePicker CopyDateTimePickerProperties(AppMyDateTimePicker source)
        {
            AppMyDateTimePicker destination = new AppMyDateTimePicker();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.CalendarFont = source.CalendarFont;
            destination.CalendarForeColor = source.CalendarForeColor;
            destination.CalendarMonthBackground = source.CalendarMonthBackground;
            destination.CalendarTitleBackColor = source.CalendarTitleBackColor;
            destination.CalendarTitleForeColor = source.CalendarTitleForeColor;
            destination.CalendarTrailingForeColor = source.CalendarTrailingForeColor;
            destination.CustomFormat = source.CustomFormat;
            destination.DropDownAlign = source.DropDownAlign;
            destination.Format = source.Format;
            destination.RightToLeftLayout = source.RightToLeftLayout;
            destination.ShowCheckBox = source.ShowCheckBox;
            destination.ShowUpDown = source.ShowUpDown;
            destination.MaxDate = source.MaxDate;
            destination.MinDate = source.MinDate;
            destination.Value = source.Value;
            destination.Checked = source.Checked;
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyMonthCalendar with the properties of the source month calendar.
        /// </summary>
        public static AppMyMonthCalendar CopyMonthCalendarProperties(AppMyMonthCalendar source)
        {
            AppMyMonthCalendar destination = new AppMyMonthCalendar();
            destination.CalendarDimensions = source.CalendarDimensions;
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.FirstDayOfWeek = source.FirstDayOfWeek;
            destination.RightToLeftLayout = source.RightToLeftLayout;
            destination.ScrollChange = source.ScrollChange;
            destination.ShowToday = source.ShowToday;
            destination.ShowTodayCircle = source.ShowTodayCircle;
            destination.ShowWeekNumbers = source.ShowWeekNumbers;
            destination.TitleBackColor = source.TitleBackColor;
            destination.TitleForeColor = source.TitleForeColor;
            destination.TrailingForeColor = source.TrailingForeColor;
            destination.MaxDate = source.MaxDate;
            destination.MinDate = source.MinDate;
            destination.TodayDate = source.TodayDate;
            destination.MaxSelectionCount = source.MaxSelectionCount;
            destination.SelectionRange = source.SelectionRange;
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyNumericUpDown with the properties of the source numeric up down.
        /// </summary>
        public static AppMyNumericUpDown CopyNumericUpDownProperties(AppMyNumericUpDown source)
        {
            AppMyNumericUpDown destination = new AppMyNumericUpDown();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.BorderStyle = source.BorderStyle;
            destination.DecimalPlaces = source.DecimalPlaces;
            destination.Hexadecimal = source.Hexadecimal;
            destination.Increment = source.Increment;
            destination.InterceptArrowKeys = source.InterceptArrowKeys;
            destination.ReadOnly = source.ReadOnly;
            destination.TextAlign = source.TextAlign;
            destination.ThousandsSeparator = source.ThousandsSeparator;
            destination.UpDownAlign = source.UpDownAlign;
            destination.Minimum = source.Minimum;
            destination.Maximum = source.Maximum;
            destination.Value = source.Value;
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyProgressBar with the properties of the source progress bar.
        /// </summary>
        public static AppMyProgressBar CopyProgressBarProperties(AppMyProgressBar source)
        {
            AppMyProgressBar destination = new AppMyProgressBar();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.MarqueeAnimationSpeed = source.MarqueeAnimationSpeed;
            destination.RightToLeftLayout = source.RightToLeftLayout;
            destination.Step = source.Step;
            destination.Style = source.Style;
            destination.Minimum = source.Minimum;
            destination.Maximum = source.Maximum;
            destination.Value = source.Value;
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyHScrollBar with the properties of the source horizontal scroll bar.
        /// </summary>
        public static AppMyHScrollBar CopyMyHScrollBarProperties(AppMyHScrollBar source)
        {
            AppMyHScrollBar destination = new AppMyHScrollBar();
            CopyScrollBarProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyVScrollBar with the properties of the source vertical scroll bar.
        /// </summary>
        public static AppMyVScrollBar CopyMyVScrollBarProperties(AppMyVScrollBar source)
        {
            AppMyVScrollBar destination = new AppMyVScrollBar();
            CopyScrollBarProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            return destination;
        }

        /// <summary>
        /// Copies what the horizontal and the vertical scroll bar share.
        /// </summary>
        private static void CopyScrollBarProperties(ScrollBar source, ScrollBar destination)
        {
            CopyControlProperties(source, destination);
            destination.Minimum = source.Minimum;
            destination.Maximum = source.Maximum;
            destination.LargeChange = source.LargeChange;
            destination.SmallChange = source.SmallChange;
            destination.Value = source.Value;
        }

        #endregion

        #region Containers and pictures

        /// <summary>
        /// Returns a new AppMyGroupBox with the properties of the source group box.
        /// </summary>
        public static AppMyGroupBox CopyGroupBoxProperties(AppMyGroupBox source)
        {
            AppMyGroupBox destination = new AppMyGroupBox();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.AutoSize = source.AutoSize;
            destination.AutoSizeMode = source.AutoSizeMode;
            destination.FlatStyle = source.FlatStyle;
            destination.Text = source.Text;
            destination.UseCompatibleTextRendering = source.UseCompatibleTextRendering;
            destination.TextString = source.TextString;
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyPanel with the properties of the source panel.
        /// </summary>
        public static AppMyPanel CopyPanelProperties(AppMyPanel source)
        {
            AppMyPanel destination = new AppMyPanel();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.AutoScroll = source.AutoScroll;
            destination.AutoScrollMargin = source.AutoScrollMargin;
            destination.AutoScrollMinSize = source.AutoScrollMinSize;
            destination.AutoSize = source.AutoSize;
            destination.AutoSizeMode = source.AutoSizeMode;
            destination.BorderStyle = source.BorderStyle;
            return destination;
        }

        /// <summary>
        /// Returns a new AppMyPictureBox with the properties of the source picture box.
        /// </summary>
        public static AppMyPictureBox CopyPictureBoxProperties(AppMyPictureBox source)
        {
            AppMyPictureBox destination = new AppMyPictureBox();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.BorderStyle = source.BorderStyle;
            destination.ErrorImage = source.ErrorImage;
            destination.InitialImage = source.InitialImage;
            destination.SizeMode = source.SizeMode;
            if (!string.IsNullOrEmpty(source.ImageLocation))
            {
                destination.ImageLocation = source.ImageLocation;
            }
            destination.Image = source.Image;
            return destination;
        }

        /// <summary>
        /// Copies a tab control with as many tab pages as the source has (the callers fill TabPages[i] from the source's TabPages[i]).
        /// </summary>
        public static AppMyTabControl CopyTabControlProperties(AppMyTabControl source)
        {
            AppMyTabControl destination = new AppMyTabControl();
            CopyControlProperties(source, destination);
            destination.ControlZIndex = source.ControlZIndex;
            destination.ActualLocationX = source.ActualLocationX;
            destination.ActualLocationY = source.ActualLocationY;
            destination.Alignment = source.Alignment;
            destination.Multiline = source.Multiline;
            destination.Appearance = source.Appearance;
            destination.HotTrack = source.HotTrack;
            destination.ItemSize = source.ItemSize;
            destination.Padding = source.Padding;
            destination.RightToLeftLayout = source.RightToLeftLayout;
            destination.ShowToolTips = source.ShowToolTips;
            destination.SizeMode = source.SizeMode;
            foreach (TabPage sourceTabPage in source.TabPages)
            {
                TabPage destinationTabPage = new TabPage();
                destinationTabPage.Name = sourceTabPage.Name;
                destinationTabPage.AccessibleDescription = sourceTabPage.AccessibleDescription;
                destinationTabPage.AccessibleName = sourceTabPage.AccessibleName;
                destinationTabPage.AccessibleRole = sourceTabPage.AccessibleRole;
                destinationTabPage.AllowDrop = sourceTabPage.AllowDrop;
                destinationTabPage.AutoScroll = sourceTabPage.AutoScroll;
                destinationTabPage.AutoScrollMargin = sourceTabPage.AutoScrollMargin;
                destinationTabPage.AutoScrollMinSize = sourceTabPage.AutoScrollMinSize;
                destinationTabPage.BackColor = sourceTabPage.BackColor;
                destinationTabPage.BackgroundImage = sourceTabPage.BackgroundImage;
                destinationTabPage.BackgroundImageLayout = sourceTabPage.BackgroundImageLayout;
                destinationTabPage.BorderStyle = sourceTabPage.BorderStyle;
                destinationTabPage.CausesValidation = sourceTabPage.CausesValidation;
                destinationTabPage.Font = sourceTabPage.Font;
                destinationTabPage.ForeColor = sourceTabPage.ForeColor;
                destinationTabPage.ImeMode = sourceTabPage.ImeMode;
                destinationTabPage.Margin = sourceTabPage.Margin;
                destinationTabPage.Padding = sourceTabPage.Padding;
                destinationTabPage.RightToLeft = sourceTabPage.RightToLeft;
                destinationTabPage.Text = sourceTabPage.Text;
                destinationTabPage.UseVisualStyleBackColor = sourceTabPage.UseVisualStyleBackColor;
                destinationTabPage.UseWaitCursor = sourceTabPage.UseWaitCursor;
                destination.TabPages.Add(destinationTabPage);
            }
            return destination;
        }

        #endregion
    }
}
