/*
 * Implements a license dialog: the user pastes a license string, which the two button handlers
 * split at the first occurrence of AppPrimaryDefs.ASSEMBLY_DESCRIPTION into a part before and a
 * part after it. Each part is validated by its own AppLicenseOperations check, and any failure is
 * reported through an AppError stored in the inherited error field. Checking only reports the
 * result, while accepting also writes a transformed form of the first part to the license file in
 * LicenseFileFolder. Accepting then stores values under two current-user registry keys and updates
 * the shared context objects that PopulateLicenseStatus reads to colour the status label.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using GarmeDor.WindowsNudger.Operations;

using ApplicationGeneral;


namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// The error field used throughout is not declared in this class, so it comes from
    /// AppGeneralForm or one of its ancestors; each handler overwrites it with a fresh AppError
    /// before reporting.
    /// </summary>
    public class frmEnterLicense : PrimaryProjects.AppGeneralForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.GroupBox grpEnterLicense;
        private System.Windows.Forms.Label lblEnterLicenseString;
        private System.Windows.Forms.TextBox txtLicense;
        private System.Windows.Forms.GroupBox grpLicenseInfo;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnEnterLicense;
        private System.Windows.Forms.Label lblLicenseInformation;
        private System.Windows.Forms.Button btnCheckLicense;
        private System.Windows.Forms.Panel pnlFirstCommand;
        private System.Windows.Forms.ImageList imageList100100;
        private System.Windows.Forms.Button btnDefaultLicense;
        private PrimaryProjects.ucPanel ucExit;
        private System.Windows.Forms.Label lblLicenseValidInfo;
        private System.Windows.Forms.LinkLabel lnkRegisterApplication;
        private System.Windows.Forms.PictureBox picBoxLicenseKey;

        /// <summary>
        /// The icon is assigned after InitializeComponent, so it replaces whatever the designer
        /// code would have set.
        /// </summary>
        public frmEnterLicense()
        {
            InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }


        /// <summary>
        /// Returns true when the title, key image and status label were set up. When any of these
        /// steps throws, it builds an AppError in error without calling HandleError and returns
        /// false, leaving the caller to decide how to report it.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                // Replaces the fixed title set in InitializeComponent with the application name
                // and version.
                this.Text = AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION;

                // Index 0 is the single image that InitializeComponent adds to imageList100100 as
                // a one-image strip.
                picBoxLicenseKey.Image = this.imageList100100.Images[0];

                string configPath = AppPrimaryCurrentContext.GetInstance().LicenseFileFolder;

                string licensePath = configPath;

                string filePath = System.IO.Path.Combine(licensePath, AppPrimaryDefs.LICENSE_FILE);

                //checking if the application is licensed
                this.PopulateLicenseStatus();
 
               
            }
            catch (Exception e)
            {
                error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW,
                                     AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_DETAILS,
                                     e.StackTrace + " " + e.Message,
                                     AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_TEXT
                                     );

                return false;
            }

            return true;
        }

 

        private void PopulateLicenseStatus()
        {
            // Licensed means both values are non-null and non-empty; the null test comes first so
            // that Equals is never called on null. After a successful Accept, both values are set
            // before this runs again, so the label turns green.
            if (AppCurrentContext.GetInstance().ActiveLicenseKey != null &&
                !AppCurrentContext.GetInstance().ActiveLicenseKey.Equals("") &&
                AppPrimaryCurrentContext.GetInstance().PrimaryA != null &&
                !AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(""))
            {
                this.lblLicenseValidInfo.Text = AppPrimaryDefs.APPLICATION_NAME.ToUpper() + " IS LICENSED";
                this.lblLicenseValidInfo.ForeColor = Color.Green;
            }
            else
            {
                this.lblLicenseValidInfo.Text = AppPrimaryDefs.APPLICATION_NAME.ToUpper() + " IS NOT LICENSED";
                this.lblLicenseValidInfo.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Only clears the input box and leaves the stored license and context untouched.
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.txtLicense.Text = "";
            }
            catch
            {
            }
        }


        /// <summary>
        /// Runs the same split-and-validate sequence as btnEnterLicense_Click but writes no file,
        /// registry value or context, so it can be used to test a string before accepting it.
        /// </summary>
        private void btnCheckLicense_Click(object sender, System.EventArgs e)
        {
            try
            {
                string licenseString = this.txtLicense.Text;

                
                // An empty box yields a warning and stops before any AppLicenseOperations work.
                if (licenseString.Equals(String.Empty))
                {
                    error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);

                    error.HandleError(true, false);
 
                    return;
                }

                // Without the marker there is nothing to split on, so the string is rejected with
                // the same warning as an empty one.
                if (licenseString.Contains(AppPrimaryDefs.ASSEMBLY_DESCRIPTION) == false)
                {
                    error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);

                    error.HandleError(true, false);
                    return;
                }

                // The marker text itself is dropped. For example, with input "abc" + marker +
                // "xyz" and a marker of length n, index1 is 3 and index2 is 3 + n, giving license1
                // "abc" and license2 "xyz". Only the first occurrence splits, so any later copy of
                // the marker stays inside license2.
                int index1 = licenseString.IndexOf(AppPrimaryDefs.ASSEMBLY_DESCRIPTION);
                int index2 = licenseString.IndexOf(AppPrimaryDefs.ASSEMBLY_DESCRIPTION) + AppPrimaryDefs.ASSEMBLY_DESCRIPTION.Length;

                // If the marker starts the string, license1 is empty; if it ends the string,
                // license2 is empty. Either is still passed to its check.
                string license1 = licenseString.Substring(0, index1);
                string license2 = licenseString.Substring(index2);

                //checking...
                AppLicenseOperations license = new AppLicenseOperations();
                // The first part is validated with the parameterless AppLicenseOperations; when it
                // fails, the second part is never checked.
                bool valid = license.CheckLicense(license1);
                if (valid == false)
                {
                    int errorCode = license.Error.ErrorNumber;

                    error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);

                    error.HandleError(true, false);
                    return;
                }

                //checking license 2
                AppLicenseOperations license2Operation = new AppLicenseOperations(1,1);
                // The second part goes through a separately constructed AppLicenseOperations and
                // CheckLicenseSP, and the string counts as valid only if both checks pass.
                bool valid2 = license2Operation.CheckLicenseSP(license2);

                if (valid2 == false)
                {
                    int errorCode = license2Operation.Error.ErrorNumber;

                    error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);

                    error.HandleError(true, false);
                    return;
                }



                // Reached only when both parts pass; the info message is the only effect of a
                // successful check.
                error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_VALID,
                                     AppPrimaryDefs.ERROR_TYPE_INFO,
                                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_VALID_DETAILS,
                                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_VALID_DETAILS,
                                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_VALID_TEXT);

                error.HandleError(true, false);



            }
            catch (Exception ex)
            {

                // Any exception thrown while splitting or checking is caught here and shown as a
                // could-not-check error instead of escaping the click handler.
                error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE,
                                     AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT);

                error.HandleError(true, false);
            }
        }


        /// <summary>
        /// Accepts a license by validating it exactly as btnCheckLicense_Click does, then
        /// persisting it in order: license file, first registry key, second registry key, shared
        /// context, then status label. A failure at a later step leaves the earlier writes in
        /// place.
        /// </summary>
        private void btnEnterLicense_Click(object sender, System.EventArgs e)
        {
            try
            {
                string licenseString = this.txtLicense.Text;

                if (licenseString.Equals(String.Empty))
                {
                    error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);

                    error.HandleError(true, false);

                    return;
                }

                if (licenseString.Contains(AppPrimaryDefs.ASSEMBLY_DESCRIPTION) == false)
                {
                    error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
                                AppPrimaryDefs.ERROR_TYPE_WARNING,
                                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);

                    error.HandleError(true, false);
                    return;
                }

                int index1 = licenseString.IndexOf(AppPrimaryDefs.ASSEMBLY_DESCRIPTION);
                int index2 = licenseString.IndexOf(AppPrimaryDefs.ASSEMBLY_DESCRIPTION) + AppPrimaryDefs.ASSEMBLY_DESCRIPTION.Length;

                string license1 = licenseString.Substring(0, index1);
                string license2 = licenseString.Substring(index2);

                //checking...
                AppLicenseOperations license = new AppLicenseOperations();
                bool valid = license.CheckLicense(license1);
                if (valid == false)
                {
                    int errorCode = license.Error.ErrorNumber;

                    error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);

                    error.HandleError(true, false);
                    return;
                }

                //checking license 2
                AppLicenseOperations license2Operation = new AppLicenseOperations(1,1);
                bool valid2 = license2Operation.CheckLicenseSP(license2);

                if (valid2 == false)
                {
                    int errorCode = license2Operation.Error.ErrorNumber;

                    error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS,
                                         AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT);

                    error.HandleError(true, false);
                    return;
                }

                // The suffix is added only after CheckLicenseSP has passed, so the registry value
                // and PrimaryA hold license2 plus "B/" rather than the string that was validated.
                license2 += "B/";

                //A and B license strings are separated from each other by the B letter
                string configPath = AppPrimaryCurrentContext.GetInstance().LicenseFileFolder;
                string licensePath = configPath;
                string filePath = System.IO.Path.Combine(licensePath, AppPrimaryDefs.LICENSE_FILE);

                string primaryString = license1;
                // primaryString keeps the raw first part, while licenseString is replaced by the
                // CheckLicenseExtendedW result. The license file therefore holds that transformed
                // text, not what the user typed.
                if (!licenseString.Equals(String.Empty))
                {
                    AppLicenseOperations newlicense = new AppLicenseOperations();
                    licenseString = newlicense.CheckLicenseExtendedW(license1);
                }
                // StreamWriter creates the file or overwrites an existing one at LicenseFileFolder
                // combined with LICENSE_FILE.
                System.IO.TextWriter tw = new System.IO.StreamWriter(filePath);
                tw.Write(licenseString);
                tw.Close();

                //registry operations 
                Microsoft.Win32.RegistryKey regkeyKERSA1024ag = null;
                Microsoft.Win32.RegistryKey regkeyAGKERSA1024 = null;
                try
                {
                    AppLicenseOperations newlicense2 = new AppLicenseOperations();
                    // primaryString is transformed once more here; this result goes into the
                    // registry and later becomes ActiveLicenseKey.
                    primaryString = newlicense2.CheckLicenseExtendedW1(primaryString);

                    // OpenSubKey with writable true returns null when the key does not exist, so
                    // CreateSubKey follows; a null from CreateSubKey is reported and ends the
                    // handler, after the license file has already been written.
                    regkeyKERSA1024ag = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Raldenor\\ScreenShapes\\StartEntry", true);
                    if (regkeyKERSA1024ag == null)
                    {
                        regkeyKERSA1024ag = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Raldenor\\ScreenShapes\\StartEntry");
                        if (regkeyKERSA1024ag == null)
                        {
                            error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY,
                                AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
                                 AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
                                AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_TEXT);

                            error.HandleError(true, false);
                            return;
                        }
                    }

                    if (regkeyKERSA1024ag != null)
                    {
                        // Writes the key's default (unnamed) value. Random.Next(1, 9) excludes its
                        // upper bound, so one digit from 1 to 8 is prepended and the stored value
                        // is one character longer than primaryString.
                        regkeyKERSA1024ag.SetValue("", (new Random().Next(1, 9).ToString() + primaryString));
                        regkeyKERSA1024ag.Flush();
                    }

                    // The second key follows the same open-or-create pattern and holds the
                    // suffixed second part.
                    regkeyAGKERSA1024 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Raldenor\\ScreenShapes\\InfoMadeBy", true);
                    if (regkeyAGKERSA1024 == null)
                    {
                        regkeyAGKERSA1024 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Raldenor\\ScreenShapes\\InfoMadeBy");
                        if (regkeyAGKERSA1024 == null)
                        {
                            error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY,
                                AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
                                AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS,
                                AppPrimaryDefs.ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_TEXT);

                            error.HandleError(true, false);
                            return;
                        }
                    }

                    if (regkeyAGKERSA1024 != null)
                    {
                        // The value gets the same single random leading digit as the first key.
                        regkeyAGKERSA1024.SetValue("", (new Random().Next(1, 9).ToString() + license2));
                        regkeyAGKERSA1024.Flush();
                        // PrimaryA is updated only after the second registry write, so a registry
                        // failure leaves the context unchanged.
                        AppPrimaryCurrentContext.GetInstance().PrimaryA = license2;
                       
                    }
                }
                catch (Exception ex)
                {
                    //unable to handle license
                    error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY,
                                AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_DETAILS,
                                ex.StackTrace + " " + ex.Message,
                                AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_TEXT);

                    error.HandleError(true, false);
                    return;
                }
                finally
                {
                    // Runs on every exit from the registry block, including the early returns, so
                    // each key opened or created is closed exactly once.
                    if (regkeyKERSA1024ag != null)
                    {
                        regkeyKERSA1024ag.Close();
                    }

                    if (regkeyAGKERSA1024 != null)
                    {
                        regkeyAGKERSA1024.Close();
                    }
                }

                error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY,
                                     AppPrimaryDefs.ERROR_TYPE_INFO,
                                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS,
                                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS,
                                     AppPrimaryDefs.ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_TEXT);

                error.HandleError(true, false);
                // ActiveLicenseKey is set after the info message and before the refresh.
                // PopulateLicenseStatus then sees both this value and the PrimaryA set above.
                AppCurrentContext.GetInstance().ActiveLicenseKey = primaryString;

                this.PopulateLicenseStatus();

                
                
            }
            catch (Exception ex)
            {

                // Catches failures outside the registry block, such as in the checks or while
                // writing the license file, and reports them as a could-not-check error.
                error = new AppError(AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE,
                                     AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppPrimaryDefs.ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT);

                error.HandleError(true, false);
            }
        }


        /// <summary>
        /// The Quit panel's ClickedUp event closes the form, which gives the same result as
        /// pressing Escape.
        /// </summary>
        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            this.Close();
        }

        /// <summary>
        /// The Restore License button is created hidden in InitializeComponent, and this handler
        /// does nothing.
        /// </summary>
        private void btnDefaultLicense_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Passes AppDefs.A_R_W_P to Process.Start, which hands it to the shell. If starting the
        /// process throws, the error is reported and the form stays open.
        /// </summary>
        private void lnkRegisterApplication_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(AppDefs.A_R_W_P);
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);

                error.HandleError(true, false);
                return;
            }
           
        }

        /// <summary>
        /// KeyPreview is enabled in InitializeComponent, so this fires even while the multiline
        /// license box has focus.
        /// </summary>
        private void frmEnterLicense_KeyUp(object sender, KeyEventArgs e)
        {
            //pressing from ESC from keyboard has as effect the close of the form
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }	
        }

        /// <summary>
        /// Disposing components also disposes imageList100100, which was created with that
        /// container.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds a fixed-border, centred layout. pnlTop holds the Quit panel on the right, and
        /// pnlMiddle stacks the registration-info group above the license-entry group, which
        /// contains the multiline input, status label and buttons. Button images come from
        /// imgListGeneral2020 by index, and imageList100100 gets one blank image of its own size
        /// through AddStrip. Handlers are wired for the buttons, the link, ucExit.ClickedUp and the
        /// form's KeyUp.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnterLicense));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.grpEnterLicense = new System.Windows.Forms.GroupBox();
            this.picBoxLicenseKey = new System.Windows.Forms.PictureBox();
            this.lblLicenseValidInfo = new System.Windows.Forms.Label();
            this.btnDefaultLicense = new System.Windows.Forms.Button();
            this.btnCheckLicense = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnEnterLicense = new System.Windows.Forms.Button();
            this.lblEnterLicenseString = new System.Windows.Forms.Label();
            this.txtLicense = new System.Windows.Forms.TextBox();
            this.grpLicenseInfo = new System.Windows.Forms.GroupBox();
            this.lnkRegisterApplication = new System.Windows.Forms.LinkLabel();
            this.lblLicenseInformation = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new PrimaryProjects.ucPanel();
            this.imageList100100 = new System.Windows.Forms.ImageList(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.grpEnterLicense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLicenseKey)).BeginInit();
            this.grpLicenseInfo.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "check.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "refresh.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "reset.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(804, 240);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.grpEnterLicense);
            this.pnlMiddle.Controls.Add(this.grpLicenseInfo);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 54);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(804, 186);
            this.pnlMiddle.TabIndex = 1;
            // 
            // grpEnterLicense
            // 
            this.grpEnterLicense.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(250)), ((System.Byte)(254)));
            this.grpEnterLicense.Controls.Add(this.picBoxLicenseKey);
            this.grpEnterLicense.Controls.Add(this.lblLicenseValidInfo);
            this.grpEnterLicense.Controls.Add(this.btnDefaultLicense);
            this.grpEnterLicense.Controls.Add(this.btnCheckLicense);
            this.grpEnterLicense.Controls.Add(this.btnReset);
            this.grpEnterLicense.Controls.Add(this.btnEnterLicense);
            this.grpEnterLicense.Controls.Add(this.lblEnterLicenseString);
            this.grpEnterLicense.Controls.Add(this.txtLicense);
            this.grpEnterLicense.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpEnterLicense.Location = new System.Drawing.Point(0, 47);
            this.grpEnterLicense.Name = "grpEnterLicense";
            this.grpEnterLicense.Size = new System.Drawing.Size(804, 141);
            this.grpEnterLicense.TabIndex = 1;
            this.grpEnterLicense.TabStop = false;
            this.grpEnterLicense.Text = "License String";
            // 
            // picBoxLicenseKey
            // 
            this.picBoxLicenseKey.Location = new System.Drawing.Point(21, 35);
            this.picBoxLicenseKey.Name = "picBoxLicenseKey";
            this.picBoxLicenseKey.Size = new System.Drawing.Size(100, 100);
            this.picBoxLicenseKey.TabIndex = 7;
            this.picBoxLicenseKey.TabStop = false;
            // 
            // lblLicenseValidInfo
            // 
            this.lblLicenseValidInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLicenseValidInfo.Location = new System.Drawing.Point(137, 93);
            this.lblLicenseValidInfo.Name = "lblLicenseValidInfo";
            this.lblLicenseValidInfo.Size = new System.Drawing.Size(661, 13);
            this.lblLicenseValidInfo.TabIndex = 6;
            // 
            // btnDefaultLicense
            // 
            this.btnDefaultLicense.FlatAppearance.BorderSize = 0;
            this.btnDefaultLicense.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDefaultLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnDefaultLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDefaultLicense.ImageIndex = 3;
            this.btnDefaultLicense.ImageList = this.imgListGeneral2020;
            this.btnDefaultLicense.Location = new System.Drawing.Point(545, 109);
            this.btnDefaultLicense.Name = "btnDefaultLicense";
            this.btnDefaultLicense.Size = new System.Drawing.Size(130, 28);
            this.btnDefaultLicense.TabIndex = 4;
            this.btnDefaultLicense.Text = "     Restore License";
            this.btnDefaultLicense.UseVisualStyleBackColor = true;
            this.btnDefaultLicense.Visible = false;
            this.btnDefaultLicense.Click += new System.EventHandler(this.btnDefaultLicense_Click);
            // 
            // btnCheckLicense
            // 
            this.btnCheckLicense.FlatAppearance.BorderSize = 0;
            this.btnCheckLicense.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnCheckLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckLicense.ImageIndex = 2;
            this.btnCheckLicense.ImageList = this.imgListGeneral2020;
            this.btnCheckLicense.Location = new System.Drawing.Point(273, 109);
            this.btnCheckLicense.Name = "btnCheckLicense";
            this.btnCheckLicense.Size = new System.Drawing.Size(130, 28);
            this.btnCheckLicense.TabIndex = 3;
            this.btnCheckLicense.Text = "    Check License";
            this.btnCheckLicense.UseVisualStyleBackColor = true;
            this.btnCheckLicense.Click += new System.EventHandler(this.btnCheckLicense_Click);
            // 
            // btnReset
            // 
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReset.ImageIndex = 4;
            this.btnReset.ImageList = this.imgListGeneral2020;
            this.btnReset.Location = new System.Drawing.Point(409, 109);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(130, 28);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnEnterLicense
            // 
            this.btnEnterLicense.FlatAppearance.BorderSize = 0;
            this.btnEnterLicense.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnterLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnEnterLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnterLicense.ImageIndex = 1;
            this.btnEnterLicense.ImageList = this.imgListGeneral2020;
            this.btnEnterLicense.Location = new System.Drawing.Point(137, 109);
            this.btnEnterLicense.Name = "btnEnterLicense";
            this.btnEnterLicense.Size = new System.Drawing.Size(130, 28);
            this.btnEnterLicense.TabIndex = 2;
            this.btnEnterLicense.Text = "   Accept License";
            this.btnEnterLicense.UseVisualStyleBackColor = true;
            this.btnEnterLicense.Click += new System.EventHandler(this.btnEnterLicense_Click);
            // 
            // lblEnterLicenseString
            // 
            this.lblEnterLicenseString.AutoSize = true;
            this.lblEnterLicenseString.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEnterLicenseString.Location = new System.Drawing.Point(9, 19);
            this.lblEnterLicenseString.Name = "lblEnterLicenseString";
            this.lblEnterLicenseString.Size = new System.Drawing.Size(122, 13);
            this.lblEnterLicenseString.TabIndex = 0;
            this.lblEnterLicenseString.Text = "Enter License String";
            // 
            // txtLicense
            // 
            this.txtLicense.Location = new System.Drawing.Point(137, 19);
            this.txtLicense.Multiline = true;
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Size = new System.Drawing.Size(661, 71);
            this.txtLicense.TabIndex = 1;
            // 
            // grpLicenseInfo
            // 
            this.grpLicenseInfo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(250)), ((System.Byte)(254)));
            this.grpLicenseInfo.Controls.Add(this.lnkRegisterApplication);
            this.grpLicenseInfo.Controls.Add(this.lblLicenseInformation);
            this.grpLicenseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLicenseInfo.Location = new System.Drawing.Point(0, 0);
            this.grpLicenseInfo.Name = "grpLicenseInfo";
            this.grpLicenseInfo.Size = new System.Drawing.Size(804, 47);
            this.grpLicenseInfo.TabIndex = 0;
            this.grpLicenseInfo.TabStop = false;
            this.grpLicenseInfo.Text = "Registration Information";
            // 
            // lnkRegisterApplication
            // 
            this.lnkRegisterApplication.Location = new System.Drawing.Point(538, 29);
            this.lnkRegisterApplication.Name = "lnkRegisterApplication";
            this.lnkRegisterApplication.Size = new System.Drawing.Size(185, 17);
            this.lnkRegisterApplication.TabIndex = 1;
            this.lnkRegisterApplication.TabStop = true;
            this.lnkRegisterApplication.Text = "Register the application";
            this.lnkRegisterApplication.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRegisterApplication_LinkClicked);
            // 
            // lblLicenseInformation
            // 
            this.lblLicenseInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblLicenseInformation.Location = new System.Drawing.Point(9, 16);
            this.lblLicenseInformation.Name = "lblLicenseInformation";
            this.lblLicenseInformation.Size = new System.Drawing.Size(783, 29);
            this.lblLicenseInformation.TabIndex = 0;
            this.lblLicenseInformation.Text = "To unlock the application, register it, then paste the license string you received below and press 'Accept License'.";
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(250)), ((System.Byte)(254)));
            this.pnlTop.Controls.Add(this.pnlFirstCommand);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(804, 54);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFirstCommand.Location = new System.Drawing.Point(743, 0);
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size(61, 54);
            this.pnlFirstCommand.TabIndex = 2;
            // 
            // ucExit
            // 
            this.ucExit.BackColor = System.Drawing.Color.Transparent;
            this.ucExit.ButtonCaption = "Quit";
            this.ucExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExit.ImageIndexActive = 0;
            this.ucExit.ImageIndexInactive = 1;
            this.ucExit.Location = new System.Drawing.Point(0, 0);
            this.ucExit.Name = "ucExit";
            this.ucExit.Size = new System.Drawing.Size(60, 53);
            this.ucExit.SizeX = 60;
            this.ucExit.SizeY = 53;
            this.ucExit.TabIndex = 0;
            this.ucExit.ToolTip = "Close";
            this.ucExit.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            // 
            // imageList100100
            // 
            this.imageList100100.Images.AddStrip(new System.Drawing.Bitmap(this.imageList100100.ImageSize.Width * 1, this.imageList100100.ImageSize.Height));
            this.imageList100100.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList100100.Images.SetKeyName(0, "key100100.gif");
            // 
            // frmEnterLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 240);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmEnterLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fast WhoIs - Enter License";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEnterLicense_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.grpEnterLicense.ResumeLayout(false);
            this.grpEnterLicense.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLicenseKey)).EndInit();
            this.grpLicenseInfo.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
