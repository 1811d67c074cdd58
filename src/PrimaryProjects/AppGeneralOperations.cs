using System.Drawing;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Base of the operations classes: holds the last error of the operation
    /// and the colour helpers used by the windows.
    /// </summary>
    public class AppGeneralOperations
    {
        #region Public Instance variables
        public AppError error;
        #endregion

        #region Constructor
        public AppGeneralOperations()
        {
            error = new AppError();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The last error of the operation (ErrorNumber 0 means no error)
        /// </summary>
        public AppError Error
        {
            get { return error; }
        }
        #endregion

        #region Colors
        /// <summary>
        /// The colour as hexadecimal text: #RRGGBB
        /// </summary>
        public static string WriteHexData(Color color)
        {
            return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }

        /// <summary>
        /// The nearest web safe colour (every channel a multiple of 0x33) as hexadecimal text: #RRGGBB
        /// </summary>
        public static string GetWebSafeColor(Color color)
        {
            Color webSafeColor = Color.FromArgb(GetWebSafeChannel(color.R), GetWebSafeChannel(color.G), GetWebSafeChannel(color.B));
            return WriteHexData(webSafeColor);
        }

        private static int GetWebSafeChannel(int channel)
        {
            return ((channel + 25) / 51) * 51;
        }
        #endregion
    }
}
