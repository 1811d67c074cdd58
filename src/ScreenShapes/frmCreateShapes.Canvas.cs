using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes.UserControls;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// The canvas of the 'Create Shapes' window. A shape is made of regions; each region is a group of
    /// point markers (drawn as lines, a Bezier or a closed curve), an ellipse or an arc, every one of them an
    /// ucDraggableNewShape the user drags and resizes. _paintKeys holds the region keys in order,
    /// _paintHashTable the markers of each key; the key prefix tells the kind of region, as
    /// AppShape.Points and the shape window's region builder expect.
    /// </summary>
    public partial class frmCreateShapes : AppGeneralForm
    {
        #region Canvas variables

        private const string KEY_LINES = "LINES_";
        private const string KEY_BEZIER = "BEZIER_";
        private const string KEY_CLOSED_CURVE = "CLOSED_CURVE_";
        private const string KEY_ELLIPSE = "ELLIPSE_";
        private const string KEY_ARC = "ARC_";

        private const int POINT_SIZE = 12;
        private const int LOAD_MARGIN = 20;

        // where the canvas was last pressed (ellipses and arcs are placed there)
        private Point _lastMouseDownLocation = new Point(LOAD_MARGIN, LOAD_MARGIN);

        #endregion

        #region Start, interrupt, finish, clear

        private void btnNewShape_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlCreateNewShape.Controls.Count > 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_POINTS_INSIDE_THE_CANVAS,
                                         AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                         AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_POINTS_INSIDE_THE_CANVAS_DETAILS,
                                         AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_POINTS_INSIDE_THE_CANVAS_DETAILS,
                                         AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_POINTS_INSIDE_THE_CANVAS_TEXT);
                    error.HandleError(true, false);
                    if (!error.IsOkOrCancel)
                    {
                        return;
                    }
                }

                ClearCanvas();
                _currentShape = new AppShape();
                _currentShape.NeedsRegionForCorner = chkCornerNeedsRegion.Checked;
                _creatingNewShape = true;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_START_CREATING_A_NEW_SHAPE,
                                     AppDefs.ERROR_GUI_COULD_NOT_START_CREATING_A_NEW_SHAPE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_START_CREATING_A_NEW_SHAPE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void startCreatingNewShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnNewShape_Click(sender, e);
        }

        /// <summary>
        /// The next point starts a new region of the same shape.
        /// </summary>
        private void btnInterruptShape_Click(object sender, EventArgs e)
        {
            _groupGuid = string.Empty;
        }

        private void interruptCurrentShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnInterruptShape_Click(sender, e);
        }

        private void btnFinishShape_Click(object sender, EventArgs e)
        {
            try
            {
                _creatingNewShape = false;
                _groupGuid = string.Empty;
                BuildShapeFromCanvas();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_FINISH_CREATING_SHAPE,
                                     AppDefs.ERROR_GUI_COULD_NOT_FINISH_CREATING_SHAPE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_FINISH_CREATING_SHAPE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void finishShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnFinishShape_Click(sender, e);
        }

        private void btnClearAllPoints_Click(object sender, EventArgs e)
        {
            try
            {
                error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_POINTS_INSIDE_THE_CANVAS,
                                     AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                     AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_POINTS_INSIDE_THE_CANVAS_DETAILS,
                                     AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_POINTS_INSIDE_THE_CANVAS_DETAILS,
                                     AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_POINTS_INSIDE_THE_CANVAS_TEXT);
                error.HandleError(true, false);
                if (error.IsOkOrCancel)
                {
                    ClearCanvas();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_CLEAR_ALL_POINTS_FROM_THE_CANVAS,
                                     AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_CLEAR_ALL_POINTS_FROM_THE_CANVAS_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_CLEAR_ALL_POINTS_FROM_THE_CANVAS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void clearPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnClearAllPoints_Click(sender, e);
        }

        /// <summary>
        /// Removes every marker and region from the canvas.
        /// </summary>
        private void ClearCanvas()
        {
            pnlCreateNewShape.SuspendLayout();
            foreach (string key in _paintKeys)
            {
                foreach (ucDraggableNewShape marker in GetGroup(key))
                {
                    pnlCreateNewShape.Controls.Remove(marker);
                    marker.Dispose();
                }
            }
            pnlCreateNewShape.ResumeLayout();

            _paintKeys.Clear();
            _paintHashTable.Clear();
            _excludeRegionKeys.Clear();
            _groupGuid = string.Empty;
            _pointNumber = 0;
            SelectMarker(null);
            pnlCreateNewShape.Invalidate();
        }

        #endregion

        #region Points, ellipses, arcs

        private void pnlCreateNewShape_MouseDown(object sender, MouseEventArgs e)
        {
            _lastMouseDownLocation = ToCanvas(e.Location);
        }

        private void pnlCreateNewShape_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !_creatingNewShape)
            {
                return;
            }

            try
            {
                AddPoint(ToCanvas(e.Location));
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_POINT_IN_SHAPE,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_POINT_IN_SHAPE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_POINT_IN_SHAPE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void pnlCreateNewShape_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void pnlCreateNewShape_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void pnlCreateNewShape_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds a point (canvas coordinates) to the region being built; starts a new region if there is none.
        /// </summary>
        private ucDraggableNewShape AddPoint(Point location)
        {
            if (string.IsNullOrEmpty(_groupGuid) || !_paintHashTable.ContainsKey(_groupGuid) || !_groupGuid.StartsWith(KEY_LINES))
            {
                _groupGuid = AddRegion(KEY_LINES, _paintKeys.Count);
            }

            ucDraggableNewShape marker = CreateMarker(_groupGuid, PointBounds(location), _solidBrushGreen.Color, false);
            GetGroup(_groupGuid).Add(marker);
            _pointNumber++;

            pnlCreateNewShape.Invalidate();
            return marker;
        }

        private void add4PointsIn4CornersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int margin = POINT_SIZE;
                Point topLeft = ToCanvas(new Point(margin, margin));
                Point bottomRight = ToCanvas(new Point(pnlCreateNewShape.ClientSize.Width - margin, pnlCreateNewShape.ClientSize.Height - margin));

                _creatingNewShape = true;
                _groupGuid = string.Empty;
                AddPoint(topLeft);
                AddPoint(new Point(bottomRight.X, topLeft.Y));
                AddPoint(bottomRight);
                AddPoint(new Point(topLeft.X, bottomRight.Y));
                _groupGuid = string.Empty;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_POINTS,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_POINTS_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_POINTS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Adds an ellipse of the width and height of the bottom panel where the canvas was last pressed.
        /// </summary>
        private void btnAddEllipse_Click(object sender, EventArgs e)
        {
            try
            {
                Rectangle bounds = new Rectangle(_lastMouseDownLocation, new Size(Math.Max(1, (int)txtSelectedWidth.Value), Math.Max(1, (int)txtSelectedHeight.Value)));

                _creatingNewShape = true;
                string key = AddRegion(KEY_ELLIPSE, _paintKeys.Count);
                ucDraggableNewShape marker = CreateMarker(key, bounds, btnSelectColor.BackColor, true);
                GetGroup(key).Add(marker);

                SelectMarker(marker);
                pnlCreateNewShape.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void addEllipseToCurrentlyBuiltShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnAddEllipse_Click(sender, e);
        }

        /// <summary>
        /// Adds an arc of the width, height, start angle and angle sweep of the bottom panel where the canvas was last pressed.
        /// </summary>
        private void btnAddArc_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtAngleSweep.Value <= 0 || txtSelectedWidth.Value <= 50 || txtSelectedHeight.Value <= 50)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THE_ANGLE_SWEEP_VALUE_SHOULD_BE_HIGHER_THAN_0,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppDefs.ERROR_GUI_THE_ANGLE_SWEEP_VALUE_SHOULD_BE_HIGHER_THAN_0_DETAILS,
                                         AppDefs.ERROR_GUI_THE_ANGLE_SWEEP_VALUE_SHOULD_BE_HIGHER_THAN_0_DETAILS,
                                         AppDefs.ERROR_GUI_THE_ANGLE_SWEEP_VALUE_SHOULD_BE_HIGHER_THAN_0_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                Rectangle bounds = new Rectangle(_lastMouseDownLocation, new Size((int)txtSelectedWidth.Value, (int)txtSelectedHeight.Value));

                _creatingNewShape = true;
                string key = AddRegion(KEY_ARC, _paintKeys.Count);
                ucDraggableNewShape marker = CreateMarker(key, bounds, btnSelectColor.BackColor, true);
                marker.StartAngle = (double)txtStartAngle.Value;
                marker.SweepAngle = (double)txtAngleSweep.Value;
                marker.SetRegionToArc();
                GetGroup(key).Add(marker);

                SelectMarker(marker);
                pnlCreateNewShape.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void addArcToCurrentlyBuiltShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnAddArc_Click(sender, e);
        }

        #endregion

        #region Markers

        /// <summary>
        /// A marker of the given region at the given canvas bounds.
        /// </summary>
        private ucDraggableNewShape CreateMarker(string key, Rectangle bounds, Color color, bool resizable)
        {
            ucDraggableNewShape marker = new ucDraggableNewShape();
            marker.CreateShapes = this;
            marker.GroupGuid = key;
            marker.BackColor = color;

            pnlCreateNewShape.Controls.Add(marker);
            marker.SetBounds(bounds.X + pnlCreateNewShape.AutoScrollPosition.X,
                             bounds.Y + pnlCreateNewShape.AutoScrollPosition.Y,
                             bounds.Width, bounds.Height);
            marker.BottomRightPictureBox.Visible = resizable;
            marker.SetRegion();
            marker.BringToFront();

            marker.Move += new System.EventHandler(draggablePoint_Move);
            marker.Resize += new System.EventHandler(draggablePoint_Move);
            marker.Click += new System.EventHandler(draggablePoint_Click);

            return marker;
        }

        public void draggablePoint_Move(object sender, EventArgs e)
        {
            pnlCreateNewShape.Invalidate();
        }

        public void draggablePoint_Click(object sender, EventArgs e)
        {
            SelectMarker(sender as ucDraggableNewShape);
        }

        /// <summary>
        /// Makes the marker the selected one and shows its size and angles in the bottom panel.
        /// </summary>
        private void SelectMarker(ucDraggableNewShape marker)
        {
            _lastClickedShape = marker;
            if (marker == null)
            {
                lblSelectedShapeInfo.Text = "Selected Shape";
                return;
            }

            txtSelectedWidth.Value = Math.Min(txtSelectedWidth.Maximum, Math.Max(txtSelectedWidth.Minimum, marker.Width));
            txtSelectedHeight.Value = Math.Min(txtSelectedHeight.Maximum, Math.Max(txtSelectedHeight.Minimum, marker.Height));
            if (marker.GroupGuid.StartsWith(KEY_ARC))
            {
                txtStartAngle.Value = Math.Min(txtStartAngle.Maximum, Math.Max(txtStartAngle.Minimum, (decimal)marker.StartAngle));
                txtAngleSweep.Value = Math.Min(txtAngleSweep.Maximum, Math.Max(txtAngleSweep.Minimum, (decimal)marker.SweepAngle));
            }
            lblSelectedShapeInfo.Text = "Selected Shape: " + (IsPointRegion(marker.GroupGuid) ? "Point" : (marker.GroupGuid.StartsWith(KEY_ARC) ? "Arc" : "Ellipse"));
        }

        private void btnClearSelectedShape_Click(object sender, EventArgs e)
        {
            SelectMarker(null);
        }

        private void txtSelectedWidth_ValueChanged(object sender, EventArgs e)
        {
            if (_lastClickedShape != null && !_lastClickedShape.IsDisposed)
            {
                _lastClickedShape.Width = Math.Max(1, (int)txtSelectedWidth.Value);
            }
        }

        private void txtSelectedHeight_ValueChanged(object sender, EventArgs e)
        {
            if (_lastClickedShape != null && !_lastClickedShape.IsDisposed)
            {
                _lastClickedShape.Height = Math.Max(1, (int)txtSelectedHeight.Value);
            }
        }

        private void txtStartAngle_ValueChanged(object sender, EventArgs e)
        {
            ucDraggableNewShape marker = _lastClickedShape as ucDraggableNewShape;
            if (marker != null && !marker.IsDisposed && marker.GroupGuid.StartsWith(KEY_ARC))
            {
                marker.StartAngle = (double)txtStartAngle.Value;
                marker.SetRegionToArc();
            }
        }

        private void txtAngleSweep_ValueChanged(object sender, EventArgs e)
        {
            ucDraggableNewShape marker = _lastClickedShape as ucDraggableNewShape;
            if (marker != null && !marker.IsDisposed && marker.GroupGuid.StartsWith(KEY_ARC))
            {
                marker.SweepAngle = (double)txtAngleSweep.Value;
                marker.SetRegionToArc();
            }
        }

        #endregion

        #region Marker menu (called by ucDraggableNewShape)

        public void RenderAsBezier(ucDraggableNewShape marker)
        {
            try
            {
                if (GetGroup(marker.GroupGuid).Count != 4 || !IsPointRegion(marker.GroupGuid))
                {
                    error = new AppError(AppDefs.ERROR_GUI_YOU_CAN_ONLY_SELECT_4_POINTS_TO_BE_PART_OF_A_BEZIER,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppDefs.ERROR_GUI_YOU_CAN_ONLY_SELECT_4_POINTS_TO_BE_PART_OF_A_BEZIER_DETAILS,
                                         AppDefs.ERROR_GUI_YOU_CAN_ONLY_SELECT_4_POINTS_TO_BE_PART_OF_A_BEZIER_DETAILS,
                                         AppDefs.ERROR_GUI_YOU_CAN_ONLY_SELECT_4_POINTS_TO_BE_PART_OF_A_BEZIER_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                ChangeRegionKind(marker.GroupGuid, KEY_BEZIER);
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RENDER_POINT_GROUP_AS_BEZIER,
                                     AppDefs.ERROR_GUI_COULD_NOT_RENDER_POINT_GROUP_AS_BEZIER_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_RENDER_POINT_GROUP_AS_BEZIER_TEXT);
                error.HandleError(true, false);
            }
        }

        public void RenderAsClosedCurve(ucDraggableNewShape marker)
        {
            try
            {
                if (GetGroup(marker.GroupGuid).Count < 3 || !IsPointRegion(marker.GroupGuid))
                {
                    error = new AppError(AppDefs.ERROR_GUI_YOU_SHOULD_SELECT_AT_LEAST_THREE_POINTS_FOR_A_CLOSED_CURVE,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppDefs.ERROR_GUI_YOU_SHOULD_SELECT_AT_LEAST_THREE_POINTS_FOR_A_CLOSED_CURVE_DETAILS,
                                         AppDefs.ERROR_GUI_YOU_SHOULD_SELECT_AT_LEAST_THREE_POINTS_FOR_A_CLOSED_CURVE_DETAILS,
                                         AppDefs.ERROR_GUI_YOU_SHOULD_SELECT_AT_LEAST_THREE_POINTS_FOR_A_CLOSED_CURVE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                ChangeRegionKind(marker.GroupGuid, KEY_CLOSED_CURVE);
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RENDER_POINT_GROUP_AS_CLOSED_CURVE,
                                     AppDefs.ERROR_GUI_COULD_NOT_RENDER_POINT_GROUP_AS_CLOSED_CURVE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_RENDER_POINT_GROUP_AS_CLOSED_CURVE_TEXT);
                error.HandleError(true, false);
            }
        }

        public void RemovePoint(ucDraggableNewShape marker)
        {
            try
            {
                string key = marker.GroupGuid;
                List<ucDraggableNewShape> group = GetGroup(key);
                group.Remove(marker);
                RemoveMarker(marker);

                if (group.Count == 0)
                {
                    RemoveRegionKey(key);
                }
                pnlCreateNewShape.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_POINT,
                                     AppDefs.ERROR_GUI_COULD_NOT_REMOVE_POINT_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_REMOVE_POINT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// A copy of the marker a little further: a point joins its region after the original,
        /// an ellipse or an arc becomes a new region.
        /// </summary>
        public void DuplicatePoint(ucDraggableNewShape marker)
        {
            try
            {
                string key = marker.GroupGuid;
                Rectangle bounds = ToCanvas(marker.Bounds);
                bounds.Offset(POINT_SIZE, POINT_SIZE);

                if (IsPointRegion(key))
                {
                    List<ucDraggableNewShape> group = GetGroup(key);
                    ucDraggableNewShape copy = CreateMarker(key, bounds, marker.BackColor, false);
                    group.Insert(group.IndexOf(marker) + 1, copy);
                }
                else
                {
                    string newKey = AddRegion(key.Substring(0, key.IndexOf('_') + 1), _paintKeys.IndexOf(key) + 1);
                    ucDraggableNewShape copy = CreateMarker(newKey, bounds, marker.BackColor, true);
                    if (newKey.StartsWith(KEY_ARC))
                    {
                        copy.StartAngle = marker.StartAngle;
                        copy.SweepAngle = marker.SweepAngle;
                        copy.SetRegionToArc();
                    }
                    GetGroup(newKey).Add(copy);
                }
                pnlCreateNewShape.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_POINT,
                                     AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_POINT_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_POINT_TEXT);
                error.HandleError(true, false);
            }
        }

        public void RemoveRegion(ucDraggableNewShape marker)
        {
            try
            {
                string key = marker.GroupGuid;
                foreach (ucDraggableNewShape regionMarker in GetGroup(key))
                {
                    RemoveMarker(regionMarker);
                }
                RemoveRegionKey(key);
                pnlCreateNewShape.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_REGION_SELECTION,
                                     AppDefs.ERROR_GUI_COULD_NOT_HANDLE_REGION_SELECTION_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_HANDLE_REGION_SELECTION_TEXT);
                error.HandleError(true, false);
            }
        }

        #endregion

        #region Regions

        /// <summary>
        /// A new, empty region of the kind the prefix names, at the given position among the regions; returns its key.
        /// </summary>
        private string AddRegion(string prefix, int index)
        {
            string key = prefix + Guid.NewGuid().ToString();
            _paintKeys.Insert(index, key);
            _paintHashTable[key] = new List<ucDraggableNewShape>();
            return key;
        }

        private List<ucDraggableNewShape> GetGroup(string key)
        {
            return (List<ucDraggableNewShape>)_paintHashTable[key];
        }

        /// <summary>
        /// True for regions made of points (lines, Bezier, closed curve), false for ellipses and arcs.
        /// </summary>
        private bool IsPointRegion(string key)
        {
            return key.StartsWith(KEY_LINES) || key.StartsWith(KEY_BEZIER) || key.StartsWith(KEY_CLOSED_CURVE);
        }

        /// <summary>
        /// Draws the points of the region as another kind (Bezier, closed curve): the region gets a key of that kind.
        /// </summary>
        private void ChangeRegionKind(string key, string prefix)
        {
            string newKey = prefix + Guid.NewGuid().ToString();
            List<ucDraggableNewShape> group = GetGroup(key);

            _paintKeys[_paintKeys.IndexOf(key)] = newKey;
            _paintHashTable.Remove(key);
            _paintHashTable[newKey] = group;
            foreach (ucDraggableNewShape marker in group)
            {
                marker.GroupGuid = newKey;
            }
            if (_excludeRegionKeys.Remove(key))
            {
                _excludeRegionKeys.Add(newKey);
            }
            if (key.Equals(_groupGuid))
            {
                _groupGuid = string.Empty;
            }
            pnlCreateNewShape.Invalidate();
        }

        private void RemoveRegionKey(string key)
        {
            _paintKeys.Remove(key);
            _paintHashTable.Remove(key);
            _excludeRegionKeys.Remove(key);
            if (key.Equals(_groupGuid))
            {
                _groupGuid = string.Empty;
            }
        }

        private void RemoveMarker(ucDraggableNewShape marker)
        {
            if (_lastClickedShape == marker)
            {
                SelectMarker(null);
            }
            pnlCreateNewShape.Controls.Remove(marker);
            marker.Dispose();
        }

        /// <summary>
        /// The area of a region in canvas coordinates (empty for fewer than three points).
        /// </summary>
        private GraphicsPath GetRegionPath(string key)
        {
            GraphicsPath path = new GraphicsPath();
            List<ucDraggableNewShape> group = GetGroup(key);

            if (IsPointRegion(key))
            {
                Point[] points = GetRegionPoints(key);
                if (key.StartsWith(KEY_BEZIER) && points.Length == 4)
                {
                    path.AddBezier(points[0], points[1], points[2], points[3]);
                    path.CloseFigure();
                }
                else if (key.StartsWith(KEY_CLOSED_CURVE) && points.Length >= 3)
                {
                    path.AddClosedCurve(points);
                }
                else if (points.Length >= 3)
                {
                    path.AddPolygon(points);
                }
            }
            else if (group.Count > 0)
            {
                Rectangle bounds = ToCanvas(group[0].Bounds);
                if (key.StartsWith(KEY_ARC))
                {
                    path.AddArc(bounds, (float)group[0].StartAngle, (float)group[0].SweepAngle);
                    path.CloseFigure();
                }
                else
                {
                    path.AddEllipse(bounds);
                }
            }
            return path;
        }

        /// <summary>
        /// True if the region has an area: an ellipse, an arc or at least three points.
        /// </summary>
        private bool RegionHasArea(string key)
        {
            return !IsPointRegion(key) || GetGroup(key).Count >= 3;
        }

        /// <summary>
        /// The centres of the region's points, in canvas coordinates.
        /// </summary>
        private Point[] GetRegionPoints(string key)
        {
            List<ucDraggableNewShape> group = GetGroup(key);
            Point[] points = new Point[group.Count];
            for (int i = 0; i < group.Count; i++)
            {
                Rectangle bounds = ToCanvas(group[i].Bounds);
                points[i] = new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
            }
            return points;
        }

        #endregion

        #region Canvas coordinates

        /// <summary>
        /// Canvas coordinates of a point of the panel's client area (the canvas scrolls with the panel).
        /// </summary>
        private Point ToCanvas(Point clientLocation)
        {
            return new Point(clientLocation.X - pnlCreateNewShape.AutoScrollPosition.X,
                             clientLocation.Y - pnlCreateNewShape.AutoScrollPosition.Y);
        }

        private Rectangle ToCanvas(Rectangle clientBounds)
        {
            return new Rectangle(ToCanvas(clientBounds.Location), clientBounds.Size);
        }

        private static Rectangle PointBounds(Point center)
        {
            return new Rectangle(center.X - POINT_SIZE / 2, center.Y - POINT_SIZE / 2, POINT_SIZE, POINT_SIZE);
        }

        #endregion

        #region Paint

        /// <summary>
        /// Draws the lines, Beziers and closed curves of the point regions (excluded regions in red).
        /// </summary>
        private void pnlCreateNewShape_Paint(object sender, PaintEventArgs e)
        {
            if (_penForLines == null)
            {
                return;
            }

            e.Graphics.TranslateTransform(pnlCreateNewShape.AutoScrollPosition.X, pnlCreateNewShape.AutoScrollPosition.Y);
            using (Pen excludePen = new Pen(_solidBrushRed.Color, _penForLines.Width))
            {
                foreach (string key in _paintKeys)
                {
                    if (!IsPointRegion(key))
                    {
                        continue;
                    }

                    Pen pen = _excludeRegionKeys.Contains(key) ? excludePen : _penForLines;
                    Point[] points = GetRegionPoints(key);

                    if (key.StartsWith(KEY_BEZIER) && points.Length == 4)
                    {
                        e.Graphics.DrawBezier(pen, points[0], points[1], points[2], points[3]);
                    }
                    else if (key.StartsWith(KEY_CLOSED_CURVE) && points.Length >= 3)
                    {
                        e.Graphics.DrawClosedCurve(pen, points);
                    }
                    else if (points.Length >= 3)
                    {
                        e.Graphics.DrawPolygon(pen, points);
                    }
                    else if (points.Length == 2)
                    {
                        e.Graphics.DrawLine(pen, points[0], points[1]);
                    }
                }
            }
        }

        #endregion

        #region Corner

        private void chkCornerNeedsRegion_CheckedChanged(object sender, EventArgs e)
        {
            if (_currentShape != null)
            {
                _currentShape.NeedsRegionForCorner = chkCornerNeedsRegion.Checked;
            }
        }

        private void checkIfCornerNeedsRegionSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chkCornerNeedsRegion.Checked = true;
        }

        private void checkIfCornerDoesNOTNeedRegionSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chkCornerNeedsRegion.Checked = false;
        }

        #endregion

        #region Shape from canvas and canvas from shape

        /// <summary>
        /// The shape the canvas shows: each region by its key (points relative to the shape's top-left corner),
        /// the excluded regions, the size and the corner. The name and file stay those of the current shape.
        /// </summary>
        private AppShape BuildShapeFromCanvas()
        {
            AppShape shape = new AppShape();
            shape.ShapeName = _currentShape.ShapeName;
            shape.FileName = _currentShape.FileName;
            shape.FullFilePath = _currentShape.FullFilePath;
            shape.UniqueIdentifier = _currentShape.UniqueIdentifier;
            shape.ShapeType = AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DEFINED_BY_POINTS;
            shape.PredefinedShape = AppDefs.PREDEFINED_SHAPE.NONE;
            shape.NeedsRegionForCorner = chkCornerNeedsRegion.Checked;

            // bounds of everything on the canvas
            List<Point> corners = new List<Point>();
            foreach (string key in _paintKeys)
            {
                if (IsPointRegion(key))
                {
                    corners.AddRange(GetRegionPoints(key));
                }
                else if (GetGroup(key).Count > 0)
                {
                    Rectangle bounds = ToCanvas(GetGroup(key)[0].Bounds);
                    corners.Add(bounds.Location);
                    corners.Add(new Point(bounds.Right, bounds.Bottom));
                }
            }
            Rectangle allBounds = Rectangle.Empty;
            if (corners.Count > 0)
            {
                allBounds = Rectangle.FromLTRB(corners[0].X, corners[0].Y, corners[0].X, corners[0].Y);
                foreach (Point corner in corners)
                {
                    allBounds = Rectangle.FromLTRB(Math.Min(allBounds.Left, corner.X), Math.Min(allBounds.Top, corner.Y),
                                                   Math.Max(allBounds.Right, corner.X), Math.Max(allBounds.Bottom, corner.Y));
                }
            }

            Hashtable points = new Hashtable();
            foreach (string key in _paintKeys)
            {
                List<ucDraggableNewShape> group = GetGroup(key);
                if (IsPointRegion(key))
                {
                    List<Point> line = new List<Point>();
                    foreach (Point point in GetRegionPoints(key))
                    {
                        line.Add(new Point(point.X - allBounds.X, point.Y - allBounds.Y));
                    }
                    if (line.Count > 0)
                    {
                        points[key] = line;
                    }
                }
                else if (group.Count > 0)
                {
                    Rectangle bounds = ToCanvas(group[0].Bounds);
                    bounds.Offset(-allBounds.X, -allBounds.Y);
                    if (key.StartsWith(KEY_ARC))
                    {
                        AppArc arc = new AppArc();
                        arc.ContainingRectangle = bounds;
                        arc.StartAngle = group[0].StartAngle;
                        arc.SweepAngle = group[0].SweepAngle;
                        arc.BackColor = group[0].BackColor;
                        points[key] = arc;
                    }
                    else
                    {
                        AppEllipse ellipse = new AppEllipse();
                        ellipse.ContainingRectangle = bounds;
                        ellipse.BackColor = group[0].BackColor;
                        points[key] = ellipse;
                    }
                }

                if (_excludeRegionKeys.Contains(key) && points.ContainsKey(key))
                {
                    shape.ExcludeRegionKeys.Add(key);
                }
            }

            shape.Points = points;
            shape.Size = new Size(Math.Max(1, allBounds.Width), Math.Max(1, allBounds.Height));
            shape.CornerLocationX = shape.Size.Width;
            shape.CornerLocationY = shape.Size.Height;

            _currentShape = shape;
            return shape;
        }

        /// <summary>
        /// Puts the shape on the canvas to be edited: a marker for every point, ellipse and arc.
        /// </summary>
        public void LoadShape(AppShape shape)
        {
            ClearCanvas();
            _currentShape = shape;
            _creatingNewShape = true;
            chkCornerNeedsRegion.Checked = shape.NeedsRegionForCorner;

            if (shape.Points == null)
            {
                return;
            }

            pnlCreateNewShape.SuspendLayout();
            foreach (object keyObject in shape.Points.Keys)
            {
                string key = keyObject.ToString();
                object value = shape.Points[keyObject];
                string newKey = null;

                if (value is List<Point>)
                {
                    string prefix = KEY_LINES;
                    if (key.ToUpper().StartsWith("BEZIER"))
                    {
                        prefix = KEY_BEZIER;
                    }
                    else if (key.ToUpper().StartsWith("CLOSED_CURVE"))
                    {
                        prefix = KEY_CLOSED_CURVE;
                    }

                    newKey = AddRegion(prefix, _paintKeys.Count);
                    foreach (Point point in (List<Point>)value)
                    {
                        GetGroup(newKey).Add(CreateMarker(newKey, PointBounds(new Point(point.X + LOAD_MARGIN, point.Y + LOAD_MARGIN)), _solidBrushGreen.Color, false));
                    }
                }
                else if (value is AppEllipse)
                {
                    AppEllipse ellipse = (AppEllipse)value;
                    Rectangle bounds = ellipse.ContainingRectangle;
                    bounds.Offset(LOAD_MARGIN, LOAD_MARGIN);

                    newKey = AddRegion(KEY_ELLIPSE, _paintKeys.Count);
                    GetGroup(newKey).Add(CreateMarker(newKey, bounds, ellipse.BackColor, true));
                }
                else if (value is AppArc)
                {
                    AppArc arc = (AppArc)value;
                    Rectangle bounds = arc.ContainingRectangle;
                    bounds.Offset(LOAD_MARGIN, LOAD_MARGIN);

                    newKey = AddRegion(KEY_ARC, _paintKeys.Count);
                    ucDraggableNewShape marker = CreateMarker(newKey, bounds, arc.BackColor, true);
                    marker.StartAngle = arc.StartAngle;
                    marker.SweepAngle = arc.SweepAngle;
                    marker.SetRegionToArc();
                    GetGroup(newKey).Add(marker);
                }

                if (newKey != null && shape.ExcludeRegionKeys != null && shape.ExcludeRegionKeys.Contains(key))
                {
                    _excludeRegionKeys.Add(newKey);
                }
            }
            pnlCreateNewShape.ResumeLayout();
            pnlCreateNewShape.Invalidate();
        }

        #endregion
    }
}
