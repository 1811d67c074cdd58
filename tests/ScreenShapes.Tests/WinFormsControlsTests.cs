using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes.UserControls;
using Xunit;

namespace GarmeDor.ScreenShapes.Tests
{
    /// <summary>
    /// Windows Forms controls inside shapes: added from the toolbox, duplicated and copied, and each
    /// type written to the scene XML and read back (AppXMLControlProperties), nested controls too.
    /// </summary>
    public class WinFormsControlsTests
    {
        #region Jobs

        [Fact]
        public void ToolboxAddsToTheLastClickedShapeOrToTheTabControlClickedAfterIt()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            using (frmToolBoxWindowsFormsControls toolbox = new frmToolBoxWindowsFormsControls())
            {
                Assert.True(main.InitializeForm());
                Assert.True(toolbox.InitializeForm(main.ShowShapes));
                frmElementDragger shape = AddShape(main);
                main.ShowShapes.ShapeClicked(shape);

                toolbox.AddControlToShape(new TabControl());
                AppMyTabControl tab = Assert.IsType<AppMyTabControl>(Assert.Single(PlacedControls(shape)));
                tab.SelectedIndex = 1;
                Thread.Sleep(20);
                shape.WinFormsControlClick(tab, EventArgs.Empty);
                toolbox.AddControlToShape(new Label());
                Thread.Sleep(20);
                main.ShowShapes.ShapeClicked(shape);
                toolbox.AddControlToShape(new TextBox());

                Assert.Equal(new[] { "Tab Page 1", "Tab Page 2" }, tab.TabPages.Cast<TabPage>().Select(page => page.Text));
                Assert.Empty(PlacedControls(tab.TabPages[0]));
                Assert.IsType<AppMyLabel>(Assert.Single(PlacedControls(tab.TabPages[1])));
                Assert.Equal(2, PlacedControls(shape).Count);
                Assert.IsType<AppMyTextBox>(PlacedControls(shape)[1]);
                main.ShowShapes.CloseScene();
            }
        }

        [Fact]
        public void ControlsAddedFromTheToolboxAreTheLastClickedWhenClicked()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            using (frmToolBoxWindowsFormsControls toolbox = new frmToolBoxWindowsFormsControls())
            {
                Assert.True(main.InitializeForm());
                Assert.True(toolbox.InitializeForm(main.ShowShapes));
                frmElementDragger shape = AddShape(main);

                foreach (Control sample in new Control[] { new CheckBox(), new RadioButton(), new ComboBox(), new DateTimePicker() })
                {
                    Thread.Sleep(20);
                    main.ShowShapes.ShapeClicked(shape);
                    toolbox.AddControlToShape(sample);
                    Control added = PlacedControls(shape).Last();
                    // a date-time picker is clicked open: it tells its mouse down
                    if (added is DateTimePicker)
                    {
                        Raise(added, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    }
                    else
                    {
                        Raise(added, "OnClick", EventArgs.Empty);
                    }
                    Assert.Same(added, main.ShowShapes.LastClickedWinFormsControl);
                }
                main.ShowShapes.CloseScene();
            }
        }

