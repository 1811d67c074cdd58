/*
 * Holds an ellipse as the rectangle that bounds it plus a background colour, both stored and
 * returned through unchecked properties.
 */
using System.Drawing;

namespace ApplicationWrapper
{
    public class AppEllipse
    {
        #region Attributes

        /// <summary>
        /// _containingRectangle
        /// </summary>
        private Rectangle _containingRectangle;

        /// <summary>
        /// BackColor
        /// </summary>
        private Color _backColor;

        #endregion

        #region Constructor

        /// <summary>
        /// AppEllipse
        /// </summary>
        public AppEllipse()
        {
            // Only the colour is set here, so new ellipses are blue while arcs start white; the
            // rectangle keeps the struct default of zero position and size.
            _backColor = Color.Blue;
        }

        #endregion

        #region Getters and setters
       
        /// <summary>
        /// ContainingRectangle
        /// </summary>
        public Rectangle ContainingRectangle
        {
            get { return _containingRectangle; }
            set { _containingRectangle = value; }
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
