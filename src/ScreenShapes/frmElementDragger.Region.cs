/*
 * Clips this borderless, draggable shape form to one of a fixed set of outlines and then refreshes
 * how it is shown. BuildRegionFromPredefinedShape first checks that the form is in
 * predefined-shape mode. It then builds a GraphicsPath from the current Width and Height, and for
 * the hollow variants cuts out an inner copy inset by _marginOffset. It assigns the result as the
 * form's Region and moves pictureBox1 into a corner or near the middle. Last, it calls
 * ApplyPropertiesOnce, which sets window-level properties, redraws through DrawOnForm and updates
 * the properties window when this form is the last clicked shape.
 */
#region using
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace GarmeDor.ScreenShapes
{
    public partial class frmElementDragger : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        /// <summary>
        /// Rebuilds the window Region from the form's current size, so it has to be called again
        /// after each resize. withCorner adds a small triangle to most outlines and decides whether
        /// pictureBox1 is visible. applyTopProperties is passed on to ApplyPropertiesOnce. Each
        /// branch makes a new GraphicsPath named outerRec, whatever its shape. The hollow variants
        /// also make an innerRec and subtract it. A shape value that no branch matches leaves the
        /// current Region as it is, but the visibility and property steps at the end still run.
        /// </summary>
        public void BuildRegionFromPredefinedShape(ApplicationGeneral.AppDefs.PREDEFINED_SHAPE predefinedShape, bool withCorner, bool applyTopProperties)
        {
            // An exception raised while building or assigning the region is caught below and is
            // not rethrown. In that case ApplyPropertiesOnce is not reached, and the caller gets
            // no sign that anything failed.
            try
            {
                // Every step, including ApplyPropertiesOnce, runs only when the form is in
                // predefined-shape mode. In any other mode the call returns without changing
                // anything.
                if (_shapeType == ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED)
                {
                    // Solid ellipse, inscribed in the form's full client-size box.
                    if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.ELLIPSE)
                    {
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        // The bounding box starts at the origin and spans the whole form, so the
                        // ellipse touches all four edges. A 200 by 100 form gives a 200-wide,
                        // 100-tall ellipse centered at (100, 50).
                        outerRec.AddEllipse(0, 0, this.Width, this.Height);

                        // The corner triangle is added to the same path as a second figure. The
                        // Region built from that path then covers both the ellipse and the
                        // bottom-right corner, where pictureBox1 sits.
                        if (withCorner)
                        {
                            // Right triangle in the bottom-right corner, sized by the picture box.
                            // With a 200 by 100 form and a 20 by 20 picture box, the points are
                            // (200, 80), (200, 100) and (180, 100).
                            Point[] pts1 = { new Point(this.Width, this.Height - _pictureBoxHeight), new Point(this.Width, this.Height), new Point(this.Width - _pictureBoxWidth, this.Height) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        // Setting Region clips both painting and mouse hits to the path. Pixels
                        // outside it are neither drawn nor clickable.
                        this.Region = tmpReg;
                        // Only this branch sets visibility here. The block after the chain
                        // overrides it for every shape, based on withCorner.
                        pictureBox1.Visible = true;
                        // The +1 places the picture box one pixel inside the corner. With Width
                        // 200 and a picture box 20 wide, Left becomes 200 - 20 + 1 = 181, and Top
                        // works the same way from Height.
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE)
                    {
                        // Hollow ellipse: a ring made by subtracting a smaller ellipse from the
                        // full one.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddEllipse(0, 0, this.Width, this.Height);

                        System.Drawing.Drawing2D.GraphicsPath innerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        // The inner ellipse is inset by _marginOffset on every side, so the ring
                        // is that many pixels thick. With a 200 by 100 form and a margin of 10,
                        // the inner box is (10, 10, 180, 80). A margin of half the smaller side or
                        // more gives an empty or negative inner box.
                        innerRec.AddEllipse(_marginOffset, _marginOffset, this.Width - (2 * _marginOffset), this.Height - (2 * _marginOffset));

                        // The corner is added to the outer path before the subtraction. Because
                        // the inner ellipse is inset from the corner, the triangle survives the
                        // Exclude.
                        if (withCorner)
                        {
                            Point[] pts1 = { new Point(this.Width, this.Height - _pictureBoxHeight), new Point(this.Width, this.Height), new Point(this.Width - _pictureBoxWidth, this.Height) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        // Exclude removes the inner area from the region, which leaves only the
                        // band between the two outlines.
                        tmpReg.Exclude(innerRec);
                        this.Region = tmpReg;
                        // The picture box is placed the same way as for the solid ellipse. Its
                        // visibility is set later by the withCorner check.
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.CIRCLE)
                    {
                        // Same geometry as the ellipse branch. The outline is a true circle only
                        // when Width equals Height, because nothing here forces the two to match.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddEllipse(0, 0, this.Width, this.Height);

                        if (withCorner)
                        {
                            // Same bottom-right triangle as the ellipse, sized by the picture box
                            // dimensions.
                            Point[] pts1 = { new Point(this.Width, this.Height - _pictureBoxHeight), new Point(this.Width, this.Height), new Point(this.Width - _pictureBoxWidth, this.Height) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE)
                    {
                        // Hollow circle, built as a ring exactly like the hollow ellipse, with the
                        // same inset rule from _marginOffset.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddEllipse(0, 0, this.Width, this.Height);

                        System.Drawing.Drawing2D.GraphicsPath innerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        innerRec.AddEllipse(_marginOffset, _marginOffset, this.Width - (2 * _marginOffset), this.Height - (2 * _marginOffset));

                        if (withCorner)
                        {
                            Point[] pts1 = { new Point(this.Width, this.Height - _pictureBoxHeight), new Point(this.Width, this.Height), new Point(this.Width - _pictureBoxWidth, this.Height) };
                            outerRec.AddPolygon(pts1);
                        }

                        // The region is built from the outer path, corner included, and the inset
                        // inner path is then cut out of it.
                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        tmpReg.Exclude(innerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.RECTANGLE)
                    {
                        // Solid rectangle covering the whole form. No corner figure is added,
                        // because the rectangle already includes the bottom-right corner.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddRectangle(new System.Drawing.Rectangle(0, 0, this.Width, this.Height));

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        // Even without a corner figure, the picture box goes to the bottom-right
                        // corner, inside the region.
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE)
                    {
                        // Hollow rectangle: a frame whose width is _marginOffset.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddRectangle(new System.Drawing.Rectangle(0, 0, this.Width, this.Height));

                        System.Drawing.Drawing2D.GraphicsPath innerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        // With a 200 by 100 form and a margin of 10, the hole is the rectangle
                        // (10, 10, 180, 80), which leaves a 10-pixel frame. The corner area
                        // belongs to the frame itself, so no extra figure is needed.
                        innerRec.AddRectangle(new System.Drawing.Rectangle(_marginOffset, _marginOffset, this.Width - (2 * _marginOffset), this.Height - (2 * _marginOffset)));

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        tmpReg.Exclude(innerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP)
                    {
                        // Upward-pointing triangle. The apex is at the top middle and the base
                        // runs along the bottom edge.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        // With Width 200 and Height 100, the vertices are (100, 0), (200, 100) and
                        // (0, 100). Width / 2 is integer division, so an odd width such as 201
                        // puts the apex at x 100.
                        outerRec.AddLine(this.Width / 2, 0, this.Width, this.Height);
                        outerRec.AddLine(this.Width, this.Height, 0, this.Height);
                        outerRec.AddLine(0, this.Height, this.Width / 2, 0);
                        // CloseFigure ends this figure, so a polygon added later starts as a
                        // separate figure and is not joined to the triangle's edges.
                        outerRec.CloseFigure();

                        if (withCorner)
                        {
                            // For this shape the corner sits at the top right, beside the apex,
                            // where the triangle leaves the form empty. Its size is a fixed 20
                            // pixels and does not come from the picture box size.
                            Point[] pts1 = { new Point(this.Width, 0), new Point(this.Width, 20), new Point(this.Width - 20, 20) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        // Top = 1 puts the picture box just inside the top edge, inside the
                        // top-right corner triangle.
                        pictureBox1.Top = 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP)
                    {
                        // Hollow upward triangle: the outer triangle minus a copy whose base and
                        // side corners are moved inward by _marginOffset.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(this.Width / 2, 0, this.Width, this.Height);
                        outerRec.AddLine(this.Width, this.Height, 0, this.Height);
                        outerRec.AddLine(0, this.Height, this.Width / 2, 0);
                        outerRec.CloseFigure();

                        System.Drawing.Drawing2D.GraphicsPath innerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        // The inner apex keeps x = Width / 2 and moves down by the margin. The
                        // base corners move in and up by the margin. With a 200 by 100 form and a
                        // margin of 10, the points are (100, 10), (190, 90) and (10, 90).
                        innerRec.AddLine(this.Width / 2, _marginOffset, this.Width - _marginOffset, this.Height - _marginOffset);
                        innerRec.AddLine(this.Width - _marginOffset, this.Height - _marginOffset, _marginOffset, this.Height - _marginOffset);
                        innerRec.AddLine(_marginOffset, this.Height - _marginOffset, this.Width / 2, _marginOffset);

                        // As with the solid upward triangle, a fixed 20-pixel corner is added at
                        // the top right, before the subtraction.
                        if (withCorner)
                        {
                            Point[] pts1 = { new Point(this.Width, 0), new Point(this.Width, 20), new Point(this.Width - 20, 20) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        // The inner path is open, but the Region built for Exclude uses its filled
                        // interior, so it acts as the closed triangle.
                        tmpReg.Exclude(innerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN)
                    {
                        // Downward-pointing triangle. The base runs along the top edge and the
                        // apex is at the bottom middle; for a 200 by 100 form the vertices are (0,
                        // 0), (200, 0) and (100, 100).
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(0, 0, this.Width, 0);
                        outerRec.AddLine(this.Width, 0, this.Width / 2, this.Height);
                        outerRec.AddLine(this.Width / 2, this.Height, 0, 0);
                        outerRec.CloseFigure();

                        if (withCorner)
                        {
                            // The bottom-right corner is empty in this shape, so a fixed 20-pixel
                            // triangle fills it for the picture box.
                            Point[] pts1 = { new Point(this.Width, this.Height - 20), new Point(this.Width, this.Height), new Point(this.Width - 20, this.Height) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN)
                    {
                        // Hollow downward triangle, built from the same outer outline.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(0, 0, this.Width, 0);
                        outerRec.AddLine(this.Width, 0, this.Width / 2, this.Height);
                        outerRec.AddLine(this.Width / 2, this.Height, 0, 0);
                        outerRec.CloseFigure();

                        System.Drawing.Drawing2D.GraphicsPath innerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        // The inset inner triangle for a 200 by 100 form with a margin of 10 is
                        // (10, 10), (190, 10) and (100, 90).
                        innerRec.AddLine(_marginOffset, _marginOffset, this.Width - _marginOffset, _marginOffset);
                        innerRec.AddLine(this.Width - _marginOffset, _marginOffset, this.Width / 2, this.Height - _marginOffset);
                        innerRec.AddLine(this.Width / 2, this.Height - _marginOffset, _marginOffset, _marginOffset);

                        if (withCorner)
                        {
                            // The fixed 20-pixel bottom-right corner is added to the outer path
                            // before the inner area is excluded.
                            Point[] pts1 = { new Point(this.Width, this.Height - 20), new Point(this.Width, this.Height), new Point(this.Width - 20, this.Height) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        tmpReg.Exclude(innerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.RHOMBUS)
                    {
                        // Rhombus whose vertices are the midpoints of the four form edges. For a
                        // 200 by 100 form they are (100, 0), (200, 50), (100, 100) and (0, 50).
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(this.Width / 2, 0, this.Width, this.Height / 2);
                        outerRec.AddLine(this.Width, this.Height / 2, this.Width / 2, this.Height);
                        outerRec.AddLine(this.Width / 2, this.Height, 0, this.Height / 2);
                        outerRec.AddLine(0, this.Height / 2, this.Width / 2, 0);
                        outerRec.CloseFigure();


                        if (withCorner)
                        {
                            // The bottom-right corner lies outside the rhombus, so a fixed
                            // 20-pixel triangle is added there for the picture box.
                            Point[] pts1 = { new Point(this.Width, this.Height - 20), new Point(this.Width, this.Height), new Point(this.Width - 20, this.Height) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS)
                    {
                        // Hollow rhombus: the same diamond minus an inset copy.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(this.Width / 2, 0, this.Width, this.Height / 2);
                        outerRec.AddLine(this.Width, this.Height / 2, this.Width / 2, this.Height);
                        outerRec.AddLine(this.Width / 2, this.Height, 0, this.Height / 2);
                        outerRec.AddLine(0, this.Height / 2, this.Width / 2, 0);
                        outerRec.CloseFigure();

                        System.Drawing.Drawing2D.GraphicsPath innerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        // Only the coordinate along each vertex's own axis is moved inward. For
                        // 200 by 100 with a margin of 10, the inner points are (100, 10), (190,
                        // 50), (100, 90) and (10, 50).
                        innerRec.AddLine(this.Width / 2, _marginOffset, this.Width - _marginOffset, this.Height / 2);
                        innerRec.AddLine(this.Width - _marginOffset, this.Height / 2, this.Width / 2, this.Height - _marginOffset);
                        innerRec.AddLine(this.Width / 2, this.Height - _marginOffset, _marginOffset, this.Height / 2);
                        innerRec.AddLine(_marginOffset, this.Height / 2, this.Width / 2, _marginOffset);

                        if (withCorner)
                        {
                            // The corner is added to the outer path before the inner rhombus is
                            // excluded.
                            Point[] pts1 = { new Point(this.Width, this.Height - 20), new Point(this.Width, this.Height), new Point(this.Width - 20, this.Height) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        tmpReg.Exclude(innerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT)
                    {
                        // Left-pointing triangle. The apex is at the middle of the left edge and
                        // the base runs along the whole right edge; for 200 by 100 the vertices
                        // are (0, 50), (200, 0) and (200, 100).
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(0, this.Height / 2, this.Width, 0);
                        outerRec.AddLine(this.Width, 0, this.Width, this.Height);
                        outerRec.AddLine(this.Width, this.Height, 0, this.Height / 2);
                        outerRec.CloseFigure();

                        if (withCorner)
                        {
                            // The corner here is at the bottom left, next to the apex. Its four
                            // points repeat the first at the end, which traces the triangle (0,
                            // H), (20, H - 20), (20, H) with fixed 20-pixel sides.
                            Point[] pts1 = { new Point(0, this.Height), new Point(20, this.Height - 20), new Point(20, this.Height), new Point(0, this.Height) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        // For this shape the picture box goes to the bottom-left corner: one pixel
                        // from the left edge, and 19 pixels up from the bottom edge through a
                        // fixed offset.
                        pictureBox1.Left = 1;
                        pictureBox1.Top = this.Height - 19;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT)
                    {
                        // Hollow left-pointing triangle, using the same outer outline.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(0, this.Height / 2, this.Width, 0);
                        outerRec.AddLine(this.Width, 0, this.Width, this.Height);
                        outerRec.AddLine(this.Width, this.Height, 0, this.Height / 2);
                        outerRec.CloseFigure();

                        System.Drawing.Drawing2D.GraphicsPath innerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        // The inner apex moves right by the margin and the base moves left by it.
                        // For 200 by 100 with a margin of 10 the points are (10, 50), (190, 10)
                        // and (190, 90).
                        innerRec.AddLine(_marginOffset, this.Height / 2, this.Width - _marginOffset, _marginOffset);
                        innerRec.AddLine(this.Width - _marginOffset, _marginOffset, this.Width - _marginOffset, this.Height - _marginOffset);
                        innerRec.AddLine(this.Width - _marginOffset, this.Height - _marginOffset, _marginOffset, this.Height / 2);

                        if (withCorner)
                        {
                            // Same fixed bottom-left corner as the solid left triangle, added
                            // before the subtraction.
                            Point[] pts1 = { new Point(0, this.Height), new Point(20, this.Height - 20), new Point(20, this.Height), new Point(0, this.Height) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        tmpReg.Exclude(innerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = 1;
                        pictureBox1.Top = this.Height - 19;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT)
                    {
                        // Right-pointing triangle. The apex is at the middle of the right edge and
                        // the base runs along the left edge; for 200 by 100 the vertices are (200,
                        // 50), (0, 100) and (0, 0).
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(this.Width, this.Height / 2, 0, this.Height);
                        outerRec.AddLine(0, this.Height, 0, 0);
                        outerRec.AddLine(0, 0, this.Width, this.Height / 2);
                        outerRec.CloseFigure();

                        if (withCorner)
                        {
                            // Bottom-right corner with fixed 20-pixel sides. The fourth point
                            // repeats the first, so the figure is still the triangle (W, H - 20),
                            // (W, H), (W - 20, H).
                            Point[] pts1 = { new Point(this.Width, this.Height - 20), new Point(this.Width, this.Height), new Point(this.Width - 20, this.Height), new Point(this.Width, this.Height - 20) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        // Here the position uses fixed 19-pixel offsets from both edges, not the
                        // picture box size.
                        pictureBox1.Left = this.Width - 19;
                        pictureBox1.Top = this.Height - 19;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT)
                    {
                        // Hollow right-pointing triangle, using the same outer outline.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(this.Width, this.Height / 2, 0, this.Height);
                        outerRec.AddLine(0, this.Height, 0, 0);
                        outerRec.AddLine(0, 0, this.Width, this.Height / 2);
                        outerRec.CloseFigure();

                        System.Drawing.Drawing2D.GraphicsPath innerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        // For 200 by 100 with a margin of 10 the inner points are (190, 50), (10,
                        // 90) and (10, 10).
                        innerRec.AddLine(this.Width - _marginOffset, this.Height / 2, _marginOffset, this.Height - _marginOffset);
                        innerRec.AddLine(_marginOffset, this.Height - _marginOffset, _marginOffset, _marginOffset);
                        innerRec.AddLine(_marginOffset, _marginOffset, this.Width - _marginOffset, this.Height / 2);

                        if (withCorner)
                        {
                            // The fixed bottom-right corner is added to the outer path before the
                            // exclusion.
                            Point[] pts1 = { new Point(this.Width, this.Height - 20), new Point(this.Width, this.Height), new Point(this.Width - 20, this.Height), new Point(this.Width, this.Height - 20) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        tmpReg.Exclude(innerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width - 19;
                        pictureBox1.Top = this.Height - 19;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.VERTICAL_LINES)
                    {
                        // Four vertical bars, each 6 pixels wide and the full height, starting at
                        // x = 0, W/4, W/2 and 3*(W/4). For Width 200 these are 0, 50, 100 and 150.
                        // For Width 203, integer division gives 0, 50, 101 and 150. Only the bars
                        // and the corner are visible or clickable.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddRectangle(new System.Drawing.Rectangle(0, 0, 6, this.Height));
                        outerRec.AddRectangle(new System.Drawing.Rectangle(this.Width / 4, 0, 6, this.Height));
                        outerRec.AddRectangle(new System.Drawing.Rectangle(this.Width / 2, 0, 6, this.Height));
                        outerRec.AddRectangle(new System.Drawing.Rectangle(3 * (this.Width / 4), 0, 6, this.Height));

                        if (withCorner)
                        {
                            // The bars do not reach the bottom-right corner, so the fixed 20-pixel
                            // corner triangle gives the picture box an area to show in.
                            Point[] pts1 = { new Point(this.Width, this.Height - 20), new Point(this.Width, this.Height), new Point(this.Width - 20, this.Height), new Point(this.Width, this.Height - 20) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.HORIZONTAL_LINES)
                    {
                        // Four horizontal bars, each 6 pixels tall and the full width, at y = 0,
                        // H/4, H/2 and 3*(H/4). For Height 100 these are 0, 25, 50 and 75.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddRectangle(new System.Drawing.Rectangle(0, 0, this.Width, 6));
                        outerRec.AddRectangle(new System.Drawing.Rectangle(0, this.Height / 4, this.Width, 6));
                        outerRec.AddRectangle(new System.Drawing.Rectangle(0, this.Height / 2, this.Width, 6));
                        outerRec.AddRectangle(new System.Drawing.Rectangle(0, 3 * (this.Height / 4), this.Width, 6));

                        if (withCorner)
                        {
                            // Same fixed bottom-right corner as the vertical-lines shape, for the
                            // same reason.
                            Point[] pts1 = { new Point(this.Width, this.Height - 20), new Point(this.Width, this.Height), new Point(this.Width - 20, this.Height), new Point(this.Width, this.Height - 20) };
                            outerRec.AddPolygon(pts1);
                        }

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID)
                    {
                        // Trapezoid with the wide side at the bottom and the top edge running from
                        // W/4 to 3*(W/4). For 200 by 100 the outline is (0, 100), (50, 0), (150,
                        // 0), (200, 100). No corner figure is added, but visibility still follows
                        // withCorner below.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(0, this.Height, this.Width / 4, 0);
                        outerRec.AddLine(this.Width / 4, 0, 3 * (this.Width / 4), 0);
                        outerRec.AddLine(3 * (this.Width / 4), 0, this.Width, this.Height);
                        outerRec.AddLine(this.Width, this.Height, 0, this.Height);
                        outerRec.CloseFigure();

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        // The picture box is placed near the middle, where the shape is solid,
                        // rather than in a corner. With Width 200 and a picture box 20 wide, Left
                        // = 100 + 5 - 20 + 1 = 86, so its right edge ends just past the center.
                        pictureBox1.Left = this.Width / 2 + 5 - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height / 2 + 5 - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID_LEFT)
                    {
                        // Trapezoid with its narrow side on the left, spanning H/4 to 3*(H/4), and
                        // its full-height side on the right. For 200 by 100 the vertices are (0,
                        // 25), (200, 0), (200, 100) and (0, 75).
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(0, this.Height / 4, this.Width, 0);
                        outerRec.AddLine(this.Width, 0, this.Width, this.Height);
                        outerRec.AddLine(this.Width, this.Height, 0, 3 * (this.Height / 4));
                        outerRec.AddLine(0, 3 * (this.Height / 4), 0, this.Height / 4);
                        outerRec.CloseFigure();

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width / 2 + 5 - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height / 2 + 5 - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID_RIGHT)
                    {
                        // Mirror of the left-narrow trapezoid: full height on the left, and the
                        // right side narrowed to H/4 through 3*(H/4).
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(0, 0, this.Width, this.Height / 4);
                        outerRec.AddLine(this.Width, this.Height / 4, this.Width, 3 * (this.Height / 4));
                        outerRec.AddLine(this.Width, 3 * (this.Height / 4), 0, this.Height);
                        outerRec.AddLine(0, this.Height, 0, 0);
                        outerRec.CloseFigure();

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width / 2 + 5 - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height / 2 + 5 - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.TRAPEZOID_DOWN)
                    {
                        // Trapezoid with its wide side at the top and its narrow bottom running
                        // from W/4 to 3*(W/4). For 200 by 100 the vertices are (0, 0), (200, 0),
                        // (150, 100) and (50, 100).
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(0, 0, this.Width, 0);
                        outerRec.AddLine(this.Width, 0, 3 * (this.Width / 4), this.Height);
                        outerRec.AddLine(3 * (this.Width / 4), this.Height, this.Width / 4, this.Height);
                        outerRec.AddLine(this.Width / 4, this.Height, 0, 0);
                        outerRec.CloseFigure();

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width / 2 + 5 - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height / 2 + 5 - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM)
                    {
                        // Parallelogram slanted to the right: the top runs from W/4 to W and the
                        // bottom from 0 to 3W/4. Here 3 * Width / 4 multiplies first, unlike 3 *
                        // (Width / 4) elsewhere. For Width 202 that gives 151 instead of 150.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(0, this.Height, this.Width / 4, 0);
                        outerRec.AddLine(this.Width / 4, 0, this.Width, 0);
                        outerRec.AddLine(this.Width, 0, 3 * this.Width / 4, this.Height);
                        outerRec.AddLine(3 * this.Width / 4, this.Height, 0, this.Height);
                        outerRec.CloseFigure();

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width / 2 + 5 - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height / 2 + 5 - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_LEFT)
                    {
                        // Parallelogram slanted the other way: the top runs from 0 to 3*(W/4) and
                        // the bottom from W/4 to W. For Width 200 the top is 0 to 150 and the
                        // bottom is 50 to 200.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(0, 0, 3 * (this.Width / 4), 0);
                        outerRec.AddLine(3 * (this.Width / 4), 0, this.Width, this.Height);
                        outerRec.AddLine(this.Width, this.Height, this.Width / 4, this.Height);
                        outerRec.AddLine(this.Width / 4, this.Height, 0, 0);
                        outerRec.CloseFigure();

                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width / 2 + 5 - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height / 2 + 5 - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_UP)
                    {
                        // Parallelogram with vertical sides and a slanted top and bottom. The left
                        // side spans H/4 to H and the right side spans 0 to 3*(H/4); for Height
                        // 100 the left runs from 25 to 100 and the right from 0 to 75.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(0, this.Height / 4, 0, this.Height);
                        outerRec.AddLine(0, this.Height, this.Width, 3 * (this.Height / 4));
                        outerRec.AddLine(this.Width, 3 * (this.Height / 4), this.Width, 0);
                        outerRec.AddLine(this.Width, 0, 0, this.Height / 4);
                        outerRec.CloseFigure();
                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);
                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width / 2 + 5 - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height / 2 + 5 - _pictureBoxHeight + 1;
                    }
                    else if (predefinedShape == ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_DOWN)
                    {
                        // Three edges are added explicitly. CloseFigure supplies the fourth, from
                        // (0, 3*(H/4)) back to (0, 0), so the left side spans 0 to 3H/4 and the
                        // right side spans H/4 to H.
                        System.Drawing.Drawing2D.GraphicsPath outerRec = new System.Drawing.Drawing2D.GraphicsPath();
                        outerRec.AddLine(0, 0, this.Width, this.Height / 4);
                        outerRec.AddLine(this.Width, this.Height / 4, this.Width, this.Height);
                        outerRec.AddLine(this.Width, this.Height, 0, 3 * (this.Height / 4));
                        outerRec.CloseFigure();
                        System.Drawing.Region tmpReg = new System.Drawing.Region(outerRec);

                        this.Region = tmpReg;
                        pictureBox1.Left = this.Width / 2 + 5 - _pictureBoxWidth + 1;
                        pictureBox1.Top = this.Height / 2 + 5 - _pictureBoxHeight + 1;
                    }

                    // This runs after every branch, including the cases where no shape matched. It
                    // makes the picture box's visibility follow withCorner, whether or not that
                    // branch added a corner figure.
                    if (!withCorner)
                    {
                        pictureBox1.Visible = false;
                    }
                    else
                    {
                        pictureBox1.Visible = true;
                    }

                    // Passes zero for both coordinates. The caller's applyTopProperties decides
                    // whether the window-level settings are applied again.
                    this.ApplyPropertiesOnce(0, 0, applyTopProperties);
                }
            }
            catch (Exception ex)
            {

                // Any failure while building the region ends up here and the method returns
                // normally. Unlike ApplyPropertiesOnce, this method does not set the error field.
                string errorString = ex.StackTrace;
                string errorMessage = ex.Message;
            }
        }

        /// <summary>
        /// Convenience overload that always applies the window-level properties. It forwards the
        /// coordinates unchanged and returns the three-argument method's result.
        /// </summary>
        public bool ApplyPropertiesOnce(int X, int Y)
        {
            return ApplyPropertiesOnce(X, Y, true);
        }

        /// <summary>
        /// Returns true when the property update and redraw finish without an exception. On failure
        /// it records the problem in the error field and returns false instead of throwing.
        /// </summary>
        public bool ApplyPropertiesOnce(int X, int Y, bool applyTopProperties)
        {
            try
            {
                // Passing false skips the window-level settings. This suits callers that only need
                // a redraw and a properties-window refresh.
                if (applyTopProperties)
                {
                    // Maps the 0 to 255 alpha value onto the form's 0.0 to 1.0 opacity. The d
                    // suffix forces floating-point division; integer division would make every
                    // alpha below 255 fully transparent. For example, 128 gives about 0.502 and
                    // 255 gives 1.0.
                    this.Opacity = _alpha / 255d;
                    // The form has no frame, so its visible outline comes from the Region that
                    // BuildRegionFromPredefinedShape assigns.
                    this.FormBorderStyle = FormBorderStyle.None;
                    // Keeps the shape out of the taskbar and above other non-topmost windows, as
                    // its own top-level window.
                    this.ShowInTaskbar = false;
                    this.TopMost = true;
                    this.TopLevel = true;
                }

                // Draw shape
                this.DrawOnForm();

                // The properties window is refreshed only when a shape host exists and this form
                // is its last clicked shape. This way, redrawing a form that is not selected does
                // not overwrite the panel showing another shape.
                if (_showShapes != null && _showShapes.LastClickedShape == this)
                {
                    _showShapes.UpdateElementPropertiesWindow();
                }
            }
            catch (Exception ex)
            {
                // Records the failure in the form's error field, with the exception's stack trace
                // and message appended to the predefined error texts.
                error = new PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE,
                                                     ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE_DETAILS,
                                                     ex.StackTrace + " " + ex.Message,
                                                     ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE_TEXT);
                // False tells the caller that the redraw or refresh did not finish. Any
                // window-level settings applied before the exception stay in effect.
                return false;
            }
            // Reached only when every step in the try block finished, including the optional
            // properties-window refresh.
            return true;
        }
    }
}
