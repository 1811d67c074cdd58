using System;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// <para>Asks the user for a piece of text; OK closes it with DialogResult.OK and TheString
    /// holds the text.</para>
    /// </summary>
    public partial class frmCustomEnterString : AppGeneralForm
    {
        #region Initialization

        public frmCustomEnterString()
        {
            InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }

        /// <summary>
        /// <para>Sets the window title and the text to start from.</para>
        /// </summary>
        public bool InitializeForm(string title, string initialString)
        {
            try
            {
                this.Text = title;
                txtString.Text = initialString;
                txtString.SelectAll();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_TEXT_EDITING,
                                     AppDefs.ERROR_GUI_COULD_NOT_HANDLE_TEXT_EDITING_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_HANDLE_TEXT_EDITING_TEXT);
                return false;
            }

            return true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>The text entered.</para>
        /// </summary>
        public string TheString
        {
            get { return txtString.Text; }
        }

        #endregion
    }
}
