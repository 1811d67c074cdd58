using System;
using System.Collections.Generic;
using System.Drawing;

// Refer to all necesary classes.
using GarmeDor.PrimaryProjects;
using GarmeDor.TransferableImage;
using GarmeDor.ControlExtender;
using GarmeDor.Financial;
using GarmeDor.ApplicationAreas;
using GarmeDor.AppGeneral;
using GarmeDor.ApplicationWrapper;
using System.Windows.Forms;
using GarmeDor.ApplicationObjectOps;

namespace GarmeDor.ScreenShapes
{
    public partial class frmShowShapes : AppGeneralForm
    {
        private void splitContainerShapes_Panel2_Click(object sender, EventArgs e)
        {
            try
            {
                List<ApplicationGeneral.AppDefs.PREDEFINED_SHAPE> list = new List<ApplicationGeneral.AppDefs.PREDEFINED_SHAPE>();
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Circle);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyCircle);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Rectangle);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyRectangle);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Ellipse);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyEllipse);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TriangleUp);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyTriangleUp);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TriangleDown);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyTriangleDown);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Rhombus);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyRhombus);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TriangleLeft);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyTriangleLeft);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TriangleRight);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyTriangleRight);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.VerticalLines);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.HorizontalLines);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Parallelogram);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ParallelogramLeft);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ParallelogramDown);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ParallelogramUp);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Trapezoid);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TrapezoidLeft);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TrapezoidDown);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TrapezoidRight);

                if (!this._visualShapeContainerClicked)
                {
                    frmElementDragger fes;
                    foreach (var listItem in list)
                    {
                        fes = new frmElementDragger();
                        fes.ContextMenuStrip = this.ctxVisualShape;
                        fes.SetBackgroundColor(Color.Blue);
                        fes.TopLevel = false;
                        fes.Visible = true;
                        fes.PredefinedShape = listItem;

                        this.splitContainerShapes.Panel2.Controls.Add(fes);

                        fes.BuildRegionFromPredefinedShape(fes.PredefinedShape, true);
                        // Refresh the form to show the updated picture.
                        fes.Refresh();
                        fes.Invalidate();
                        gui.ArrangeAllControls(this.splitContainerShapes.Panel2);
                    }
                }

                this._visualShapeContainerClicked = true;
            }
            catch (Exception exc)
            {
                this.error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_UP_SHAPES_VIEW, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_UP_SHAPES_VIEW_DETAILS, exc.Message + " " + exc.StackTrace, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_UP_SHAPES_VIEW_TEXT);
                this.error.HandleError(true, false);
            }
        }

        private void addToSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control sourceControl = this.ctxVisualShape.SourceControl;
            if (sourceControl is frmElementDragger)
            {
                Color color = btnSelectColor.BackColor;
                Size size = new Size((int)txtSizeWidth.Value, (int)txtSizeHeight.Value);
                Point location = new Point((int)txtLocationX.Value, (int)txtLocationY.Value);
                AddShapeToScene(null, color, size, location, ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.NotApplicableToUserDefined, ((frmElementDragger)sourceControl).PredefinedShape, (ApplicationWrapper.AppShape)null);
            }
        }

        public int VisualShapeSplitterDistance
        {
            get
            {
                return this.splitContainerShapes.SplitterDistance;
            }
            set
            {
                this.splitContainerShapes.SplitterDistance = value;
            }
        }

        public void AddRemoveSnowControl()
        {
            if (this._lastClickedShape != null && !this._lastClickedShape.IsDisposed)
            {
                this._lastClickedShape.AddRemoveSnowControl();
            }
        }

        private void btnSelectPredefinedShapesCollapse_Click(object sender, EventArgs e)
        {
            if (this.grpSelectShape.Width == 25)
            {
                this.grpSelectShape.Width = 394;
                this.splitContainerShapes.Visible = true;
                this.grpSelectShape.Text = "Select Predefined Shape";
                this.btnSelectPredefinedShapesCollapse.ImageIndex = 18;
                this.btnSelectPredefinedShapesCollapse1.ImageIndex = 18;
                this.btnSelectPredefinedShapesCollapse2.ImageIndex = 18;
                if (!this._visualShapesSplitterDistanceInitiallySet)
                {
                    this.VisualShapeSplitterDistance = ApplicationGeneral.AppCurrentContext.GetInstance().VisualShapeSplitterDistance; // Splitter distance from the left of the visual shape container
                    this._visualShapesSplitterDistanceInitiallySet = true;
                }
            }
            else
            {
                this.grpSelectShape.Width = 25;
                this.splitContainerShapes.Visible = false;
                this.grpSelectShape.Text = string.Empty;
                this.btnSelectPredefinedShapesCollapse.ImageIndex = 19;
                this.btnSelectPredefinedShapesCollapse1.ImageIndex = 19;
                this.btnSelectPredefinedShapesCollapse2.ImageIndex = 19;
            }
        }

        private void btnSelectPredefinedShapesCollapse1_Click(object sender, EventArgs e)
        {
            this.btnSelectPredefinedShapesCollapse_Click(sender, e);
        }

        private void btnSelectPredefinedShapesCollapse2_Click(object sender, EventArgs e)
        {
            this.btnSelectPredefinedShapesCollapse_Click(sender, e);
        }

        private void splitContainerShapes_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void splitContainerShapes_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            
        }

        private void splitContainerShapes_SplitterMoved(object sender, SplitterEventArgs e)
        {
            this.btnSelectPredefinedShapesCollapse2.Top = this.splitContainerShapes.SplitterDistance + 12;   
        }

        private void btnSelectShapeLocation_Click(object sender, EventArgs e)
        {
            if (!this.pnlTop.Visible)
            {
                this.MakeTopPanel(true);
            }
            else
            {
                this.MakeTopPanel(false);
            }
        }

        public void MakeTopPanel(bool visibleHidden)
        {
            if (visibleHidden)
            {
                this.pnlTop.Visible = true;
                this.btnSelectShapeLocation.ImageIndex = 0;
                this.btnSelectShapeLocation1.ImageIndex = 0;
            }
            else
            {
                this.pnlTop.Visible = false;
                this.btnSelectShapeLocation.ImageIndex = 1;
                this.btnSelectShapeLocation1.ImageIndex = 1;
            }
        }

        private void btnSelectShapeLocation1_Click(object sender, EventArgs e)
        {
            this.btnSelectShapeLocation_Click(sender, e);
        }

        private void btnUserDefinedShapesTop_Click(object sender, EventArgs e)
        {
            if (!this.pnlUserDefinedShapesTop.Visible)
            {
                this.MakeUserDefinedShapesTopPanel(true);
            }
            else
            {
                this.MakeUserDefinedShapesTopPanel(false);
            }
        }

        public void MakeUserDefinedShapesTopPanel(bool visibleHidden)
        {
            if (visibleHidden)
            {
                this.pnlUserDefinedShapesTop.Visible = true;
                this.btnUserDefinedShapesTop.ImageIndex = 0;
                this.btnUserDefinedShapesTop2.ImageIndex = 0;
            }
            else
            {
                this.pnlUserDefinedShapesTop.Visible = false;
                this.btnUserDefinedShapesTop.ImageIndex = 1;
                this.btnUserDefinedShapesTop2.ImageIndex = 1;
            }
        }

        private void btnUserDefinedShapesTop2_Click(object sender, EventArgs e)
        {
            this.btnUserDefinedShapesTop_Click(sender, e);
        }

        private void frmShowShapes_Load(object sender, EventArgs e)
        {
            this.btnSelectShapeLocation_Click(null, null);
            this.btnSelectPredefinedShapesCollapse_Click(null, null);
            this.btnUserDefinedShapesTop_Click(null, null);
        }

        public void ShowHideActualCollapsiblePanels(bool showHide)
        {
            this.pnlTopBelow.Visible = showHide;
            this.grpSelectShape.Visible = showHide;
            this.pnlUserDefinedShapesTopBelow.Visible = showHide;
        }

        public void ShowHidePanelsIncludingCollapsible(bool showHide)
        {
            if (showHide)
            {
                this.MakeTopPanel(true);
                this.pnlTopBelow.Visible = true;
                this.grpSelectShape.Width = 25;
                this.btnSelectPredefinedShapesCollapse_Click(null, null);
                this.grpSelectShape.Visible = true;
                this.MakeUserDefinedShapesTopPanel(true);
                this.pnlUserDefinedShapesTopBelow.Visible = true;
            }
            else
            {
                this.MakeTopPanel(false);
                this.pnlTopBelow.Visible = true;
                this.grpSelectShape.Width = 394;
                this.btnSelectPredefinedShapesCollapse_Click(null, null);
                this.grpSelectShape.Visible = true;
                this.MakeUserDefinedShapesTopPanel(false);
                this.pnlUserDefinedShapesTopBelow.Visible = true;
            }
        }

        public void ShowPnlTopVisibility()
        {
        }

        private void addShapeToSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.btnAddUserDefinedToScene_Click(null, null);
        }

        private void duplicateShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.btnDuplicateShape_Click(null, null);
        }

        private void removeShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.btnRemoveShape_Click(null, null);
        }

        private void reloadShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.btnRefreshCustomShapes_Click(null, null);
        }

        private void circleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Circle);
        }

        public void AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE predefinedShape)
        {
            Color color = btnSelectColor.BackColor;
            Size size = new Size((int)txtSizeWidth.Value, (int)txtSizeHeight.Value);
            Point location = new Point((int)txtLocationX.Value, (int)txtLocationY.Value);
            AddShapeToScene(null, color, size, location, ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.NotApplicableToUserDefined, predefinedShape, (ApplicationWrapper.AppShape)null);
        }

        private void emptyCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyCircle);
        }

        private void ellipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Ellipse);
        }

        private void emptyEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyEllipse);
        }

        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Rectangle);
        }

        private void emptyRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyRectangle);
        }

        private void rhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Rhombus);
        }

        private void emptyRhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyRhombus);
        }

        private void triangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TriangleUp);
        }

        private void emptyTriangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyTriangleUp);
        }

        private void triangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TriangleDown);
        }

        private void emptyTriangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyTriangleDown);
        }

        private void triangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TriangleLeft);
        }

        private void emptyTriangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyTriangleLeft);
        }

        private void triangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TriangleRight);
        }

        private void emptyTriangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyTriangleRight);
        }

        private void verticalLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.VerticalLines);
        }

        private void horizontalLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.HorizontalLines);
        }

        private void parallelogramLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ParallelogramLeft);
        }

        private void parallelogramDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ParallelogramDown);
        }

        private void parallelogramUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ParallelogramUp);
        }

        private void trapezoidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Trapezoid);
        }

        private void trapezoidLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TrapezoidLeft);
        }

        private void trapezoidDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TrapezoidDown);
        }

        private void trapezoidRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TrapezoidRight);
        }

        private void parallelogramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Parallelogram);
        }

        public void addAllPredefinedShapesToSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Circle);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyCircle);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Ellipse);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyEllipse);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Rectangle);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyRectangle);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Rhombus);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyRhombus);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TriangleUp);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyTriangleUp);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TriangleDown);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyTriangleDown);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TriangleLeft);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyTriangleLeft);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TriangleRight);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EmptyTriangleRight);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.VerticalLines);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.HorizontalLines);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Parallelogram);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ParallelogramDown);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ParallelogramLeft);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ParallelogramUp);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.Trapezoid);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TrapezoidDown);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TrapezoidLeft);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TrapezoidRight);
            }
            catch (Exception exc)
            {
                this.error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_DETAILS, exc.Message + " " + exc.StackTrace, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_TEXT);
                this.error.HandleError(true, false);
            }
        }
    }
}
