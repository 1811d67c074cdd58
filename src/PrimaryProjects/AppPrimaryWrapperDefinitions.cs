namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Definitions of the Windows Forms controls placed inside shapes.
    /// </summary>
    public static class AppPrimaryWrapperDefinitions
    {
        /// <summary>
        /// What happens when a button inside a shape is clicked
        /// </summary>
        public enum BUTTON_CLICK_ACTION_TYPE
        {
            Action_None,
            Action_ShowMessageBox,
            Action_NavigateToURL
        }

        /// <summary>
        /// What happens when a link label inside a shape is clicked
        /// </summary>
        public enum LINK_LABEL_CLICK_ACTION_TYPE
        {
            Action_None,
            Action_ShowMessageBox,
            Action_NavigateToURL
        }
    }
}
