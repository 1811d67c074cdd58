using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// A RichTextBox that can be placed inside a shape and saved with the scene.
    /// </summary>
    public class AppMyRichTextBox : RichTextBox, IMyControl
    {
        #region Constructors

        public AppMyRichTextBox()
        {
            // Mono gives a text box its own edit menu, shown instead of the ContextMenuStrip the shape sets (Windows shows the strip)
            ContextMenu = null;
        }

        #endregion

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
        /// The text of the control as it was saved.
        /// </summary>
        public string TextString { get; set; }

        #endregion
    }
}
