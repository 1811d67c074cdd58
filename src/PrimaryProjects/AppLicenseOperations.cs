using System;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Checks the two parts of a licence key. No key can be made for this build: every key is refused
    /// (an empty or malformed key with its own message) and the application runs in trial mode.
    /// </summary>
    public class AppLicenseOperations
    {
        #region Private Instance variables
        private AppError _error;
        #endregion

        #region Constructors
        /// <summary>
        /// For the first part of a key (CheckLicense)
        /// </summary>
        public AppLicenseOperations()
        {
            _error = new AppError();
        }

        /// <summary>
        /// For the second part of a key (CheckLicenseSP); the part and version numbers change nothing in the check
        /// </summary>
        public AppLicenseOperations(int licensePart, int licenseVersion)
            : this()
        {
        }
        #endregion

        public AppError Error
        {
            get { return _error; }
        }

        #region Checks
        /// <summary>
        /// Checks the first part of a licence key; false with Error set for every key
        /// </summary>
        public bool CheckLicense(string license)
        {
            return CheckKey(license);
        }

        /// <summary>
        /// Checks the second part of a licence key; false with Error set for every key
        /// </summary>
        public bool CheckLicenseSP(string license)
        {
            return CheckKey(license);
        }

        /// <summary>
        /// The text kept in the licence file for an accepted first key part
        /// </summary>
        public string CheckLicenseExtendedW(string license)
        {
            return license.Trim();
        }

        /// <summary>
        /// The active licence key kept for an accepted first key part
        /// </summary>
        public string CheckLicenseExtendedW1(string license)
        {
            return license.Trim();
        }

        private bool CheckKey(string license)
        {
            if (license == null || license.Trim().Equals(string.Empty))
            {
                _error = new AppError(AppPrimaryDefs.ERROR_LICENSE_KEY_IS_EMPTY, AppPrimaryDefs.ERROR_TYPE_WARNING,
                                      AppPrimaryDefs.ERROR_LICENSE_KEY_IS_EMPTY_DETAILS,
                                      AppPrimaryDefs.ERROR_LICENSE_KEY_IS_EMPTY_DETAILS,
                                      AppPrimaryDefs.ERROR_LICENSE_KEY_IS_EMPTY_TEXT);
                return false;
            }

            foreach (char c in license.Trim())
            {
                if (!Char.IsLetterOrDigit(c) && c != '-')
                {
                    _error = new AppError(AppPrimaryDefs.ERROR_LICENSE_KEY_IS_MALFORMED, AppPrimaryDefs.ERROR_TYPE_WARNING,
                                          AppPrimaryDefs.ERROR_LICENSE_KEY_IS_MALFORMED_DETAILS,
                                          AppPrimaryDefs.ERROR_LICENSE_KEY_IS_MALFORMED_DETAILS,
                                          AppPrimaryDefs.ERROR_LICENSE_KEY_IS_MALFORMED_TEXT);
                    return false;
                }
            }

            _error = new AppError(AppPrimaryDefs.ERROR_LICENSE_KEY_IS_NOT_ACCEPTED, AppPrimaryDefs.ERROR_TYPE_WARNING,
                                  AppPrimaryDefs.ERROR_LICENSE_KEY_IS_NOT_ACCEPTED_DETAILS,
                                  AppPrimaryDefs.ERROR_LICENSE_KEY_IS_NOT_ACCEPTED_DETAILS,
                                  AppPrimaryDefs.ERROR_LICENSE_KEY_IS_NOT_ACCEPTED_TEXT);
            return false;
        }
        #endregion
    }
}
