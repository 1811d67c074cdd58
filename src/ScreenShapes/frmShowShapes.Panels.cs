/*
 * Wires up the panels of the shapes form, which let the user pick a predefined shape and add it to
 * the scene. Clicking the lower splitter panel fills it once with one draggable preview for each
 * predefined shape, all sharing one context menu whose handler adds the clicked preview's shape.
 * Menu items and the add-all action add shapes directly, reading colour, size and location from
 * the form's input controls. The rest toggles collapsible panels, swapping image indexes on their
 * paired buttons so the icons match each panel's state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

// Refer to all necesary classes.
using GarmeDor.PrimaryProjects;
using ApplicationWrapper;
using System.Windows.Forms;

namespace GarmeDor.ScreenShapes
{
    public partial class frmShowShapes : AppGeneralForm
    {
        /// <summary>
        /// Fills the lower panel of splitContainerShapes with shape previews on the first click
        /// only; later clicks find _visualShapeContainerClicked set and add nothing, so previews
        /// are never duplicated.
        /// </summary>
        private void splitContainerShapes_Panel2_Click(object sender, EventArgs e)
        {
            try
            {
                // The 26 shapes shown as previews; the panel shows them in the order they are
                // added here.
                List<ApplicationGeneral.AppDefs.PREDEFINED_SHAPE> list = new List<ApplicationGeneral.AppDefs.PREDEFINED_SHAPE>();
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.CIRCLE);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.RECTANGLE);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ELLIPSE);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.RHOMBUS);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.VERTICAL_LINES);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.HORIZONTAL_LINES);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_LEFT);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_DOWN);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_UP);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID_LEFT);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID_DOWN);
                list.Add(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID_RIGHT);

                if (!this._visualShapeContainerClicked)
                {
                    // One preview per list entry; the variable is reused, so after the loop it
                    // refers only to the last preview created.
                    frmElementDragger fes;
                    foreach (var listItem in list)
                    {
                        fes = new frmElementDragger();
                        // Every preview shares ctxVisualShape, so
                        // addToSceneToolStripMenuItem_Click can tell which preview was
                        // right-clicked from the menu's SourceControl.
                        fes.ContextMenuStrip = this.ctxVisualShape;
                        fes.SetBackgroundColor(Color.Blue);
                        // A Form must stop being top-level before it can be added to another
                        // control's Controls collection; WinForms throws otherwise.
                        fes.TopLevel = false;
                        fes.Visible = true;
                        fes.PredefinedShape = listItem;

                        // Added to the panel before its region is built and before the panel's
                        // controls are arranged, so the arrange call below sees this preview.
                        this.splitContainerShapes.Panel2.Controls.Add(fes);

                        // Shapes the preview's window region from its PredefinedShape, using the
                        // flags passed here.
                        fes.BuildRegionFromPredefinedShape(fes.PredefinedShape, true, false);
                        // Refresh the form to show the updated picture.
                        fes.Refresh();
                        fes.Invalidate();
                        // Runs once per preview inside the loop, so the panel is arranged again
                        // after each addition rather than once at the end.
                        gui.ArrangeAllControls(this.splitContainerShapes.Panel2);
                    }
                }

                // Set only after the loop finishes; if any step above throws, control jumps to the
                // catch, the flag stays false, and the next click runs the whole loop again from
                // the first shape.
                this._visualShapeContainerClicked = true;
            }
            catch (Exception exc)
            {
                // The error's detail text joins the exception message and stack trace with a
                // single space; the error is then handled here and not rethrown.
                this.error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_UP_SHAPES_VIEW, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_UP_SHAPES_VIEW_DETAILS, exc.Message + " " + exc.StackTrace, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SET_UP_SHAPES_VIEW_TEXT);
                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Context-menu handler for the previews; it acts only when the menu was opened over a
        /// frmElementDragger, and otherwise does nothing.
        /// </summary>
        private void addToSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control sourceControl = this.ctxVisualShape.SourceControl;
            if (sourceControl is frmElementDragger)
            {
                // Colour, size and location come from the form's inputs, as in
                // AddPredefinedShapeBasedOnFormLocationAndColorValues, so the preview only decides
                // which shape is added, not how it looks.
                Color color = btnSelectColor.BackColor;
                // Numeric input values are cast to int, so the size and location sent to the scene
                // are whole numbers.
                Size size = new Size((int)txtSizeWidth.Value, (int)txtSizeHeight.Value);
                Point location = new Point((int)txtLocationX.Value, (int)txtLocationY.Value);
                AddShapeToScene(null, color, size, location, ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, ((frmElementDragger)sourceControl).PredefinedShape, (ApplicationWrapper.AppShape)null);
            }
        }

        /// <summary>
        /// Exposes the splitter position of splitContainerShapes; the setter passes the value
        /// straight through, so any range check is SplitContainer's own.
        /// </summary>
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

        /// <summary>
        /// Forwards to the most recently clicked shape, and skips the call when there is none or it
        /// has already been disposed.
        /// </summary>
        public void AddRemoveSnowControl()
        {
            if (this._lastClickedShape != null && !this._lastClickedShape.IsDisposed)
            {
                this._lastClickedShape.AddRemoveSnowControl();
            }
        }

        /// <summary>
        /// Toggles the predefined-shape group; a width of exactly 25 means collapsed, and any other
        /// width is treated as expanded and collapses it to 25.
        /// </summary>
        private void btnSelectPredefinedShapesCollapse_Click(object sender, EventArgs e)
        {
            if (this.grpSelectShape.Width == 25)
            {
                // Expanding restores the width to 394, shows the splitter and title, and sets
                // image index 18 on all three collapse buttons so they match.
                this.grpSelectShape.Width = 394;
                this.splitContainerShapes.Visible = true;
                this.grpSelectShape.Text = "Select Predefined Shape";
                this.btnSelectPredefinedShapesCollapse.ImageIndex = 18;
                this.btnSelectPredefinedShapesCollapse1.ImageIndex = 18;
                this.btnSelectPredefinedShapesCollapse2.ImageIndex = 18;
                // The saved splitter distance from the shared application context is applied only
                // on the first expand; after that, the user's own splitter position is kept across
                // collapses.
                if (!this._visualShapesSplitterDistanceInitiallySet)
                {
                    this.VisualShapeSplitterDistance = ApplicationGeneral.AppCurrentContext.GetInstance().VisualShapeSplitterDistance; // Splitter distance from the left of the visual shape container
                    this._visualShapesSplitterDistanceInitiallySet = true;
                }
            }
            else
            {
                // Collapsing hides the splitter and clears the title so only a 25-pixel strip is
                // left, and switches all three buttons to image index 19.
                this.grpSelectShape.Width = 25;
                this.splitContainerShapes.Visible = false;
                this.grpSelectShape.Text = string.Empty;
                this.btnSelectPredefinedShapesCollapse.ImageIndex = 19;
                this.btnSelectPredefinedShapesCollapse1.ImageIndex = 19;
                this.btnSelectPredefinedShapesCollapse2.ImageIndex = 19;
            }
        }

        /// <summary>
        /// Second collapse button; it shares the toggle, so any of the three buttons flips the same
        /// state.
        /// </summary>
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

        /// <summary>
        /// Keeps the third collapse button 12 pixels below the splitter; for example a
        /// SplitterDistance of 150 puts its Top at 162.
        /// </summary>
        private void splitContainerShapes_SplitterMoved(object sender, SplitterEventArgs e)
        {
            this.btnSelectPredefinedShapesCollapse2.Top = this.splitContainerShapes.SplitterDistance + 12;   
        }

        /// <summary>
        /// Toggles the top panel by its current visibility, so the click always flips the state
        /// whatever it was before.
        /// </summary>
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

        /// <summary>
        /// True shows pnlTop and sets image index 0 on both location buttons; false hides it and
        /// sets index 1, so the buttons' icons always follow the panel.
        /// </summary>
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

        /// <summary>
        /// Same toggle pattern as the location panel, applied to the user-defined shapes panel.
        /// </summary>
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

        /// <summary>
        /// True shows pnlUserDefinedShapesTop with image index 0 on both of its buttons; false
        /// hides it and sets index 1.
        /// </summary>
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

        /// <summary>
        /// On load each of the three panels is toggled once from its designer state; the handlers
        /// ignore sender and arguments, so passing null is harmless. The end state is the opposite
        /// of each panel's designer state, e.g. a group designed at a width other than 25 ends
        /// collapsed.
        /// </summary>
        private void frmShowShapes_Load(object sender, EventArgs e)
        {
            this.btnSelectShapeLocation_Click(null, null);
            this.btnSelectPredefinedShapesCollapse_Click(null, null);
            this.btnUserDefinedShapesTop_Click(null, null);
        }

        /// <summary>
        /// Shows or hides the three outer containers together, without changing the expanded or
        /// collapsed state inside them.
        /// </summary>
        public void ShowHideActualCollapsiblePanels(bool showHide)
        {
            this.pnlTopBelow.Visible = showHide;
            this.grpSelectShape.Visible = showHide;
            this.pnlUserDefinedShapesTopBelow.Visible = showHide;
        }

        /// <summary>
        /// Sets all collapsible panels to a known state, expanded when true and collapsed when
        /// false; the outer containers end visible in both cases.
        /// </summary>
        public void ShowHidePanelsIncludingCollapsible(bool showHide)
        {
            if (showHide)
            {
                this.MakeTopPanel(true);
                this.pnlTopBelow.Visible = true;
                // Forcing the width to 25 first makes the following toggle take its expand branch,
                // so the group ends at 394 whatever width it had before.
                this.grpSelectShape.Width = 25;
                this.btnSelectPredefinedShapesCollapse_Click(null, null);
                this.grpSelectShape.Visible = true;
                this.MakeUserDefinedShapesTopPanel(true);
                this.pnlUserDefinedShapesTopBelow.Visible = true;
            }
            else
            {
                this.MakeTopPanel(false);
                // The outer container stays visible even in the hide branch; only the inner panel
                // is collapsed.
                this.pnlTopBelow.Visible = true;
                // Forcing the width to 394 makes the following toggle take its collapse branch, so
                // the group ends at 25 pixels.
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

        /// <summary>
        /// Context-menu items for user-defined shapes call the matching button handlers, passing
        /// null for sender and arguments.
        /// </summary>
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

        /// <summary>
        /// Each predefined-shape menu item adds one shape of its kind through the shared helper
        /// below.
        /// </summary>
        private void circleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.CIRCLE);
        }

        /// <summary>
        /// Builds one predefined shape from the current form inputs and hands it to
        /// AddShapeToScene, marked as the predefined kind. The first argument and the final
        /// AppShape argument are null here, so AddShapeToScene receives no existing shape object.
        /// </summary>
        public void AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE predefinedShape)
        {
            // The colour is taken from the colour button's background, so that button's BackColor
            // serves as the chosen colour.
            Color color = btnSelectColor.BackColor;
            Size size = new Size((int)txtSizeWidth.Value, (int)txtSizeHeight.Value);
            // The inputs are read each time this method runs, so every call uses whatever values
            // the form holds at that moment.
            Point location = new Point((int)txtLocationX.Value, (int)txtLocationY.Value);
            AddShapeToScene(null, color, size, location, ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, predefinedShape, (ApplicationWrapper.AppShape)null);
        }

        private void emptyCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE);
        }

        private void ellipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ELLIPSE);
        }

        private void emptyEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE);
        }

        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.RECTANGLE);
        }

        private void emptyRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE);
        }

        private void rhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.RHOMBUS);
        }

        private void emptyRhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS);
        }

        private void triangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP);
        }

        private void emptyTriangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP);
        }

        private void triangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN);
        }

        private void emptyTriangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN);
        }

        private void triangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT);
        }

        private void emptyTriangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT);
        }

        private void triangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT);
        }

        private void emptyTriangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT);
        }

        private void verticalLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.VERTICAL_LINES);
        }

        private void horizontalLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.HORIZONTAL_LINES);
        }

        private void parallelogramLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_LEFT);
        }

        private void parallelogramDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_DOWN);
        }

        private void parallelogramUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_UP);
        }

        private void trapezoidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID);
        }

        private void trapezoidLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID_LEFT);
        }

        private void trapezoidDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID_DOWN);
        }

        private void trapezoidRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID_RIGHT);
        }

        private void parallelogramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM);
        }

        /// <summary>
        /// Adds each of the 26 predefined shapes once, in a fixed order that differs from the
        /// preview panel's order, using the same form inputs for each.
        /// </summary>
        public void addAllPredefinedShapesToSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One try covers all the calls: if one throws, the shapes after it are skipped, and
            // this method does nothing to remove those already passed to AddShapeToScene.
            try
            {
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.CIRCLE);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ELLIPSE);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.RECTANGLE);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.RHOMBUS);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.VERTICAL_LINES);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.HORIZONTAL_LINES);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_DOWN);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_LEFT);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_UP);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID_DOWN);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID_LEFT);
                this.AddPredefinedShapeBasedOnFormLocationAndColorValues(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID_RIGHT);
            }
            catch (Exception exc)
            {
                // Reported with its own error codes, separate from the preview-panel setup error,
                // and handled here rather than passed to the caller.
                this.error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_DETAILS, exc.Message + " " + exc.StackTrace, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_TEXT);
                this.error.HandleError(true, false);
            }
        }
    }
}
