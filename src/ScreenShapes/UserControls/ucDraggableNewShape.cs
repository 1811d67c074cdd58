/*
 * A draggable WinForms control, built on ucDraggableSimple, that clips itself to an ellipse or arc
 * filling its own bounds and offers a right-click menu of shape-editing commands. Nearly all menu
 * commands pass the control itself to the frmCreateShapes instance stored through CreateShapes;
 * until that property is set they do nothing. The region mode field records which clip was applied
 * last, so Resize and SetRegionAccordingly can rebuild the same clip for the new size. Set
 * StartAngle and SweepAngle before calling SetRegionToArc, because the arc reads them at that
 * moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

namespace GarmeDor.ScreenShapes.UserControls
{
    /// <summary>
    /// A point-like shape handle whose visible and clickable area is limited to its Region.
    /// </summary>
    public class ucDraggableNewShape : ucDraggableSimple
    {
        /// <summary>
        /// Owns the context menu, because the menu is constructed with this container, so disposing
        /// it also releases the menu.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToBackToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem selectColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem renderAsBezierapplyThisOnlyToFourConnectedPointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renderAsClosedCurveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeThisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateThisToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithinThisRegionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithingAllRegionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retrieveColorsFromSelectedRegionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retrieveColorsFromAllRegionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideThisRegionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideAllRegionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retrieveColorsFromOutsideSelectedRegionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retrieveColorsFromOutsideAllRegionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeTheRegionThisPointIsAPartOfToolStripMenuItem;
        /// <summary>
        /// The form that carries out menu commands. It stays null until CreateShapes is assigned,
        /// and every forwarding handler checks it first.
        /// </summary>
        private frmCreateShapes _createShapes;
        /// <summary>
        /// Start and sweep angles in degrees, handed to GraphicsPath.AddArc as floats. They take
        /// effect only when the arc region is rebuilt.
        /// </summary>
        private double _startAngle;
        private double _sweepAngle;
        /// <summary>
        /// Set to String.Empty by the constructor. Within this control it is only read and written
        /// through GroupGuid.
        /// </summary>
        private string _groupGuid;
        /// <summary>
        /// Starts as ELLIPSE. SetRegion and SetRegionToArc update it, and Resize and
        /// SetRegionAccordingly read it. Any other enum value leaves Region unchanged in both
        /// places.
        /// </summary>
        private AppDefs.CREATE_SHAPES_SETTING_REGION_TO _createShapesSetRegionTo;

        /// <summary>
        /// Disposes the designer container before the base class, and only on an explicit dispose,
        /// not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.duplicateThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendToBackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.selectColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.renderAsClosedCurveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renderAsBezierapplyThisOnlyToFourConnectedPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.retrieveColorsFromSelectedRegionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retrieveColorsFromOutsideSelectedRegionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retrieveColorsFromAllRegionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retrieveColorsFromOutsideAllRegionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithinThisRegionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideThisRegionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithingAllRegionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideAllRegionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.removeThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeTheRegionThisPointIsAPartOfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.duplicateThisToolStripMenuItem,
            this.toolStripSeparator4,
            this.bringToFrontToolStripMenuItem,
            this.sendToBackToolStripMenuItem,
            this.toolStripSeparator1,
            this.selectColorToolStripMenuItem,
            this.toolStripSeparator2,
            this.renderAsClosedCurveToolStripMenuItem,
            this.renderAsBezierapplyThisOnlyToFourConnectedPointsToolStripMenuItem,
            this.toolStripSeparator3,
            this.retrieveColorsFromSelectedRegionToolStripMenuItem,
            this.retrieveColorsFromOutsideSelectedRegionToolStripMenuItem,
            this.retrieveColorsFromAllRegionsToolStripMenuItem,
            this.retrieveColorsFromOutsideAllRegionsToolStripMenuItem,
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithinThisRegionToolStripMenuItem,
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideThisRegionToolStripMenuItem,
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithingAllRegionsToolStripMenuItem,
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideAllRegionsToolStripMenuItem,
            this.toolStripSeparator5,
            this.removeThisToolStripMenuItem,
            this.removeTheRegionThisPointIsAPartOfToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(534, 408);
            // 
            // duplicateThisToolStripMenuItem
            // 
            this.duplicateThisToolStripMenuItem.Name = "duplicateThisToolStripMenuItem";
            this.duplicateThisToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.duplicateThisToolStripMenuItem.Text = "Duplicate This";
            this.duplicateThisToolStripMenuItem.Click += new System.EventHandler(this.duplicateThisToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(530, 6);
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.bringToFrontToolStripMenuItem.Text = "Bring to Front";
            this.bringToFrontToolStripMenuItem.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem_Click);
            // 
            // sendToBackToolStripMenuItem
            // 
            this.sendToBackToolStripMenuItem.Name = "sendToBackToolStripMenuItem";
            this.sendToBackToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.sendToBackToolStripMenuItem.Text = "Send to Back";
            this.sendToBackToolStripMenuItem.Click += new System.EventHandler(this.sendToBackToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(530, 6);
            // 
            // selectColorToolStripMenuItem
            // 
            this.selectColorToolStripMenuItem.Name = "selectColorToolStripMenuItem";
            this.selectColorToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.selectColorToolStripMenuItem.Text = "Select Color";
            this.selectColorToolStripMenuItem.Click += new System.EventHandler(this.selectColorToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(530, 6);
            // 
            // renderAsClosedCurveToolStripMenuItem
            // 
            this.renderAsClosedCurveToolStripMenuItem.Name = "renderAsClosedCurveToolStripMenuItem";
            this.renderAsClosedCurveToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.renderAsClosedCurveToolStripMenuItem.Text = "Render as Closed Curve";
            this.renderAsClosedCurveToolStripMenuItem.Click += new System.EventHandler(this.renderAsClosedCurveToolStripMenuItem_Click);
            // 
            // renderAsBezierapplyThisOnlyToFourConnectedPointsToolStripMenuItem
            // 
            this.renderAsBezierapplyThisOnlyToFourConnectedPointsToolStripMenuItem.Name = "renderAsBezierapplyThisOnlyToFourConnectedPointsToolStripMenuItem";
            this.renderAsBezierapplyThisOnlyToFourConnectedPointsToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.renderAsBezierapplyThisOnlyToFourConnectedPointsToolStripMenuItem.Text = "Render as Bezier (apply this only to four connected points)";
            this.renderAsBezierapplyThisOnlyToFourConnectedPointsToolStripMenuItem.Click += new System.EventHandler(this.renderAsBezierapplyThisOnlyToFourConnectedPointsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(530, 6);
            // 
            // retrieveColorsFromSelectedRegionToolStripMenuItem
            // 
            this.retrieveColorsFromSelectedRegionToolStripMenuItem.Name = "retrieveColorsFromSelectedRegionToolStripMenuItem";
            this.retrieveColorsFromSelectedRegionToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.retrieveColorsFromSelectedRegionToolStripMenuItem.Text = "Retrieve Colors From Selected Region";
            this.retrieveColorsFromSelectedRegionToolStripMenuItem.Click += new System.EventHandler(this.retrieveColorsFromSelectedRegionToolStripMenuItem_Click);
            // 
            // retrieveColorsFromOutsideSelectedRegionToolStripMenuItem
            // 
            this.retrieveColorsFromOutsideSelectedRegionToolStripMenuItem.Name = "retrieveColorsFromOutsideSelectedRegionToolStripMenuItem";
            this.retrieveColorsFromOutsideSelectedRegionToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.retrieveColorsFromOutsideSelectedRegionToolStripMenuItem.Text = "Retrieve Colors From Outside Selected Region";
            this.retrieveColorsFromOutsideSelectedRegionToolStripMenuItem.Click += new System.EventHandler(this.retrieveColorsFromOutsideSelectedRegionToolStripMenuItem_Click);
            // 
            // retrieveColorsFromAllRegionsToolStripMenuItem
            // 
            this.retrieveColorsFromAllRegionsToolStripMenuItem.Name = "retrieveColorsFromAllRegionsToolStripMenuItem";
            this.retrieveColorsFromAllRegionsToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.retrieveColorsFromAllRegionsToolStripMenuItem.Text = "Retrieve Colors From All Regions";
            this.retrieveColorsFromAllRegionsToolStripMenuItem.Click += new System.EventHandler(this.retrieveColorsFromAllRegionsToolStripMenuItem_Click);
            // 
            // retrieveColorsFromOutsideAllRegionsToolStripMenuItem
            // 
            this.retrieveColorsFromOutsideAllRegionsToolStripMenuItem.Name = "retrieveColorsFromOutsideAllRegionsToolStripMenuItem";
            this.retrieveColorsFromOutsideAllRegionsToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.retrieveColorsFromOutsideAllRegionsToolStripMenuItem.Text = "Retrieve Colors From Outside All Regions";
            this.retrieveColorsFromOutsideAllRegionsToolStripMenuItem.Click += new System.EventHandler(this.retrieveColorsFromOutsideAllRegionsToolStripMenuItem_Click);
            // 
            // makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithinThisRegionToolStripMenuItem
            // 
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithinThisRegionToolStripMenuItem.Name = "makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithinThisRegionToolStripMenuItem";
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithinThisRegionToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithinThisRegionToolStripMenuItem.Text = "Make Shape From Picture (Excluded Region Is Determined By The Colors Within This R" +
                "egion)";
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithinThisRegionToolStripMenuItem.Click += new System.EventHandler(this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithinThisRegionToolStripMenuItem_Click);
            // 
            // makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideThisRegionToolStripMenuItem
            // 
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideThisRegionToolStripMenuItem.Name = "makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideThisRegionToolStripMenuItem";
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideThisRegionToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideThisRegionToolStripMenuItem.Text = "Make Shape From Picture (Excluded Region Is Determined By The Colors Outside This" +
                " Region)";
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideThisRegionToolStripMenuItem.Click += new System.EventHandler(this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideThisRegionToolStripMenuItem_Click);
            // 
            // makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithingAllRegionsToolStripMenuItem
            // 
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithingAllRegionsToolStripMenuItem.Name = "makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithingAllRegionsToolStr" +
                "ipMenuItem";
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithingAllRegionsToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithingAllRegionsToolStripMenuItem.Text = "Make Shape From Picture (Excluded Region Is Determined By The Colors Withing All R" +
                "egions)";
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithingAllRegionsToolStripMenuItem.Click += new System.EventHandler(this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithingAllRegionsToolStripMenuItem_Click);
            // 
            // makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideAllRegionsToolStripMenuItem
            // 
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideAllRegionsToolStripMenuItem.Name = "makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideAllRegionsToolSt" +
                "ripMenuItem";
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideAllRegionsToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideAllRegionsToolStripMenuItem.Text = "Make Shape From Picture (Excluded Region Is Determined By The Colors Outside All " +
                "Regions)";
            this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideAllRegionsToolStripMenuItem.Click += new System.EventHandler(this.makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideAllRegionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(530, 6);
            // 
            // removeThisToolStripMenuItem
            // 
            this.removeThisToolStripMenuItem.Name = "removeThisToolStripMenuItem";
            this.removeThisToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.removeThisToolStripMenuItem.Text = "Remove This";
            this.removeThisToolStripMenuItem.Click += new System.EventHandler(this.removeThisToolStripMenuItem_Click);
            // 
            // removeTheRegionThisPointIsAPartOfToolStripMenuItem
            // 
            this.removeTheRegionThisPointIsAPartOfToolStripMenuItem.Name = "removeTheRegionThisPointIsAPartOfToolStripMenuItem";
            this.removeTheRegionThisPointIsAPartOfToolStripMenuItem.Size = new System.Drawing.Size(533, 22);
            this.removeTheRegionThisPointIsAPartOfToolStripMenuItem.Text = "Remove The Region (This Point Is A Part Of)";
            this.removeTheRegionThisPointIsAPartOfToolStripMenuItem.Click += new System.EventHandler(this.removeTheRegionThisPointIsAPartOfToolStripMenuItem_Click);
            // 
            // ucDraggableNewShape
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "ucDraggableNewShape";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ucDraggableNewShape_KeyUp);
            this.Resize += new System.EventHandler(this.ucDraggableNewShape_Resize);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public ucDraggableNewShape()
        {
            // Must run first so the menu and its handlers exist before any region work happens.
            InitializeComponent();

            _groupGuid = String.Empty;
            _createShapesSetRegionTo = AppDefs.CREATE_SHAPES_SETTING_REGION_TO.ELLIPSE;
        }

        /// <summary>
        /// Clips the control to the ellipse inscribed in its current bounds. For example, at 30x30
        /// it becomes a circle of diameter 30, and the corners stop drawing and receiving clicks.
        /// </summary>
        public void SetRegion()
        {
            System.Drawing.Drawing2D.GraphicsPath aPath = new System.Drawing.Drawing2D.GraphicsPath();
            aPath.AddEllipse(new Rectangle(0, 0, Width, Height)); //create an ellipse with which to lay out shape on
            
            this.Region = new Region(aPath);
            // Repaints at once so the new clip shows without waiting for another invalidation.
            this.Refresh();

            _createShapesSetRegionTo = AppDefs.CREATE_SHAPES_SETTING_REGION_TO.ELLIPSE;
        }

        /// <summary>
        /// Clips the control to an arc of the inscribed ellipse. A region built from an open arc is
        /// filled as if a chord closed it. With start 0 and sweep 180 on 40x40, angles run
        /// clockwise from the right side, so only the lower half-disc stays visible.
        /// </summary>
        public void SetRegionToArc()
        {
            System.Drawing.Drawing2D.GraphicsPath aPath = new System.Drawing.Drawing2D.GraphicsPath();
            aPath.AddArc(new Rectangle(0, 0, Width, Height), (float)_startAngle, (float)_sweepAngle);

            this.Region = new Region(aPath);
            this.Refresh();

            _createShapesSetRegionTo = AppDefs.CREATE_SHAPES_SETTING_REGION_TO.ARC;
        }

        /// <summary>
        /// Reapplies whichever clip was used last, for example after the angles change.
        /// </summary>
        public void SetRegionAccordingly()
        {
            if (_createShapesSetRegionTo == AppDefs.CREATE_SHAPES_SETTING_REGION_TO.ARC)
            {
                SetRegionToArc();
            }
            else if (_createShapesSetRegionTo == AppDefs.CREATE_SHAPES_SETTING_REGION_TO.ELLIPSE)
            {
                SetRegion();
            }
        }

        /// <summary>
        /// Keeps the corner picture box near the centre and rebuilds the clip, since the previous
        /// Region was sized to the old Width and Height.
        /// </summary>
        private void ucDraggableNewShape_Resize(object sender, EventArgs e)
        {
            // Integer division: at 50x50 the box lands at 15,15, which is 10 pixels up and left of
            // the centre.
            BottomRightPictureBox.Top = Height / 2 - 10;
            BottomRightPictureBox.Left = Width / 2 - 10;

            if (_createShapesSetRegionTo == AppDefs.CREATE_SHAPES_SETTING_REGION_TO.ARC)
            {
                SetRegionToArc();
            }
            else if (_createShapesSetRegionTo == AppDefs.CREATE_SHAPES_SETTING_REGION_TO.ELLIPSE)
            {
                SetRegion();
            }
        }

        public string GroupGuid
        {
            get
            {
                return _groupGuid;
            }
            set
            {
                _groupGuid = value;
            }
        }

        /// <summary>
        /// Moves the control to the top of its parent's z-order. Any exception is swallowed, so the
        /// menu click never propagates an error.
        /// </summary>
        private void bringToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.BringToFront();
            }
            catch
            {
                //If it fails, something extraordinay happened.  Don't do a thing.
            }
        }

        /// <summary>
        /// Moves the control to the bottom of its parent's z-order, swallowing exceptions like the
        /// handler above.
        /// </summary>
        private void sendToBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.SendToBack();
            }
            catch
            {
                //If it fails, something extraordinay happened.  Don't do a thing.
            }
        }

        /// <summary>
        /// Asks the user for a color and applies it as the background.
        /// </summary>
        private void selectColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppColorOperationsPrimary colorOps = new AppColorOperationsPrimary();
            Color colorSelected = colorOps.SelectColor();

            // The error state is only examined when black comes back. A real choice of black with
            // error number 0 falls through and is applied.
            if (colorSelected == Color.Black)
            {
                if (colorOps.Error.ErrorNumber == AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
                {
                    //User canceled, so don't tend to this error. just return.
                    return;
                }
                else if (colorOps.Error.ErrorNumber != 0)
                {
                    // Any error other than cancel is reported, and the color stays unchanged.
                    colorOps.Error.HandleError();
                    return;
                }
            }

            this.BackColor = colorSelected;
        }

        /// <summary>
        /// No range check here. Values are used as given at the next arc rebuild.
        /// </summary>
        public double StartAngle
        {
            get { return _startAngle; }
            set { _startAngle = value; }
        }

        public double SweepAngle
        {
            get { return _sweepAngle; }
            set { _sweepAngle = value; }
        }

        /// <summary>
        /// Hands this control to the owning form to render as a Bezier, as the menu text suggests,
        /// with four connected points.
        /// </summary>
        private void renderAsBezierapplyThisOnlyToFourConnectedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_createShapes != null)
            {
                _createShapes.RenderAsBezier(this);
            }
        }

        /// <summary>
        /// Wiring point for every forwarding handler below. Leave it unset and those menu items
        /// become silent no-ops.
        /// </summary>
        public frmCreateShapes CreateShapes
        {
            get { return _createShapes; }
            set { _createShapes = value; }
        }

        /// <summary>
        /// Asks the owning form to render a closed curve, passing this control.
        /// </summary>
        private void renderAsClosedCurveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_createShapes != null)
            {
                _createShapes.RenderAsClosedCurve(this);
            }
        }

        /// <summary>
        /// Asks the owning form to remove this control, so the removal itself happens in
        /// frmCreateShapes.
        /// </summary>
        private void removeThisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_createShapes != null)
            {
                _createShapes.RemovePoint(this);
            }
        }

        /// <summary>
        /// Asks the owning form to duplicate this control.
        /// </summary>
        private void duplicateThisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_createShapes != null)
            {
                _createShapes.DuplicatePoint(this);
            }
        }

        /// <summary>
        /// The next four handlers differ only in the enum passed: this region, all regions, outside
        /// this region, outside all regions.
        /// </summary>
        private void makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithinThisRegionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_createShapes != null)
            {
                _createShapes.MakeShapeFromPicture(this, AppDefs.MAKE_SHAPE_FROM_PICTURE_CONSIDER_THIS_REGION.CURRENT_REGION);
            }
        }

        private void makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsWithingAllRegionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_createShapes != null)
            {
                _createShapes.MakeShapeFromPicture(this, AppDefs.MAKE_SHAPE_FROM_PICTURE_CONSIDER_THIS_REGION.ALL_REGIONS);
            }
        }

        /// <summary>
        /// The four retrieve-colour handlers mirror the make-shape ones, each passing its
        /// RETRIEVE_COLORS_FROM value with this control.
        /// </summary>
        private void retrieveColorsFromSelectedRegionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_createShapes != null)
            {
                _createShapes.RetrieveColorsFromRegion(this, AppDefs.RETRIEVE_COLORS_FROM.CURRENT_REGION);
            }
        }

        private void retrieveColorsFromAllRegionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_createShapes != null)
            {
                _createShapes.RetrieveColorsFromRegion(this, AppDefs.RETRIEVE_COLORS_FROM.ALL_REGIONS);
            }
        }

        private void makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideThisRegionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_createShapes != null)
            {
                _createShapes.MakeShapeFromPicture(this, AppDefs.MAKE_SHAPE_FROM_PICTURE_CONSIDER_THIS_REGION.OUTSIDE_CURRENT_REGION);
            }
        }

        private void makeShapeFromPictureExcludedRegionIsDeterminedByTheColorsOutsideAllRegionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_createShapes != null)
            {
                _createShapes.MakeShapeFromPicture(this, AppDefs.MAKE_SHAPE_FROM_PICTURE_CONSIDER_THIS_REGION.OUTSIDE_ALL_REGIONS);
            }
        }

        private void retrieveColorsFromOutsideSelectedRegionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_createShapes != null)
            {
                _createShapes.RetrieveColorsFromRegion(this, AppDefs.RETRIEVE_COLORS_FROM.OUTSIDE_CURRENT_REGION);
            }
        }

        private void retrieveColorsFromOutsideAllRegionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_createShapes != null)
            {
                _createShapes.RetrieveColorsFromRegion(this, AppDefs.RETRIEVE_COLORS_FROM.OUTSIDE_ALL_REGIONS);
            }
        }

        private void ucDraggableNewShape_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Asks the owning form to remove the whole region this control belongs to, not just this
        /// point.
        /// </summary>
        private void removeTheRegionThisPointIsAPartOfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_createShapes != null)
            {
                _createShapes.RemoveRegion(this);
            }
        }
    }
}
