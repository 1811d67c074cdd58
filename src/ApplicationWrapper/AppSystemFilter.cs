using System;

namespace ApplicationWrapper
{
    /// <summary>
    /// AppSystemFilter
    /// </summary>
    [Serializable]
    public class AppSystemFilter : AppFilter
    {
        #region Constructor

        /// <summary>
        /// AppSystemFilter
        /// </summary>
        public AppSystemFilter()
            : base()
        {
        }

        #endregion
    }
}
