using System;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// The property window of the Windows Forms control last selected inside a shape.
    /// </summary>
    public partial class frmWinFormsControlProperties : AppGeneralForm
    {
        #region INITIALIZORS

        public frmWinFormsControlProperties()
        {
            InitializeComponent();
            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }

        public bool InitializeForm()
        {
            try
            {
                propertyGrid1.SelectedObject = null;
            }
            catch (Exception err)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_CONTROL_PROPERTIES_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_CONTROL_PROPERTIES_WINDOW_DETAILS,
                    err.StackTrace + " " + err.Message, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_THE_CONTROL_PROPERTIES_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        #endregion INITIALIZORS

        #region Properties

        /// <summary>
        /// The property grid showing the selected control.
        /// </summary>
        public PropertyGrid PropertiesControl
        {
            get { return propertyGrid1; }
        }

        #endregion
    }
}
