using System;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.PrimaryProjects.ObjectOperations;
using GarmeDor.PrimaryProjects.GeneralProcedures;
using GarmeDor.PrimaryProjects.GeneralObjects;
using GarmeDor.PrimaryProjects.UserDataInterface;
using GarmeDor.PrimaryProjects.WinInterface ;
using GarmeDor.PrimaryProjects.Wrappers;
using GarmeDor.PrimaryProjects.Wrappers.DatasetManager;
using GarmeDor.PrimaryProjects.Wrappers.DataObject;
using GarmeDor.PrimaryProjects.Wrappers.InterfaceControls;
using GarmeDor.PrimaryProjects.Wrappers.ManageControls;
using GarmeDor.PrimaryProjects.Wrappers.UserDataInterface;
using System.Xml.XPath;

using GarmeDor.ApplicationProcedures;
using GarmeDor.PracticeSurgeryServicesParameters;

using GarmeDor.ApplicationITENSPreload;
using GarmeDor.ApplicationITENSPreconsult;
using GarmeDor.ApplicationITENSProcessing;
using GarmeDor.ApplicationITENSProcessingXMLControls;
using GarmeDor.ApplicationSurgeryServices.XmlDataControls;

using GarmeDor.ScreenShapes.AppInterfaceControls ;
using GarmeDor.ScreenShapes.AppInterfaceControls.Predefined ;
using GarmeDor.ScreenShapes.AppInterfaceControls.Predefined.Workbench ;
using GarmeDor.ScreenShapes.Components ;
using GarmeDor.ScreenShapes.AppScreenProgram ;
using GarmeDor.ScreenShapes.AppScreenProgram.Documents ;


using mshtml ;
using System.IO.Ports;
using System.Security.AccessControl ;
using System.Security.Principal ;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using Microsoft.Win32;
using System.Net.NetworkInformation;


using GarmeDor.iScan;


namespace GarmeDor.ScreenShapes
{
    public partial class frmMain : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        #region Delegates

        public delegate void DelegateThreadResponseCheckVersion(AppError errorResponse,
           String instruction, Object result, Object options);

        public delegate void SceneControllerDelegate
       (object param1, object parame2, object param3, object parame4, object param5,
       object parame6, object param7);

        #endregion
    }
}
