/*
 * Holds the geometry and fill colour of an arc in mutable fields: a bounding rectangle, a start
 * angle, a sweep angle and a background colour. Each is exposed through a plain get/set property
 * with no checks. A new instance starts as an empty rectangle at the origin, with both angles zero
 * and a white background.
 */
using System.Drawing;

namespace ApplicationWrapper
{
    public class AppArc
    {
        #region Attributes

        /// <summary>
        /// _containingRectangle
        /// </summary>
        private Rectangle _containingRectangle;

        /// <summary>
        /// StartAngle
        /// </summary>
        private double _startAngle;

        /// <summary>
        /// SweepAngle
        /// </summary>
        private double _sweepAngle;

        /// <summary>
        /// _backColor
        /// </summary> 
        private Color _backColor;

        #endregion

        #region Constructor

        /// <summary>
        /// AppArc
        /// </summary>
        public AppArc()
        {
            _containingRectangle = new Rectangle(0, 0, 0, 0);
            _startAngle = 0;
            _sweepAngle = 0;
            _backColor = Color.White;
        }

        #endregion 

        #region Getters and setters

        /// <summary>
        /// ContainingRectangle
        /// </summary>
        public Rectangle ContainingRectangle
        {
            // Rectangle and Color are structs, so the getter hands back a copy; to move or resize
            // the arc, assign a whole new Rectangle rather than changing a member of the returned
            // one.
            get { return _containingRectangle; }
            set { _containingRectangle = value; }
        }

        /// <summary>
        /// StartAngle
        /// </summary>
        public double StartAngle
        {
            get { return _startAngle; }
            set { _startAngle = value; }
        }

        /// <summary>
        /// SweepAngle
        /// </summary>
        public double SweepAngle
        {
            get { return _sweepAngle; }
            set { _sweepAngle = value; }
        }

        /// <summary>
        /// BackColor
        /// </summary>
        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }

        #endregion
    }
}