        [Fact]
        public void MenuOpenedOnThePartsOfANumericUpDownDuplicatesAndRemovesTheNumericUpDown()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            using (frmToolBoxWindowsFormsControls toolbox = new frmToolBoxWindowsFormsControls())
            {
                Assert.True(main.InitializeForm());
                Assert.True(toolbox.InitializeForm(main.ShowShapes));
                frmElementDragger shape = AddShape(main);
                main.ShowShapes.ShapeClicked(shape);
                toolbox.AddControlToShape(new NumericUpDown());
                Control numericUpDown = Assert.Single(PlacedControls(shape));

                // its spinner (Mono opens its own edit menu on the edit box, Windows the shape's menu)
                Control spinner = numericUpDown.Controls.Cast<Control>().Single(part => !(part is TextBox));
                ContextMenuStrip menu = numericUpDown.ContextMenuStrip;
                RightClick(spinner);
                menu.Items.Find("duplicateToolStripMenuItem", true)[0].PerformClick();
                menu.Close();
                Assert.Equal(2, PlacedControls(shape).Count);

                RightClick(spinner);
                menu.Items.Find("removeToolStripMenuItem", true)[0].PerformClick();
                menu.Close();

                Assert.Single(PlacedControls(shape));
                main.ShowShapes.CloseScene();
            }
        }

        [Fact]
        public void DuplicatedPanelKeepsTheLabelInTheSecondPageOfItsTabControl()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                frmElementDragger shape = AddShape(main);
                AppMyPanel panel = PlaceNestedControls(shape);

                AppMyPanel duplicate = Assert.IsType<AppMyPanel>(shape.DuplicateIMyControl(panel));
                shape.AddControlToMe(duplicate, true, true, null);

                AssertNestedControls(PlacedControls(shape)[1]);
                main.ShowShapes.CloseScene();
            }
        }

        [Fact]
        public void NestedControlsSurviveSavingAndLoadingTheScene()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                frmElementDragger shape = AddShape(main);
                PlaceNestedControls(shape);

                Control listed = Assert.Single(main.ShowShapes.BuildListOfControls(shape));
                AppMyPanel read = new AppXMLControlProperties().RetrievePanelFromXMLNode(WriteAndReload(listed));
                frmElementDragger loadedShape = AddShape(main);
                loadedShape.AddControlToMe(read, true, true, null);

                AssertNestedControls(Assert.Single(PlacedControls(loadedShape)));
                main.ShowShapes.CloseScene();
            }
        }

        #endregion

        #region Rules

        public static IEnumerable<object[]> ControlTags()
        {
            return Cases.Keys.Select(tag => new object[] { tag });
        }

        [Theory]
        [MemberData(nameof(ControlTags))]
        public void EachControlTypeIsWrittenAndReadBackEqual(string tag)
        {
            ControlCase controlCase = Cases[tag];
            Control written = controlCase.Make();
            ((IMyControl)written).ActualLocationX = 12;
            ((IMyControl)written).ActualLocationY = 34;
            written.Width = 90;

            XmlNode node = WriteAndReload(written);
            Control read = controlCase.Read(new AppXMLControlProperties(), node);

            Assert.Equal(tag, node.Name);
            Assert.IsType(written.GetType(), read);
            Assert.Equal(new Point(12, 34), read.Location);
            Assert.Equal(12, ((IMyControl)read).ActualLocationX);
            Assert.Equal(34, ((IMyControl)read).ActualLocationY);
            Assert.Equal(written.Width, read.Width);
            controlCase.AssertEqual(written, read);
        }

        #endregion

        #region Control cases

        private sealed class ControlCase
        {
            public Func<Control> Make;
            public Func<AppXMLControlProperties, XmlNode, Control> Read;
            public Action<Control, Control> AssertEqual;
        }

        private static ControlCase Case<T>(Func<T> make, Func<AppXMLControlProperties, XmlNode, T> read, Action<T, T> assertEqual) where T : Control
        {
            return new ControlCase
            {
                Make = () => make(),
                Read = (properties, node) => read(properties, node),
                AssertEqual = (written, read2) => assertEqual((T)written, (T)read2)
            };
        }

        /// <summary>
        /// Each type's own properties, keyed by the element the scene file holds it under
        /// </summary>
        private static readonly Dictionary<string, ControlCase> Cases = new Dictionary<string, ControlCase>
        {
            { "BUTTON", Case(() => new AppMyButton { Text = "Press", Click_Event = AppPrimaryWrapperDefinitions.BUTTON_CLICK_ACTION_TYPE.Action_ShowMessageBox, Click_Event_MessageBox = "Hi" },
                (p, n) => p.RetrieveButtonControlFromXMLNode(n),
                (w, r) => { Assert.Equal("Press", r.Text); Assert.Equal(w.Click_Event, r.Click_Event); Assert.Equal("Hi", r.Click_Event_MessageBox); }) },
            { "CHECKBOX", Case(() => new AppMyCheckbox { Text = "Tick", Checked = true },
                (p, n) => p.RetrieveCheckboxControlFromXMLNode(n),
                (w, r) => { Assert.Equal("Tick", r.Text); Assert.True(r.Checked); }) },
            { "RADIOBUTTON", Case(() => new AppMyRadioButton { Text = "Pick", Checked = true },
                (p, n) => p.RetrieveRadioButtonControlFromXMLNode(n),
                (w, r) => { Assert.Equal("Pick", r.Text); Assert.True(r.Checked); }) },
            { "COMBOBOX", Case(() => { AppMyCombobox c = new AppMyCombobox { MaxLength = 30, Sorted = true, DropDownStyle = ComboBoxStyle.DropDownList }; c.Items.AddRange(new object[] { "a", "b" }); c.Text = "b"; return c; },
                (p, n) => p.RetrieveComboBoxControlFromXMLNode(n),
                (w, r) => { Assert.Equal(new[] { "a", "b" }, r.Items.Cast<object>().Select(i => i.ToString())); Assert.Equal("b", r.Text); Assert.Equal(30, r.MaxLength); Assert.True(r.Sorted); }) },
            { "DATETIMEPICKER", Case(() => new AppMyDateTimePicker { Format = DateTimePickerFormat.Short, Value = new DateTime(2011, 5, 17) },
                (p, n) => p.RetrieveDateTimePickerControlFromXMLNode(n),
                (w, r) => { Assert.Equal(DateTimePickerFormat.Short, r.Format); Assert.Equal(new DateTime(2011, 5, 17), r.Value.Date); }) },
            { "HSCROLLBAR", Case(() => new AppMyHScrollBar { Maximum = 50, Value = 20 },
                (p, n) => p.RetrieveHScrollBarControlFromXMLNode(n),
                (w, r) => { Assert.Equal(50, r.Maximum); Assert.Equal(20, r.Value); }) },
            { "VSCROLLBAR", Case(() => new AppMyVScrollBar { Maximum = 60, Value = 30 },
                (p, n) => p.RetrieveVScrollBarControlFromXMLNode(n),
                (w, r) => { Assert.Equal(60, r.Maximum); Assert.Equal(30, r.Value); }) },
            { "LINKLABEL", Case(() => new AppMyLinkLabel { Text = "Visit us", TabIndex = 7, LinkArea = new LinkArea(0, 5), VisitedLinkColor = Color.FromArgb(255, 40, 50, 60), Click_Event = AppPrimaryWrapperDefinitions.LINK_LABEL_CLICK_ACTION_TYPE.Action_NavigateToURL, Click_Event_Follow_URL = "http://www.raldenor.example/" },
                (p, n) => p.RetrieveLinkLabelControlFromXMLNode(n),
                (w, r) => { Assert.Equal("Visit us", r.Text); Assert.Equal(7, r.TabIndex); Assert.Equal(new LinkArea(0, 5), r.LinkArea); Assert.Equal(Color.FromArgb(255, 40, 50, 60).ToArgb(), r.VisitedLinkColor.ToArgb()); Assert.Equal(w.Click_Event, r.Click_Event); Assert.Equal("http://www.raldenor.example/", r.Click_Event_Follow_URL); }) },
            { "LABEL", Case(() => new AppMyLabel { Text = "Caption", TabIndex = 5, TextAlign = ContentAlignment.BottomRight },
                (p, n) => p.RetrieveLabelControlFromXMLNode(n),
                (w, r) => { Assert.Equal("Caption", r.Text); Assert.Equal(5, r.TabIndex); Assert.Equal(ContentAlignment.BottomRight, r.TextAlign); }) },
            { "PROGRESSBAR", Case(() => new AppMyProgressBar { Maximum = 200, Value = 150 },
                (p, n) => p.RetrieveProgressBarControlFromXMLNode(n),
                (w, r) => { Assert.Equal(200, r.Maximum); Assert.Equal(150, r.Value); }) },
            { "TEXTBOX", Case(() => new AppMyTextBox { Text = "TYPED", MaxLength = 40, CharacterCasing = CharacterCasing.Upper },
                (p, n) => p.RetrieveTextBoxControlFromXMLNode(n),
                (w, r) => { Assert.Equal("TYPED", r.Text); Assert.Equal(40, r.MaxLength); Assert.Equal('\0', r.PasswordChar); Assert.Equal(CharacterCasing.Upper, r.CharacterCasing); }) },
            { "RICHTEXTBOX", Case(() => new AppMyRichTextBox { Text = "Rich", ZoomFactor = 1.5f },
                (p, n) => p.RetrieveRichTextBoxControlFromXMLNode(n),
                (w, r) => { Assert.Equal("Rich", r.Text); Assert.Equal(1.5f, r.ZoomFactor); }) },
            { "CHECKEDLISTBOX", Case(() => { AppMyCheckedListBox c = new AppMyCheckedListBox(); c.Items.Add("one"); c.Items.Add("two", true); return c; },
                (p, n) => p.RetrieveCheckedListBoxControlFromXMLNode(n),
                (w, r) => { Assert.Equal(new[] { "one", "two" }, r.Items.Cast<object>().Select(i => i.ToString())); Assert.Equal(new[] { 1 }, r.CheckedIndices.Cast<int>()); }) },
            { "LISTBOX", Case(() => { AppMyListBox c = new AppMyListBox(); c.Items.AddRange(new object[] { "x", "y", "z" }); return c; },
                (p, n) => p.RetrieveListBoxControlFromXMLNode(n),
                (w, r) => Assert.Equal(new[] { "x", "y", "z" }, r.Items.Cast<object>().Select(i => i.ToString()))) },
            { "GROUPBOX", Case(() => new AppMyGroupBox { Text = "Group", ImeMode = ImeMode.On },
                (p, n) => p.RetrieveGroupBoxControlFromXMLNode(n),
                (w, r) => { Assert.Equal("Group", r.Text); Assert.Equal(ImeMode.On, r.ImeMode); }) },
            { "NUMERICUPDOWN", Case(() => new AppMyNumericUpDown { DecimalPlaces = 1, Increment = 0.5m, Maximum = 10.5m, Value = 2.5m },
                (p, n) => p.RetrieveNumericUpDownBoxControlFromXMLNode(n),
                (w, r) => { Assert.Equal(1, r.DecimalPlaces); Assert.Equal(0.5m, r.Increment); Assert.Equal(10.5m, r.Maximum); Assert.Equal(2.5m, r.Value); }) },
            { "PICTUREBOX", Case(() => new AppMyPictureBox { Image = new Bitmap(4, 3), InitialImage = new Bitmap(2, 5), SizeMode = PictureBoxSizeMode.StretchImage },
                (p, n) => p.RetrievePictureBoxFromXMLNode(n),
                (w, r) => { Assert.Equal(new Size(4, 3), r.Image.Size); Assert.Equal(new Size(2, 5), r.InitialImage.Size); Assert.Equal(PictureBoxSizeMode.StretchImage, r.SizeMode); }) },
            { "PANEL", Case(() => new AppMyPanel { BorderStyle = BorderStyle.FixedSingle, BackColor = Color.Yellow, AutoSizeMode = AutoSizeMode.GrowAndShrink },
                (p, n) => p.RetrievePanelFromXMLNode(n),
                (w, r) => { Assert.Equal(BorderStyle.FixedSingle, r.BorderStyle); Assert.Equal(Color.Yellow.ToArgb(), r.BackColor.ToArgb()); Assert.Equal(AutoSizeMode.GrowAndShrink, r.AutoSizeMode); }) },
            { "TABCONTROL", Case(() => { AppMyTabControl c = new AppMyTabControl { Padding = new Point(9, 4) }; c.TabPages.Add("One"); c.TabPages.Add("Two"); c.TabPages[1].AccessibleDescription = "second"; return c; },
                (p, n) => p.RetrieveTabControlFromXMLNode(n),
                (w, r) => { Assert.Equal(new Point(9, 4), r.Padding); Assert.Equal(new[] { "One", "Two" }, r.TabPages.Cast<TabPage>().Select(page => page.Text)); Assert.Equal("second", r.TabPages[1].AccessibleDescription); }) },
            { "MONTHCALENDAR", Case(() => new AppMyMonthCalendar { TrailingForeColor = Color.FromArgb(255, 10, 20, 30), ShowWeekNumbers = true },
                (p, n) => p.RetrieveMonthCalendarControlFromXMLNode(n),
                (w, r) => { Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), r.TrailingForeColor.ToArgb()); Assert.True(r.ShowWeekNumbers); }) },
            { "TREEVIEW", Case(() => { AppMyTreeView c = new AppMyTreeView(); c.Nodes.Add("Root").Nodes.Add("Leaf"); return c; },
                (p, n) => p.RetrieveTreeViewFromXMLNode(n),
                (w, r) => { Assert.Equal("Root", Assert.Single(r.Nodes.Cast<TreeNode>()).Text); Assert.Equal("Leaf", Assert.Single(r.Nodes[0].Nodes.Cast<TreeNode>()).Text); }) },
        };

        #endregion

        #region Helpers

        private static frmElementDragger AddShape(frmMain main)
        {
            return main.ShowShapes.AddShapeToScene(null, Color.Blue, new Size(150, 150), new Point(20, 20),
                AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.RECTANGLE, null, null, null);
        }

        /// <summary>
        /// The controls placed in a shape or container: the ones their sizers hold (tab controls place in the selected page)
        /// </summary>
        private static List<Control> PlacedControls(Control container)
        {
            return container.Controls.OfType<ucDraggableWinFormsUserControl>()
                .Where(wrapper => "I AM SIZER".Equals(wrapper.Tag))
                .Select(wrapper => wrapper.WinFormsControl).ToList();
        }

        /// <summary>
        /// A panel holding a tab control with a label in its second page, placed as the shape places them
        /// (filling their frames, as the toolbox makes them)
        /// </summary>
        private static AppMyPanel PlaceNestedControls(frmElementDragger shape)
        {
            shape.AddControlToMe(new AppMyPanel { Dock = DockStyle.Fill, Size = new Size(130, 120) }, true, true, null);
            AppMyPanel panel = (AppMyPanel)Assert.Single(PlacedControls(shape));
            AppMyTabControl tab = new AppMyTabControl { Dock = DockStyle.Fill, Size = new Size(110, 90), ActualLocationX = 5, ActualLocationY = 6 };
            tab.TabPages.Add("One");
            tab.TabPages.Add("Two");
            shape.AddControlToMe(tab, true, false, panel);
            AppMyTabControl placedTab = (AppMyTabControl)Assert.Single(PlacedControls(panel));
            placedTab.SelectedIndex = 1;
            shape.AddControlToMe(new AppMyLabel { Text = "Inside", Dock = DockStyle.Fill, Size = new Size(60, 20), ActualLocationX = 7, ActualLocationY = 8 }, true, false, placedTab);
            placedTab.SelectedIndex = 0;
            return panel;
        }

        private static void AssertNestedControls(Control panel)
        {
            Assert.IsType<AppMyPanel>(panel);
            Assert.Equal(new Size(130, 120), panel.Size);
            AppMyTabControl tab = Assert.IsType<AppMyTabControl>(Assert.Single(PlacedControls(panel)));
            Assert.Equal(new[] { "One", "Two" }, tab.TabPages.Cast<TabPage>().Select(page => page.Text));
            Assert.Empty(PlacedControls(tab.TabPages[0]));
            Control label = Assert.Single(PlacedControls(tab.TabPages[1]));
            Assert.Equal("Inside", Assert.IsType<AppMyLabel>(label).Text);
            Assert.Equal(new Rectangle(7, 8, 60, 20), label.Parent.Bounds);
            Assert.Equal(new Size(60, 20), label.Size);
        }

        /// <summary>
        /// Raises an event of the control as its On... method does for the user's action
        /// </summary>
        private static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// The message a right click sends a control: it opens the control's menu
        /// </summary>
        private static void RightClick(Control control)
        {
            Message contextMenu = Message.Create(control.Handle, 0x007B /* WM_CONTEXTMENU */, control.Handle, IntPtr.Zero);
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { contextMenu });
        }

        /// <summary>
        /// Writes the control as the scene file holds it, saves and loads the document, and returns the control's element
        /// </summary>
        private static XmlNode WriteAndReload(Control control)
        {
            XmlDocument written = new XmlDocument();
            XmlElement controls = written.CreateElement("CONTROLS");
            written.AppendChild(controls);
            new AppXMLControlProperties().AddControlToXMLNode(control, written, controls);
            StringWriter text = new StringWriter();
            written.Save(text);

            XmlDocument read = new XmlDocument();
            read.LoadXml(text.ToString());
            return Assert.Single(read.DocumentElement.ChildNodes.Cast<XmlNode>());
        }

        #endregion
    }
}
