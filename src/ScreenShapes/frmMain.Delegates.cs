/*
 * Declares two delegate types nested inside the main form's partial class, giving callback
 * signatures for other code to bind to; the file holds no state or logic.
 */
using System;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using System.Xml.XPath;





using mshtml ;
using System.IO.Ports;
using System.Security.AccessControl ;
using System.Security.Principal ;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using Microsoft.Win32;
using System.Net.NetworkInformation;




namespace GarmeDor.ScreenShapes
{
    public partial class frmMain : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        #region Delegates

        /// <summary>
        /// Result and options arrive as Object, so handlers must cast them to the types the caller
        /// actually passed.
        /// </summary>
        public delegate void DelegateThreadResponseCheckVersion(AppError errorResponse,
           String instruction, Object result, Object options);

        /// <summary>
        /// All seven parameters are untyped, so caller and handler must agree on what each position
        /// holds.
        /// </summary>
        public delegate void SceneControllerDelegate
       (object param1, object parame2, object param3, object parame4, object param5,
       object parame6, object param7);

        #endregion
    }
}
