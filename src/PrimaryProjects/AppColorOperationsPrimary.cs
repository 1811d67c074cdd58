using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Lets the user choose a colour.
    /// </summary>
    public class AppColorOperationsPrimary : AppGeneralOperations
    {
        #region Constructor
        public AppColorOperationsPrimary()
            : base()
        {
        }
        #endregion

        #region Color selection
        /// <summary>
        /// Shows the colour dialog and returns the chosen colour. When the user cancels,
        /// or the selection fails, Color.Black is returned and Error tells which happened.
        /// </summary>
        public Color SelectColor()
        {
            Color selectedColor = Color.Black;
            try
            {
                using (ColorDialog colorDialog = new ColorDialog())
                {
                    colorDialog.FullOpen = true;
                    if (colorDialog.ShowDialog() == DialogResult.OK)
                    {
                        selectedColor = colorDialog.Color;
                        error = new AppError();
                    }
                    else
                    {
                        error = new AppError(AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED, AppPrimaryDefs.ERROR_TYPE_INFO,
                            AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED_DETAILS, AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED_DETAILS,
                            AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED_TEXT);
                    }
                }
            }
            catch (Exception e)
            {
                selectedColor = Color.Black;
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_DETAILS,
                    e.Message + " " + e.StackTrace, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);
            }
            return selectedColor;
        }
        #endregion
    }
}
