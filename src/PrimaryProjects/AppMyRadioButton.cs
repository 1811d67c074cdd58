using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// A RadioButton that can be placed inside a shape and saved with the scene.
    /// </summary>
    public class AppMyRadioButton : RadioButton, IMyControl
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

        #endregion
    }
}
