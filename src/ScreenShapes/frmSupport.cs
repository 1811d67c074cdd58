using System;
using System.Diagnostics;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// <para>"Help and Contact": the application's name and version and the links to the movies,
    /// the forum, the contact page and the web site.</para>
    /// </summary>
    public partial class frmSupport : AppGeneralForm
    {
        #region Initialization

        public frmSupport()
        {
            InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }

        /// <summary>
        /// <para>Writes the application's name and version.</para>
        /// </summary>
        public bool InitializeForm()
        {
            this.Text = "Help and Contact - " + AppPrimaryDefs.APPLICATION_NAME;
            lblApplication.Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION;

            return true;
        }

        #endregion

        #region Links

        private void lnkMovies_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenPage(AppDefs.A_M_P);
        }

        private void lnkForum_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenPage(AppDefs.A_F_W_P);
        }

        private void lnkContact_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenPage(AppDefs.A_C_W_P);
        }

        private void lnkWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenPage(AppDefs.A_D_W_P);
        }

        /// <summary>
        /// <para>Opens the page in the default browser.</para>
        /// </summary>
        private void OpenPage(string address)
        {
            try
            {
                Process.Start(address);
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
