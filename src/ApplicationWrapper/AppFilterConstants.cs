namespace ApplicationWrapper
{
    /// <summary>
    /// AppFilterConstants
    /// </summary>
    public class AppFilterConstants
    {
        public AppFilterConstants()
        {
        }

        /// <summary>
        /// Filter_8BPP
        /// </summary>
        public static string FILTER_8BPP = "8BPP";

        /// <summary>
        /// Filter_24BPP
        /// </summary>
        public static string FILTER_24BPP = "24BPP";

        /// <summary>
        /// Filter_32BPP
        /// </summary>
        public static string FILTER_32BPP = "32BPP";

    }
}
