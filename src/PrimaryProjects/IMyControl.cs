namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// The contract of every Windows Forms control that can be placed inside a shape (the AppMy* controls).
    /// </summary>
    public interface IMyControl
    {
        /// <summary>
        /// The z-order index of the control (its wrapper's child index) inside its container, stored with the scene.
        /// </summary>
        int ControlZIndex { get; set; }

        /// <summary>
        /// The X location of the control's wrapper inside its container, stored with the scene.
        /// </summary>
        int ActualLocationX { get; set; }

        /// <summary>
        /// The Y location of the control's wrapper inside its container, stored with the scene.
        /// </summary>
        int ActualLocationY { get; set; }
    }
}
