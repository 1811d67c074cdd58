using System;
using GarmeDor.WindowsNudger.Operations;
using GarmeDor.PrimaryProjects;
using System.Windows.Forms;

namespace GarmeDor.ScreenShapes
{
    public class AppThreadOperations: AppGeneralOperations
    {
        private string _strCssFilePath;
        private string _strImageFilePath;

        private System.Drawing.Image myInitialImage;
        private System.Drawing.Image myImage;
        private System.Drawing.Image myImage8bpp;

        private frmMain _frmMain;
        private string _sVersionCheckOptions;

        public AppThreadOperations(frmMain frmMainParam)
        {
            _frmMain = frmMainParam;
            _sVersionCheckOptions = string.Empty;
        }


        public void SignalMainForm(AppError errorResponse, string instruction,
                                            object result, object options)
        {
            try
            {
                _frmMain.Invoke(_frmMain._dlgDelegateCheckVersion, 
                                                    errorResponse, instruction,
                                                    result, options);
            }
            catch (Exception)
            {
            }
        }

        public void RunVersionCheck()
        {

            try
            {
                AppFileOperations appWinForm = new AppFileOperations();
                string sWebVersionCheckExpectedData = AppPrimaryCurrentContext.GetInstance().VersionCheckPage;
                string sCheckResponse = appWinForm.DownloadFileFromWebAsString(sWebVersionCheckExpectedData,
                                                                            System.Int32.MaxValue,
                                                                            null);
                if (sCheckResponse == null)
                {
                    if (appWinForm.Error.ErrorNumber != 0)
                    {
                        error = appWinForm.Error;
                        SignalMainForm(error, "ERROR",
                            string.Empty, _sVersionCheckOptions);
                        return;
                    }
                }
                else
                {
                    SignalMainForm(new AppError(), "FOUND_VERSION",
                                            sCheckResponse, _sVersionCheckOptions);
                    return;
                }

            }
            catch (Exception oErr)
            {
                error = new AppError(
                         AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION,
                         AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_DETAILS,
                         oErr.StackTrace + " " + oErr.Message,
                         AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_TEXT);
                SignalMainForm(error, "ERROR",
                    string.Empty, _sVersionCheckOptions);
            
            }
        }

        public frmMain FormParentForm
        {
            get
            {
                return _frmMain;
            }
            set
            {
                _frmMain = value;
            }
        }

        public string VersionCheckOptions
        {
            get
            {
                return _sVersionCheckOptions;
            }
            set
            {
                _sVersionCheckOptions = value;
            }
        }



    }
}
