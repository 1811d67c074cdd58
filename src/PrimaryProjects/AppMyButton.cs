using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// A Button that can be placed inside a shape and saved with the scene.
    /// </summary>
    public class AppMyButton : Button, IMyControl
    {
        #region Properties

        /// <summary>
        /// The z-order index of the control inside its container.
        /// </summary>
        public int ControlZIndex { get; set; }

        /// <summary>
        /// The X location of the control's wrapper inside its container.
        /// </summary>
        public int ActualLocationX { get; set; }

        /// <summary>
        /// The Y location of the control's wrapper inside its container.
        /// </summary>
        public int ActualLocationY { get; set; }

        /// <summary>
        /// What happens when the button is clicked.
        /// </summary>
        public AppPrimaryWrapperDefinitions.BUTTON_CLICK_ACTION_TYPE Click_Event { get; set; }

        /// <summary>
        /// The message shown when Click_Event is Action_ShowMessageBox.
        /// </summary>
        public string Click_Event_MessageBox { get; set; }

        /// <summary>
        /// The URL followed when Click_Event is Action_NavigateToURL.
        /// </summary>
        public string Click_Event_Follow_URL { get; set; }

        #endregion
    }
}
