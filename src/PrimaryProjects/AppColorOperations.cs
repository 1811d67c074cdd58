namespace GarmeDor.WindowsNudger.Operations
{
    /// <summary>
    /// Colour definitions of the colour pickers.
    /// </summary>
    public class AppColorOperations
    {
        /// <summary>
        /// A colour as hue, saturation and lightness
        /// </summary>
        public class HSL
        {
            #region Private Instance variables
            private int _h;
            private int _s;
            private int _l;
            #endregion

            #region Properties
            public int H
            {
                get { return _h; }
                set { _h = value; }
            }

            public int S
            {
                get { return _s; }
                set { _s = value; }
            }

            public int L
            {
                get { return _l; }
                set { _l = value; }
            }
            #endregion
        }
    }
}
