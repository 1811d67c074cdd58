using System;
using System.Drawing;
using WNudger = GarmeDor.WindowsNudger;
using GarmeDor.WindowsNudger.Operations;

using System.Windows.Forms;

namespace GarmeDor.ScreenShapes.Interfaces
{
    public interface IColorSelectionUserControl
    {
        #region Public Events

        event EventHandler GetColorClick;
        event EventHandler ModifiedRedColor;
        event EventHandler ModifiedGreenColor;
        event EventHandler ModifiedBlueColor;
        event EventHandler ModifiedHColor;
        event EventHandler ModifiedSColor;
        event EventHandler ModifiedLColor;
        event EventHandler LoadPreviousColorPickerEvent;
        event EventHandler LoadNextColorPickerEvent;

        #endregion

        #region Abstract Methods

        bool CleanUp();

        #endregion

        #region Properties

        string Caption
        {
            get;
            set;
        }

        DockStyle DockStyleGetSet
        {
            get;
            set;
        }

        Color GetRGBColor
        {
            get;
            set;
        }

        AppColorOperations.HSL GetHSLColor
        {
            get;
            set;
        }

        #endregion
    }
}
