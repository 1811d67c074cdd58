using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// An error, warning, information or question of the application: its number, type and texts.
    /// ErrorNumber 0 means "no error".
    /// </summary>
    public class AppError
    {
        #region Private Instance variables
        private int _errorNumber;
        private int _errorType;
        private string _errorDetails;
        private string _errorMoreDetails;
        private string _errorText;
        private bool _isOkOrCancel;
        #endregion

        #region Constructors
        /// <summary>
        /// No error (ErrorNumber is 0)
        /// </summary>
        public AppError()
            : this(0, AppPrimaryDefs.ERROR_TYPE_ERROR, string.Empty, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// An error: number, details, technical details (exception message and stack trace), short text
        /// </summary>
        public AppError(int errorNumber, string errorDetails, string errorMoreDetails, string errorText)
            : this(errorNumber, AppPrimaryDefs.ERROR_TYPE_ERROR, errorDetails, errorMoreDetails, errorText)
        {
        }

        /// <summary>
        /// An error of the given type (AppPrimaryDefs.ERROR_TYPE_...): number, type, details, more details, short text
        /// </summary>
        public AppError(int errorNumber, int errorType, string errorDetails, string errorMoreDetails, string errorText)
        {
            _errorNumber = errorNumber;
            _errorType = errorType;
            _errorDetails = errorDetails ?? string.Empty;
            _errorMoreDetails = errorMoreDetails ?? string.Empty;
            _errorText = errorText ?? string.Empty;
            _isOkOrCancel = false;
        }
        #endregion

        #region Properties
        public int ErrorNumber
        {
            get { return _errorNumber; }
        }

        /// <summary>
        /// True when the user answered the shown message with 'OK' or 'Yes'
        /// </summary>
        public bool IsOkOrCancel
        {
            get { return _isOkOrCancel; }
        }
        #endregion

        #region Handling
        public void HandleError()
        {
            HandleError(true, false);
        }

        public void HandleError(bool showMessage)
        {
            HandleError(showMessage, false);
        }

        /// <summary>
        /// Shows the message in a message box (a question asks 'Yes'/'No' and sets IsOkOrCancel)
        /// and, if asked, writes it to the trace log. An AppError without error number does nothing.
        /// </summary>
        public void HandleError(bool showMessage, bool writeToLog)
        {
            if (_errorNumber == 0)
            {
                return;
            }

            if (writeToLog)
            {
                Trace.WriteLine(ToString());
            }

            if (!showMessage)
            {
                return;
            }

            string message = _errorText + Environment.NewLine + Environment.NewLine + _errorDetails;
            if (_errorMoreDetails.Length > 0 && !_errorMoreDetails.Equals(_errorDetails))
            {
                message += Environment.NewLine + Environment.NewLine + _errorMoreDetails;
            }

            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageBoxIcon icon = MessageBoxIcon.Error;
            if (_errorType == AppPrimaryDefs.ERROR_TYPE_QUESTION)
            {
                buttons = MessageBoxButtons.YesNo;
                icon = MessageBoxIcon.Question;
            }
            else if (_errorType == AppPrimaryDefs.ERROR_TYPE_WARNING)
            {
                icon = MessageBoxIcon.Warning;
            }
            else if (_errorType == AppPrimaryDefs.ERROR_TYPE_INFO)
            {
                icon = MessageBoxIcon.Information;
            }

            DialogResult result = MessageBox.Show(message, AppPrimaryDefs.APPLICATION_NAME, buttons, icon);
            _isOkOrCancel = (result == DialogResult.OK || result == DialogResult.Yes);
        }

        public override string ToString()
        {
            return _errorNumber + ": " + _errorText + " " + _errorDetails + " " + _errorMoreDetails;
        }
        #endregion
    }
}
