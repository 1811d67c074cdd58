using System;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Shown during a long operation; its buttons ask the operation to stop
    /// (AppPrimaryCurrentContext.CancelOperation / CancelAllOperation).
    /// </summary>
    public partial class frmVisibleProgress : AppGeneralForm
    {
        public frmVisibleProgress()
        {
            InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
            this.Text = AppPrimaryDefs.APPLICATION_NAME;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            AppPrimaryCurrentContext.GetInstance().CancelOperation = true;
        }

        private void btnCancelAll_Click(object sender, EventArgs e)
        {
            AppPrimaryCurrentContext.GetInstance().CancelOperation = true;
            AppPrimaryCurrentContext.GetInstance().CancelAllOperation = true;
        }
    }
}
