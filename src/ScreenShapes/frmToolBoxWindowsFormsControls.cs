/*
 * Shows a fixed, topmost tool window of sample Windows Forms controls that all share the context
 * menu ctxControls. Choosing "Add This Control" on that menu passes the right-clicked sample to
 * AddControlToShape. That method turns the sample's runtime type into a new AppMy* control and
 * hands it to the last clicked shape of the frmShowShapes stored by InitializeForm. Until
 * InitializeForm stores a window, adding does nothing. Escape or the menu's close item shuts the
 * window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;



using ApplicationGeneral;

namespace GarmeDor.ScreenShapes
{
    public class frmToolBoxWindowsFormsControls : AppGeneralForm
    {
        /// <summary>
        /// Window whose LastClickedShape receives new controls; while it is null, AddControlToShape
        /// returns without adding anything.
        /// </summary>
        frmShowShapes _showShapes;

        #region INITIALIZORS
        // constructors
        public frmToolBoxWindowsFormsControls()
        {
            // Must run first: it creates textBox1 and richTextBox1, so clearing their ContextMenu
            // earlier would throw a NullReferenceException.
            InitializeComponent();
            this.Icon = GarmeDor.PrimaryProjects.AppPrimaryDefs.APPLICATION_ICON;
            // Mono gives a text box its own edit menu, shown instead of ctxControls (Windows shows ctxControls)
            this.textBox1.ContextMenu = null;
            this.richTextBox1.ContextMenu = null;
        }
        /// <summary>
        /// Stores the target window and returns true. If an exception is caught, it records an
        /// AppError in error without showing it and returns false, so the caller decides how to
        /// report it. A null argument is accepted and makes later adds do nothing.
        /// </summary>
        public bool InitializeForm(frmShowShapes showShapesParam)
        {
            try
            {
                _showShapes = showShapesParam;

            }
            catch (Exception err)
            {
                this.error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_WINDOWS_FORMS_TOOLBOX_WINDOW,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_WINDOWS_FORMS_TOOLBOX_WINDOW_DETAILS,
                    err.StackTrace + " " + err.Message, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_WINDOWS_FORMS_TOOLBOX_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        #endregion INITIALIZORS
        #region CONTROL EVENT HANDLERS

        private void closeThisToolboxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void addThisControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SourceControl is the control the menu was opened on, here the right-clicked sample;
            // when it is null, AddControlToShape returns at once.
            AddControlToShape(ctxControls.SourceControl);
            
        }

        /// <summary>
        /// Adds the input control to the last clicked shape in frmShowShapes
        /// </summary>
        /// <param name="control">The control to be added</param>
        public void AddControlToShape(Control control)
        {
            // Every exception below is caught and shown through HandleError, so a failed add never
            // reaches the menu click handler.
            try
            {
                // no control, no add
                if (control == null)
                    return;
                // a NumericUpDown passes its menu to its edit box (a TextBox) and spinner: the sample is their parent
                if (control.Parent is System.Windows.Forms.NumericUpDown)
                    control = control.Parent;
                
                // we definately need a parent form to work with
                if ((_showShapes != null) && (_showShapes.LastClickedShape != null) && (!_showShapes.LastClickedShape.IsDisposed))
                {
                    // Add to any last clicked control except for a shape. Shapes are considered containers for our purposes
                    // and we use this code to determine if the last selected container was a shape or control as our container
                    Control lastClickedControlContainer = null;
                    // By default the new control goes straight onto the shape with a null
                    // container; only a more recent control click changes that.
                    bool isAddedToShape = true;

                    // if a control was clicked after the shape then 
                    // the last clicked container was a control

                    if (_showShapes.LastClickedShapeTicks < _showShapes.LastClickedControlAsContainerTicks)
                    {
                        // The as cast gives null when the stored container is not a Control, yet
                        // isAddedToShape is still set to false.
                        lastClickedControlContainer = _showShapes.LastClickedControlAsContainer as Control;
                        isAddedToShape = false;
                    }

                    // Order matters because each is test also matches subclasses. LinkLabel must
                    // come before Label and CheckedListBox before ListBox, or those samples would
                    // become the base wrapper. For example, right-clicking lblLinkLabel reaches
                    // the LinkLabel branch and adds an AppMyLinkLabel. A type with no branch falls
                    // through and nothing is added.
                    if (control is System.Windows.Forms.Button)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyButton(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.CheckBox)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyCheckbox(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.RadioButton)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyRadioButton(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.ComboBox)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyCombobox(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.DateTimePicker)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyDateTimePicker(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.HScrollBar)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyHScrollBar(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.VScrollBar)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyVScrollBar(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.LinkLabel)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyLinkLabel(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.Label)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyLabel(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.ProgressBar)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyProgressBar(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.TextBox)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyTextBox(), false, isAddedToShape, lastClickedControlContainer);
                    else if(control is System.Windows.Forms.RichTextBox)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyRichTextBox(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.CheckedListBox)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyCheckedListBox(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.ListBox)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyListBox(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.GroupBox)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyGroupBox(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.NumericUpDown)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyNumericUpDown(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.PictureBox)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyPictureBox(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.Panel)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyPanel(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.TabControl)
                    {
                        // Only the TabControl is given content before it is added: two pages, so
                        // the new control does not appear empty. Every other type is added as a
                        // freshly constructed default.
                        AppMyTabControl tabControl = new AppMyTabControl();
                        tabControl.Controls.Add(new TabPage("Tab Page 1"));
                        tabControl.Controls.Add(new TabPage("Tab Page 2"));
                        _showShapes.LastClickedShape.AddControlToMe(tabControl, false, isAddedToShape, lastClickedControlContainer);
                    }
                    else if (control is System.Windows.Forms.MonthCalendar)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyMonthCalendar(), false, isAddedToShape, lastClickedControlContainer);
                    else if (control is System.Windows.Forms.TreeView)
                        _showShapes.LastClickedShape.AddControlToMe(new AppMyTreeView(), false, isAddedToShape, lastClickedControlContainer);

                }
            }
            catch (Exception err)
            {
                // Message and stack trace are joined into the details so the handler can show
                // both.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_CONTROL_TO_SHAPE,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_CONTROL_TO_SHAPE_DETAILS,
                    err.Message + " " + err.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_CONTROL_TO_SHAPE_TEXT);
                error.HandleError(true, false);
            }
        }


        /// <summary>
        /// Empty handler wired to tabPage1.Click in InitializeComponent; deleting it without
        /// deleting that wiring breaks the build.
        /// </summary>
        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler wired to panel1.Paint; the same wiring rule applies.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Empty handler wired to groupBox1.Enter; the same wiring rule applies.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void frmToolBoxWindowsFormsControls_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set to true in InitializeComponent, so Escape reaches this form even
            // while a sample control has focus.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        #endregion CONTROL EVENT HANDLERS    

        #region Windows Form Designer generated code

        /// <summary>
        /// Container passed to the ctxControls constructor, so Dispose releases the menu along with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlWinFormsControls;
        private System.Windows.Forms.CheckBox chkCheckbox;
        private System.Windows.Forms.Button btnButton;
        private System.Windows.Forms.Panel pnlLeftForVertical;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.RadioButton rdoRadioButton;
        private System.Windows.Forms.Label lblInfo;
        /// <summary>
        /// One menu is shared by every sample, so SourceControl is the only way to tell which
        /// sample was right-clicked.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxControls;
        private System.Windows.Forms.ToolStripMenuItem addThisControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem closeThisToolboxToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.LinkLabel lblLinkLabel;
        private System.Windows.Forms.Label lblLabel;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.ComboBox cmbBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;

        /// <summary>
        /// Disposes components only when called with disposing true, and then always defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each sample is docked Top inside its panel. Controls added later dock higher, so
        /// btnButton, added last, sits at the top of pnlWinFormsControls. SuspendLayout and
        /// ResumeLayout group all the property changes into one layout pass. BeginInit and EndInit
        /// bracket the setup of pictureBox1 and numericUpDown1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToolBoxWindowsFormsControls));
            System.Windows.Forms.TreeNode childNode = new System.Windows.Forms.TreeNode("This is a child node");
            System.Windows.Forms.TreeNode rootNode = new System.Windows.Forms.TreeNode("This is a TreeView", new System.Windows.Forms.TreeNode[] {
            childNode});
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.ctxControls = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addThisControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeThisToolboxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlLeftForVertical = new System.Windows.Forms.Panel();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.pnlWinFormsControls = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblLinkLabel = new System.Windows.Forms.LinkLabel();
            this.lblLabel = new System.Windows.Forms.Label();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.cmbBox = new System.Windows.Forms.ComboBox();
            this.rdoRadioButton = new System.Windows.Forms.RadioButton();
            this.chkCheckbox = new System.Windows.Forms.CheckBox();
            this.btnButton = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.ctxControls.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pnlLeftForVertical.SuspendLayout();
            this.pnlWinFormsControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            // the .resx holding imgListGeneral2020.ImageStream is missing: AppGeneralForm's blank placeholder images stand in
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "reset.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "exit2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "okAdvanced.gif");
            this.imgListGeneral2020.Images.SetKeyName(5, "search2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(6, "clearSearch2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(7, "copy2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(8, "paste2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(9, "cut2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(10, "copyToClipboard.gif");
            this.imgListGeneral2020.Images.SetKeyName(11, "save2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(12, "save22020.gif");
            this.imgListGeneral2020.Images.SetKeyName(13, "browse.gif");
            this.imgListGeneral2020.Images.SetKeyName(14, "user2020.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(413, 456);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.treeView1);
            this.pnlMiddle.Controls.Add(this.monthCalendar1);
            this.pnlMiddle.Controls.Add(this.checkedListBox1);
            this.pnlMiddle.Controls.Add(this.panel1);
            this.pnlMiddle.Controls.Add(this.groupBox1);
            this.pnlMiddle.Controls.Add(this.tabControl1);
            this.pnlMiddle.Controls.Add(this.pnlLeftForVertical);
            this.pnlMiddle.Controls.Add(this.pnlWinFormsControls);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 44);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(413, 402);
            this.pnlMiddle.TabIndex = 3;
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.ctxControls;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.treeView1.Location = new System.Drawing.Point(236, 332);
            this.treeView1.Name = "treeView1";
            childNode.Name = "Node1";
            childNode.Text = "This is a child node";
            rootNode.Name = "Node0";
            rootNode.Text = "This is a TreeView";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            rootNode});
            this.treeView1.Size = new System.Drawing.Size(177, 65);
            this.treeView1.TabIndex = 170;
            this.toolTip1.SetToolTip(this.treeView1, "Right click to add this TreeView");
            // 
            // ctxControls
            // 
            this.ctxControls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addThisControlToolStripMenuItem,
            this.toolStripSeparator1,
            this.closeThisToolboxToolStripMenuItem});
            this.ctxControls.Name = "ctxControls";
            this.ctxControls.Size = new System.Drawing.Size(175, 54);
            // 
            // addThisControlToolStripMenuItem
            // 
            this.addThisControlToolStripMenuItem.Name = "addThisControlToolStripMenuItem";
            this.addThisControlToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.addThisControlToolStripMenuItem.Text = "Add This Control";
            this.addThisControlToolStripMenuItem.Click += new System.EventHandler(this.addThisControlToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(171, 6);
            // 
            // closeThisToolboxToolStripMenuItem
            // 
            this.closeThisToolboxToolStripMenuItem.Name = "closeThisToolboxToolStripMenuItem";
            this.closeThisToolboxToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.closeThisToolboxToolStripMenuItem.Text = "Close This Toolbox";
            this.closeThisToolboxToolStripMenuItem.Click += new System.EventHandler(this.closeThisToolboxToolStripMenuItem_Click);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.ContextMenuStrip = this.ctxControls;
            this.monthCalendar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.monthCalendar1.Location = new System.Drawing.Point(236, 177);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 160;
            this.monthCalendar1.TodayDate = new System.DateTime(2010, 6, 8, 0, 0, 0, 0);
            this.toolTip1.SetToolTip(this.monthCalendar1, "Right click to add this MonthCalendar");
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.ContextMenuStrip = this.ctxControls;
            this.checkedListBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "This is a CheckedListBox",
            "Item 1",
            "Item 2"});
            this.checkedListBox1.Location = new System.Drawing.Point(236, 128);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(177, 49);
            this.checkedListBox1.TabIndex = 150;
            this.toolTip1.SetToolTip(this.checkedListBox1, "Right click to add this CheckedListBox");
            // 
            // panel1
            // 
            this.panel1.ContextMenuStrip = this.ctxControls;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(236, 94);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(177, 34);
            this.panel1.TabIndex = 150;
            this.toolTip1.SetToolTip(this.panel1, "Right click to add this Panel");
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // groupBox1
            // 
            this.groupBox1.ContextMenuStrip = this.ctxControls;
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(236, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(177, 39);
            this.groupBox1.TabIndex = 140;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Right click to add this GroupBox";
            this.toolTip1.SetToolTip(this.groupBox1, "Right click to add this GroupBox");
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // tabControl1
            // 
            this.tabControl1.ContextMenuStrip = this.ctxControls;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(236, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(177, 55);
            this.tabControl1.TabIndex = 130;
            this.toolTip1.SetToolTip(this.tabControl1, "Right click to add this TabControl");
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(169, 29);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(169, 29);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlLeftForVertical
            // 
            this.pnlLeftForVertical.Controls.Add(this.vScrollBar1);
            this.pnlLeftForVertical.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftForVertical.Location = new System.Drawing.Point(212, 0);
            this.pnlLeftForVertical.Name = "pnlLeftForVertical";
            this.pnlLeftForVertical.Size = new System.Drawing.Size(24, 402);
            this.pnlLeftForVertical.TabIndex = 6;
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.ContextMenuStrip = this.ctxControls;
            this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.vScrollBar1.Location = new System.Drawing.Point(0, 0);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 402);
            this.vScrollBar1.TabIndex = 125;
            this.toolTip1.SetToolTip(this.vScrollBar1, "Right click to add this VScrollBar");
            // 
            // pnlWinFormsControls
            // 
            this.pnlWinFormsControls.Controls.Add(this.pictureBox1);
            this.pnlWinFormsControls.Controls.Add(this.listBox1);
            this.pnlWinFormsControls.Controls.Add(this.richTextBox1);
            this.pnlWinFormsControls.Controls.Add(this.numericUpDown1);
            this.pnlWinFormsControls.Controls.Add(this.textBox1);
            this.pnlWinFormsControls.Controls.Add(this.progressBar1);
            this.pnlWinFormsControls.Controls.Add(this.lblLinkLabel);
            this.pnlWinFormsControls.Controls.Add(this.lblLabel);
            this.pnlWinFormsControls.Controls.Add(this.hScrollBar1);
            this.pnlWinFormsControls.Controls.Add(this.dateTimePicker1);
            this.pnlWinFormsControls.Controls.Add(this.cmbBox);
            this.pnlWinFormsControls.Controls.Add(this.rdoRadioButton);
            this.pnlWinFormsControls.Controls.Add(this.chkCheckbox);
            this.pnlWinFormsControls.Controls.Add(this.btnButton);
            this.pnlWinFormsControls.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlWinFormsControls.Location = new System.Drawing.Point(0, 0);
            this.pnlWinFormsControls.Name = "pnlWinFormsControls";
            this.pnlWinFormsControls.Size = new System.Drawing.Size(212, 402);
            this.pnlWinFormsControls.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::GarmeDor.ScreenShapes.Properties.Resources.colorProAdvert;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.ContextMenuStrip = this.ctxControls;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 304);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(212, 93);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Right click to add this PictureBox");
            // 
            // listBox1
            // 
            this.listBox1.ContextMenuStrip = this.ctxControls;
            this.listBox1.DisplayMember = "k";
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Items.AddRange(new object[] {
            "Right click to add this ListBox"});
            this.listBox1.Location = new System.Drawing.Point(0, 261);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(212, 43);
            this.listBox1.TabIndex = 120;
            this.toolTip1.SetToolTip(this.listBox1, "Right click to add this ListBox");
            // 
            // richTextBox1
            // 
            this.richTextBox1.ContextMenuStrip = this.ctxControls;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.richTextBox1.Location = new System.Drawing.Point(0, 231);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(212, 30);
            this.richTextBox1.TabIndex = 110;
            this.richTextBox1.Text = "Right click to add this RichTextBox";
            this.toolTip1.SetToolTip(this.richTextBox1, "Right click to add this RichtTextBox");
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.ContextMenuStrip = this.ctxControls;
            this.numericUpDown1.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDown1.Location = new System.Drawing.Point(0, 211);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(212, 20);
            this.numericUpDown1.TabIndex = 100;
            this.toolTip1.SetToolTip(this.numericUpDown1, "Right click to add this NumericUpDown");
            // 
            // textBox1
            // 
            this.textBox1.ContextMenuStrip = this.ctxControls;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox1.Location = new System.Drawing.Point(0, 191);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(212, 20);
            this.textBox1.TabIndex = 90;
            this.textBox1.Text = "Right click to add this TextBox";
            this.toolTip1.SetToolTip(this.textBox1, "Right click to add this TextBox");
            // 
            // progressBar1
            // 
            this.progressBar1.ContextMenuStrip = this.ctxControls;
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar1.Location = new System.Drawing.Point(0, 171);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(212, 20);
            this.progressBar1.TabIndex = 80;
            this.toolTip1.SetToolTip(this.progressBar1, "Right click to add this ProgressBar");
            this.progressBar1.Value = 75;
            // 
            // lblLinkLabel
            // 
            this.lblLinkLabel.ContextMenuStrip = this.ctxControls;
            this.lblLinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLinkLabel.Location = new System.Drawing.Point(0, 151);
            this.lblLinkLabel.Name = "lblLinkLabel";
            this.lblLinkLabel.Size = new System.Drawing.Size(212, 20);
            this.lblLinkLabel.TabIndex = 70;
            this.lblLinkLabel.TabStop = true;
            this.lblLinkLabel.Text = "Right click to add this LinkLabel";
            this.lblLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblLinkLabel, "Right click to add this LinkLabel");
            // 
            // lblLabel
            // 
            this.lblLabel.ContextMenuStrip = this.ctxControls;
            this.lblLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLabel.Location = new System.Drawing.Point(0, 131);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(212, 20);
            this.lblLabel.TabIndex = 60;
            this.lblLabel.Text = "Right click to add this Label";
            this.lblLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblLabel, "Right click to add this Label");
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.ContextMenuStrip = this.ctxControls;
            this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.hScrollBar1.Location = new System.Drawing.Point(0, 111);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(212, 20);
            this.hScrollBar1.TabIndex = 50;
            this.toolTip1.SetToolTip(this.hScrollBar1, "Right click to add this HScrollBar");
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.ContextMenuStrip = this.ctxControls;
            this.dateTimePicker1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateTimePicker1.Location = new System.Drawing.Point(0, 91);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(212, 20);
            this.dateTimePicker1.TabIndex = 40;
            this.toolTip1.SetToolTip(this.dateTimePicker1, "Right click to add this DateTimePicker");
            this.dateTimePicker1.Value = new System.DateTime(2011, 1, 1, 14, 26, 0, 0);
            // 
            // cmbBox
            // 
            this.cmbBox.ContextMenuStrip = this.ctxControls;
            this.cmbBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbBox.FormattingEnabled = true;
            this.cmbBox.Location = new System.Drawing.Point(0, 70);
            this.cmbBox.Name = "cmbBox";
            this.cmbBox.Size = new System.Drawing.Size(212, 21);
            this.cmbBox.TabIndex = 30;
            this.cmbBox.Text = "This is a ComboBox";
            this.toolTip1.SetToolTip(this.cmbBox, "Right click to add this ComboBox");
            // 
            // rdoRadioButton
            // 
            this.rdoRadioButton.ContextMenuStrip = this.ctxControls;
            this.rdoRadioButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoRadioButton.Location = new System.Drawing.Point(0, 50);
            this.rdoRadioButton.Name = "rdoRadioButton";
            this.rdoRadioButton.Size = new System.Drawing.Size(212, 20);
            this.rdoRadioButton.TabIndex = 20;
            this.rdoRadioButton.TabStop = true;
            this.rdoRadioButton.Text = "Right click to add this RadioButton";
            this.rdoRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoRadioButton.UseVisualStyleBackColor = true;
            // 
            // chkCheckbox
            // 
            this.chkCheckbox.ContextMenuStrip = this.ctxControls;
            this.chkCheckbox.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkCheckbox.Location = new System.Drawing.Point(0, 30);
            this.chkCheckbox.Name = "chkCheckbox";
            this.chkCheckbox.Size = new System.Drawing.Size(212, 20);
            this.chkCheckbox.TabIndex = 10;
            this.chkCheckbox.Text = "Right click to add this CheckBox";
            this.chkCheckbox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCheckbox.UseVisualStyleBackColor = true;
            // 
            // btnButton
            // 
            this.btnButton.ContextMenuStrip = this.ctxControls;
            this.btnButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnButton.Location = new System.Drawing.Point(0, 0);
            this.btnButton.Name = "btnButton";
            this.btnButton.Size = new System.Drawing.Size(212, 30);
            this.btnButton.TabIndex = 0;
            this.btnButton.Text = "Right click to add this Button";
            this.btnButton.UseVisualStyleBackColor = true;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 446);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(413, 10);
            this.pnlBottom.TabIndex = 2;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblInfo);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(413, 44);
            this.pnlTop.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblInfo.Location = new System.Drawing.Point(3, 4);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(413, 35);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "You can right click any of the controls below to add them to the last selected screen shape.";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmToolBoxWindowsFormsControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(413, 456);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmToolBoxWindowsFormsControls";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Toolbox - Windows Forms Controls";
            this.TopMost = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmToolBoxWindowsFormsControls_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.ctxControls.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pnlLeftForVertical.ResumeLayout(false);
            this.pnlWinFormsControls.ResumeLayout(false);
            this.pnlWinFormsControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

}
