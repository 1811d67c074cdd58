/*
 * Turns a web page or local folder into a panel of thumbnail image containers, which can be saved
 * to disk or placed into rectangle shapes. An address typed into the combo box goes through
 * btnGatherImages_Click, which checks it and navigates the embedded browser. When the page
 * finishes loading, webBrowser1_DocumentCompleted walks the images of the top document and of each
 * iframe and downloads them through DownloadImageFromSRC, or, for a folder, loads each file
 * through GetImageFromFile. Both paths end in CreateDragableContainerAndAddToPanel. _fileNames
 * drops repeated downloads, and _ctrlFiringControlForSubmenus carries the right-clicked container
 * from the context menu's Opening event to the menu item handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using GarmeDor.WindowsNudger.Operations;
using System.Threading;
using ApplicationWrapper;
using System.Net;
using mshtml;

namespace GarmeDor.ScreenShapes
{
    public partial class frmGatherImagesFromWeb : AppGeneralForm
    {
        private frmMain _mainForm;
        private AppGuiFunction gui;
        /// <summary>
        /// File-name part of each downloaded image's source address, compared case-insensitively to
        /// skip repeats. It is emptied whenever pnlImages is cleared, so the two stay in step;
        /// files loaded from a folder are not recorded here.
        /// </summary>
        private List<string> _fileNames;
        /// <summary>
        /// Shape window that receives images from the two "add in a rectangle shape" menu commands;
        /// while it is null those commands do nothing.
        /// </summary>
        private frmShowShapes _showShapes;
        private frmScenes _scenes;
        private ucDraggableSimple _lastContainerAdded;
        /// <summary>
        /// Container the individual context menu was opened on, captured in
        /// ctxIndividualContainer_Opening and read by the save, remove and add-to-shape items.
        /// </summary>
        private ucDraggableSimple _ctrlFiringControlForSubmenus;
        private AppFilterOperations filterWebPageOps;

        public frmGatherImagesFromWeb()
        {
            // Must run first, because every later line and handler uses the controls it creates.
            InitializeComponent();
            filterWebPageOps = new AppFilterOperations();
            gui = new AppGuiFunction();
            _fileNames = new List<string>();
        }

        /// <summary>
        /// Fills the address list, configures the four splitter buttons, stores the main form and,
        /// if an address is given, starts gathering from it at once. It returns false and leaves
        /// the details in error if anything throws. One case is an empty AvailableURLs list, where
        /// Items[0] fails.
        /// </summary>
        public bool InitializeForm(frmMain mainForm,string httpUrl)
        {
            try
            {
                // Turns off the browser's own right-click menu inside the page.
                webBrowser1.IsWebBrowserContextMenuEnabled = false;
                foreach (string url in ApplicationGeneral.AppCurrentContext.GetInstance().AvailableURLs)
                {
                    cmbAddress.Items.Add(url);
                }
                // The first configured address becomes the default text. A non-empty httpUrl below
                // replaces it.
                cmbAddress.Text = cmbAddress.Items[0].ToString();

                ucAllTheWayDown.SetUpPanel(105, 106, 107, "Increase Browser Working Area All The Way Down");
                ucAllTheWayUp.SetUpPanel(108, 109, 110, "Increase Images Working Area All The Way Up");
                ucWebBrowserSmaller.SetUpPanel(147, 148, 149, "Increase Images Working Area");
                ucImagesSmaller.SetUpPanel(150, 151, 152, "Increase Web Browser Working Area");

                _mainForm = mainForm;
                // Only a non-empty httpUrl starts navigation straight away. With an empty one the
                // form just waits for the user.
                if (!httpUrl.Equals(string.Empty))
                {
                    cmbAddress.Text = httpUrl;
                    // Passing null sender and args is fine because btnGatherImages_Click reads
                    // only cmbAddress.Text.
                    btnGatherImages_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_GATHER_IMAGES_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_GATHER_IMAGES_WINDOW_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_GATHER_IMAGES_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Decides how to open the typed address. An existing file or folder is navigated directly.
        /// Anything else is treated as a web address: it gets an HTTP prefix if needed and, under
        /// the trial check, must start with one of the configured addresses. The images are
        /// gathered later by webBrowser1_DocumentCompleted, not here.
        /// </summary>
        private void btnGatherImages_Click(object sender, EventArgs e)
        {
            try
            {
                string newAddress = cmbAddress.Text;
                // A bare drive such as "C:" is two characters ending in a colon. It becomes "C:\"
                // so that Directory.Exists and navigation treat it as the drive's root folder.
                if (newAddress.Length == 2 && newAddress.EndsWith(":"))
                {
                    newAddress += "\\";
                    cmbAddress.Text = newAddress;
                }

                // Adds the address to the drop-down history only once. The check runs on the box
                // text, which the drive-root step has already synced with newAddress.
                if (!cmbAddress.Items.Contains(cmbAddress.Text))
                {
                    cmbAddress.Items.Add(newAddress);
                }
                bool fileBrowsingOK = false;
                // Local files and folders are navigated directly and end the method, so they skip
                // both the HTTP prefix and the trial restriction below.
                if (System.IO.File.Exists(newAddress))
                {
                    webBrowser1.Navigate(newAddress);
                    fileBrowsingOK = true;
                    return;
                }
                else if (System.IO.Directory.Exists(newAddress))
                {
                    webBrowser1.Navigate(newAddress);
                    fileBrowsingOK = true;
                    return;
                }
                
                if (!fileBrowsingOK && !newAddress.ToUpper().StartsWith("HTTP"))
                {
                    newAddress = "HTTP://" + newAddress;
                }
                
                bool allowThis = true;
                if (
                    ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
                    AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)
                    )
                {
                    allowThis = false;
                    foreach (string url in ApplicationGeneral.AppCurrentContext.GetInstance().AvailableURLs)
                    {
                        if (newAddress.ToUpper().StartsWith(url.ToUpper()))
                        {
                            allowThis = true;
                            break;
                        }
                    }
                }

                if (allowThis)
                {
                    webBrowser1.Navigate(newAddress);
                }
                else
                {
                    // Nothing is navigated here; a tooltip near the Gather button reports the
                    // restriction for 2.5 seconds.
                    AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTipInfo, "TRIAL MODE: Only Some Addresses Are Allowed", btnGatherImages, 2500);
                    return;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_START_NAVIGATION_TO_SELECTED_ADDRESS, AppDefs.ERROR_GUI_COULD_NOT_START_NAVIGATION_TO_SELECTED_ADDRESS_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_START_NAVIGATION_TO_SELECTED_ADDRESS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Loads one local file as a bitmap and adds a container marked valid for it. Any failure,
        /// such as a file that is not an image, is swallowed, so folder scans just skip files they
        /// cannot read.
        /// </summary>
        public void GetImageFromFile(string toAddress)
        {
            try
            {

                Bitmap backBitmap = (Bitmap)Image.FromFile(toAddress);
                
                CreateDragableContainerAndAddToPanel(backBitmap, toAddress, true);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs after each browser load, and is also called directly by the reload button. With an
        /// HTML document, it disables the main form, shows the progress window, optionally clears
        /// old images, and then downloads every image from each iframe and from the page itself,
        /// subject to the trial check. Without a DOM document it treats the URL as a local path and
        /// loads every file in that folder. The finally block always re-enables the main form and
        /// hides the progress window, even after errors.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                try
                {
                    // Reset at the start of each run so a cancel-all left over from an earlier run
                    // does not stop this one at once.
                    AppPrimaryCurrentContext.GetInstance().CancelAllOperation = false;

                    if ((webBrowser1.Document != null) && (webBrowser1.Document.DomDocument != null))
                    {
                        mshtml.IHTMLDocument2 dd = (mshtml.IHTMLDocument2)webBrowser1.Document.DomDocument;
                        // Only a top document that reports "complete" disables the main form and
                        // shows progress. The same check below decides whether gathering runs at
                        // all, so earlier events only update the address and may clear the panel.
                        if (dd.readyState.ToLower().Equals("complete"))
                        {
                            _mainForm.Enabled = false;
                            AppPrimaryCurrentContext.GetInstance().ShowVisibleProgressForm();
                        }

                        // With "Clear On New Visit" checked, the panel and the repeat list are
                        // emptied together, so images seen on an earlier page can be downloaded
                        // again.
                        if (chkClearImagesWhenNewLinkVisited.Checked)
                        {
                            // Clear old images
                            pnlImages.Controls.Clear();
                            _fileNames.Clear();
                        }

                        // The address box now shows where the browser actually ended up. The
                        // reload button later builds its Uri from this text.
                        cmbAddress.Text = e.Url.ToString();

                        mshtml.IHTMLDocument2 doc = (mshtml.IHTMLDocument2)webBrowser1.Document.DomDocument;

                        if (doc.readyState.ToLower().Equals("complete"))
                        {
                            bool allowThis = true;
                            // Same rule as in btnGatherImages_Click, applied to the loaded URL, so
                            // a redirect or a clicked link to an unlisted address gathers nothing.
                            // A null e.Url never passes.
                            if (
                                ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
                                AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)
                                )
                            {
                                allowThis = false;
                                foreach (string url in ApplicationGeneral.AppCurrentContext.GetInstance().AvailableURLs)
                                {
                                    if (e.Url != null && e.Url.ToString().ToUpper().StartsWith(url.ToUpper()))
                                    {
                                        allowThis = true;
                                        break;
                                    }
                                }
                            }

                            if (allowThis)
                            {
                                WebClient webClient = new WebClient();

                                // Check the top page
                                HTMLDocument document = (HTMLDocument)webBrowser1.Document.DomDocument;
                                IHTMLDocument3 nDoc = (IHTMLDocument3)document;
                                // Iframes are searched first. Their images live in a separate
                                // document reached through the frame's window, which doc.images on
                                // the top page does not include.
                                foreach (IHTMLElement nSubElement in nDoc.getElementsByTagName("iframe"))
                                {
                                    try
                                    {
                                        // The short sleep and message pump keep the UI responsive
                                        // during the long loop and let pending events run before
                                        // CancelOperation is read. The flag is reset after it
                                        // stops a loop, so one cancel ends only the loop that sees
                                        // it.
                                        Thread.Sleep(15);
                                        Application.DoEvents();
                                        if (AppPrimaryCurrentContext.GetInstance().CancelOperation)
                                        {
                                            AppPrimaryCurrentContext.GetInstance().CancelOperation = false;
                                            break;
                                        }
                                    }
                                    catch
                                    {

                                    }

                                    HTMLIFrameClass iframe = null;
                                    string iSrc = string.Empty;
                                    try
                                    {
                                        // Reaching a frame's document can throw, for example when
                                        // the frame cannot be cast or its content is not
                                        // accessible. Such a frame is logged through
                                        // gui.LogMessage without a dialog, and the loop moves on
                                        // to the next one.
                                        iframe = (HTMLIFrameClass)nSubElement;
                                        HTMLWindow2Class frameWindow = (HTMLWindow2Class)iframe.contentWindow;
                                        IHTMLDocument2 subDoc = frameWindow.document;

                                        // Get all images link source from the document
                                        foreach (object image in subDoc.images)
                                        {
                                            try
                                            {
                                                Thread.Sleep(15);
                                                Application.DoEvents();
                                                if (AppPrimaryCurrentContext.GetInstance().CancelOperation)
                                                {
                                                    AppPrimaryCurrentContext.GetInstance().CancelOperation = false;
                                                    break;
                                                }
                                            }
                                            catch
                                            {

                                            }
                                            // Only <img> elements are downloaded. Their href gives
                                            // the image's address, which DownloadImageFromSRC
                                            // fetches and turns into a container.
                                            if (image is IHTMLImgElement)
                                            {
                                                string src = ((IHTMLImgElement)image).href;
                                                DownloadImageFromSRC(src, (IHTMLElement)image);
                                            }
                                        }
                                        // CancelAllOperation is checked once per iframe, after its
                                        // images, and ends the whole iframe walk. CancelOperation
                                        // inside the image loop ends only the current frame's
                                        // images.
                                        if (AppPrimaryCurrentContext.GetInstance().CancelAllOperation)
                                        {
                                            AppPrimaryCurrentContext.GetInstance().CancelAllOperation = false;
                                            break;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        error = new AppError(
                                            AppDefs.ERROR_GUI_COULD_NOT_GET_IMAGE_CONTENT_FROM_IFRAME,
                                            AppDefs.ERROR_GUI_COULD_NOT_GET_IMAGE_CONTENT_FROM_IFRAME_DETAILS,
                                            ex.StackTrace + " " + ex.Message,
                                            AppDefs.ERROR_GUI_COULD_NOT_GET_IMAGE_CONTENT_FROM_IFRAME_TEXT);

                                        gui.LogMessage(error);
                                    }
                                }

                                // Get all images link source from the document
                                foreach (IHTMLElement image in doc.images)
                                {
                                    try
                                    {
                                        Thread.Sleep(15);
                                        Application.DoEvents();
                                        if (AppPrimaryCurrentContext.GetInstance().CancelOperation)
                                        {
                                            AppPrimaryCurrentContext.GetInstance().CancelOperation = false;
                                            break;
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    if (image is IHTMLImgElement)
                                    {
                                        string src = ((IHTMLImgElement)image).href;
                                        DownloadImageFromSRC(src, image);
                                    }
                                }

                                // Lays out all containers in the panel once, after every download,
                                // rather than after each one.
                                gui.ArrangeAllContainers(pnlImages);
                            }
                            else
                            {
                                AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTipInfo, "TRIAL MODE: Only Some Addresses Are Allowed For Image Gathering!", btnGatherImages, 2500);
                            }
                        }
                    }
                    else
                    {
                        // No DOM document, as when the browser shows a local folder. The address
                        // box gets the local path instead of the full URL.
                        if (e.Url != null)
                        {
                            cmbAddress.Text = e.Url.LocalPath.ToString();
                        }

                        if (webBrowser1.Url != null)
                        {
                            if (chkClearImagesWhenNewLinkVisited.Checked)
                            {
                                // Clear old images
                                pnlImages.Controls.Clear();
                                _fileNames.Clear();
                            }

                            // Only the files directly in that folder are listed, not subfolders.
                            // Each one goes through GetImageFromFile, which skips files it cannot
                            // load as images.
                            if (System.IO.Directory.Exists(webBrowser1.Url.LocalPath))
                            {
                                string[] files = System.IO.Directory.GetFiles(webBrowser1.Url.LocalPath);

                                foreach (string file in files)
                                {
                                    try
                                    {
                                        Thread.Sleep(15);
                                        Application.DoEvents();
                                        if (AppPrimaryCurrentContext.GetInstance().CancelOperation)
                                        {
                                            AppPrimaryCurrentContext.GetInstance().CancelOperation = false;
                                            break;
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    if (System.IO.File.Exists(file))
                                    {
                                        GetImageFromFile(file);
                                    }
                                }
                                gui.ArrangeAllContainers(pnlImages);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Hides the progress window before the error dialog so the dialog is not
                    // covered. The finally block then hides it again and re-enables the main form.
                    AppPrimaryCurrentContext.GetInstance().HideVisibleProgressForm();
                    error = new AppError(
                        AppDefs.ERROR_GUI_COULD_NOT_NAVIGATE_TO_SELECTED_ADDRESS_FOR_GATHERING_IMAGES,
                        AppDefs.ERROR_GUI_COULD_NOT_NAVIGATE_TO_SELECTED_ADDRESS_FOR_GATHERING_IMAGES_DETAILS,
                        ex.StackTrace + " " + ex.Message,
                        AppDefs.ERROR_GUI_COULD_NOT_NAVIGATE_TO_SELECTED_ADDRESS_FOR_GATHERING_IMAGES_TEXT);
                    error.HandleError(true, false);
                }
            }
            finally
            {
                _mainForm.Enabled = true;
                AppPrimaryCurrentContext.GetInstance().HideVisibleProgressForm();
            }
        }

        /// <summary>
        /// Downloads one image to a uniquely named temporary file and adds a container for it,
        /// unless an image with the same file name is already shown. The name match ignores case
        /// and folder, so ".../a/logo.png" and ".../b/LOGO.PNG" count as the same image. Any
        /// failure, whether download, decode or container creation, is silently ignored so that one
        /// bad image does not stop the page loop.
        /// </summary>
        public void DownloadImageFromSRC(string imageUri, IHTMLElement element)
        {
            WebClient webClient = new WebClient();
            string tempStorage = string.Empty;
            try
            {
                tempStorage = ApplicationGeneral.AppCurrentContext.GetInstance().StorageForLocalTemporaryFolder;

                // The temp name is "tmpImg_", then a new GUID, an underscore and the name taken
                // from the URL, so repeated downloads of the same name never overwrite each other.
                string tempFile = System.IO.Path.Combine(tempStorage, "tmpImg_" + Guid.NewGuid().ToString() + "_" + new AppFileOperations().GetFileNameFromUrl(imageUri));

                webClient.DownloadFile(imageUri, tempFile);
                bool containsAlready = false;
                foreach (string fileNam in _fileNames)
                {
                    if (fileNam.ToUpper().Equals(System.IO.Path.GetFileName(imageUri).ToUpper()) )
                    {
                        containsAlready = true;
                        break;
                    }
                }

                if (!containsAlready)
                {
                    Bitmap backBitmap = (Bitmap)Image.FromFile(tempFile);
                    ucDraggableSimple backImageContainer =
                        CreateDragableContainerAndAddToPanel(backBitmap, tempFile, true);

                    // The bare file name is recorded only after the container is created, so an
                    // image that failed to load can be tried again on a later pass.
                    _fileNames.Add(System.IO.Path.GetFileName(imageUri));
                    // Tag1 keeps the source address so that removing this container can also take
                    // its name out of _fileNames.
                    backImageContainer.Tag1 = imageUri;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Creates one draggable thumbnail for an image, wires the per-image context menu and
        /// handlers, adds it to pnlImages at 116 by 103 pixels and returns it. The same bitmap is
        /// used as original, working and background image. Tag stores markAsValid, which the save
        /// and add-to-shape commands check before acting on a container.
        /// </summary>
        public ucDraggableSimple CreateDragableContainerAndAddToPanel(Bitmap image, string imageFilePath, bool markAsValid)
        {
            ucDraggableSimple individualFilterContainer = new ucDraggableSimple();
            // The shared per-image menu; its Opening handler records which container was
            // right-clicked.
            individualFilterContainer.ContextMenuStrip = ctxIndividualContainer;

            individualFilterContainer.Tag = markAsValid;

            _lastContainerAdded = individualFilterContainer; // Very important. Alway keep track of the last container added


            individualFilterContainer.OriginalImage = image;
            individualFilterContainer.ImageObject = image;

            individualFilterContainer.ImageFilePath = imageFilePath;

            individualFilterContainer.MouseClick += new MouseEventHandler(individualFilterContainer_MouseClick);
            individualFilterContainer.Resize += new EventHandler(IndividualFilterContainer_Resize);

            individualFilterContainer.BackImage = image;


            pnlImages.Controls.Add(individualFilterContainer);
            individualFilterContainer.Width = 116;
            individualFilterContainer.Height = 103;

            return individualFilterContainer;
        }

        public void individualFilterContainer_MouseClick(object sender, EventArgs e)
        {
        }

        public void IndividualFilterContainer_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes every container and empties the repeat list, so the same images can be gathered
        /// again.
        /// </summary>
        private void btnClearAllImages_Click(object sender, EventArgs e)
        {
            try
            {
                pnlImages.Controls.Clear();
                _fileNames.Clear();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEAR_CONTAINERS, AppDefs.ERROR_GUI_COULD_NOT_CLEAR_CONTAINERS_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_CLEAR_CONTAINERS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// When hosted inside a tab page, asks the main form to remove that tab; when shown on its
        /// own, closes as a normal form.
        /// </summary>
        private void btnCloseTab_Click(object sender, EventArgs e)
        {
            try
            {
                if (Parent != null)
                {
                    // The cast assumes any parent is a TabPage; a different parent type would
                    // throw and be reported through the catch.
                    _mainForm.RemoveTab((TabPage)Parent);
                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLOSE_TAB, AppDefs.ERROR_GUI_COULD_NOT_CLOSE_TAB_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_CLOSE_TAB_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Enter in the address box starts the same path as clicking Gather Images.
        /// </summary>
        private void cmbAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnGatherImages_Click(null, null);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                webBrowser1.GoBack();
            }
            catch
            {

            }
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            try
            {
                webBrowser1.GoForward();
            }
            catch
            {

            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                webBrowser1.Stop();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Navigates again through btnGatherImages_Click instead of calling the browser's own
        /// refresh. DocumentCompleted then runs and gathers the images again.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            btnGatherImages_Click(null, null);
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            try
            {
                webBrowser1.GoHome();
            }
            catch
            {

            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                webBrowser1.GoSearch();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Moves the browser/images splitter up 20 pixels, enlarging the image area, but never to
        /// 25 or less. From 218 it moves to 198; from 40 the target would be 20, so nothing
        /// happens.
        /// </summary>
        private void ucWebBrowserSmaller_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                int locationToUse = splitContainerBrowserAndPicture.SplitterDistance - 20;
                if (locationToUse > 25)
                {
                    splitContainerBrowserAndPicture.SplitterDistance = splitContainerBrowserAndPicture.SplitterDistance - 20;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Moves the splitter down 20 pixels to enlarge the browser, but only while the target
        /// stays below the form height minus 25. With Height 700 the limit is 675, so 660 moves to
        /// 680 is refused while 650 moves to 670 is accepted.
        /// </summary>
        private void ucImagesSmaller_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                int locationToUse = splitContainerBrowserAndPicture.SplitterDistance + 20;
                if (locationToUse < Height - 25)
                {
                    splitContainerBrowserAndPicture.SplitterDistance = splitContainerBrowserAndPicture.SplitterDistance + 20;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Lets the user pick a folder and writes every valid container's image there under the
        /// container's file name. For downloaded images that name is the temp name, so it keeps the
        /// "tmpImg_" and GUID prefix. Each failure is collected into one message, shown and logged
        /// after the loop, so one bad image does not stop the rest. An empty folder result, as from
        /// cancelling the dialog, returns without saving.
        /// </summary>
        private void btnSaveAll_Click(object sender, EventArgs e)
        {
            try
            {
                string folderToSaveTo = gui.BrowserForFolder(string.Empty);
                if (folderToSaveTo.Equals(string.Empty))
                {
                    return;
                }

                string errorsFound = string.Empty;
                foreach (Control ctrl in pnlImages.Controls)
                {
                    if (ctrl is ucDraggableSimple)
                    {
                        ucDraggableSimple container = (ucDraggableSimple)ctrl;

                        // Only containers created with markAsValid true are saved; a null Tag is
                        // skipped.
                        if (container.Tag != null && (bool)container.Tag)
                        {
                            string fileName = System.IO.Path.GetFileName(container.ImageFilePath);
                            string filePath = System.IO.Path.Combine(folderToSaveTo, fileName);
                            bool result = gui.SaveImage(container.ImageObject, filePath);
                            if (!result)
                            {
                                if (gui.error.ErrorNumber != 0)
                                {
                                    errorsFound += "Could not save image " + container.ImageFilePath + AppDefs.NEWLINE;
                                }
                                else
                                {
                                    errorsFound += "Could not save image " + container.ImageFilePath + AppDefs.NEWLINE;
                                }
                            }
                        }
                    }
                }

                if (!errorsFound.Equals(string.Empty))
                {
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES, AppDefs.ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_DETAILS + AppDefs.NEWLINE + errorsFound, AppDefs.ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_DETAILS + AppDefs.NEWLINE + errorsFound, AppDefs.ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_TEXT);
                    error.HandleError(true, false);
                    gui.LogMessage(error);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGES_OF_ALL_CONTAINERS, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGES_OF_ALL_CONTAINERS_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGES_OF_ALL_CONTAINERS_DETAILS);
                error.HandleError(true, false);
            }
        }

        private void ctxIndividualContainer_Opening(object sender, CancelEventArgs e)
        {
            // Opening runs before any item's Click, so the item handlers can rely on this being
            // the container under the mouse. The cast assumes the menu is attached only to
            // ucDraggableSimple controls, as CreateDragableContainerAndAddToPanel does.
            _ctrlFiringControlForSubmenus = (ucDraggableSimple)ctxIndividualContainer.SourceControl;
        }

        /// <summary>
        /// Same flow as btnSaveAll_Click, for only the container the menu was opened on.
        /// </summary>
        private void saveContainerAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string folderToSaveTo = gui.BrowserForFolder(string.Empty);
                if (folderToSaveTo.Equals(string.Empty))
                {
                    return;
                }

                string errorsFound = string.Empty;
                ucDraggableSimple container = _ctrlFiringControlForSubmenus;

                if (container.Tag != null && (bool)container.Tag)
                {
                    string fileName = System.IO.Path.GetFileName(container.ImageFilePath);
                    string filePath = System.IO.Path.Combine(folderToSaveTo, fileName);
                    bool result = gui.SaveImage(container.ImageObject, filePath);
                    if (!result)
                    {
                        if (gui.error.ErrorNumber != 0)
                        {
                            errorsFound += "Could not save image " + container.ImageFilePath + AppDefs.NEWLINE;
                        }
                        else
                        {
                            errorsFound += "Could not save image " + container.ImageFilePath + AppDefs.NEWLINE;
                        }
                    }
                }

                if (!errorsFound.Equals(string.Empty))
                {
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_DETAILS + AppDefs.NEWLINE + errorsFound, AppDefs.ERROR_GUI_COULD_NOT_SAVE_ALL_IMAGES_DETAILS + AppDefs.NEWLINE + errorsFound, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TEXT);
                    error.HandleError(true, false);
                    gui.LogMessage(error);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_DETAILS);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Removes the right-clicked container from the panel. If it came from a download, its file
        /// name is also removed from the repeat list, so that image can be gathered again. The
        /// captured container is cleared afterwards.
        /// </summary>
        private void removeContainerYesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ucDraggableSimple container = _ctrlFiringControlForSubmenus;
                if (container != null)
                {
                    if (container.Tag1 != null && !container.Tag1.Equals(string.Empty))
                    {
                        _fileNames.Remove(System.IO.Path.GetFileName(container.Tag1.ToString()));
                    }
                    pnlImages.Controls.Remove(container);
                }
                _ctrlFiringControlForSubmenus = null;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_CONTAINER, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_CONTAINER_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_REMOVE_CONTAINER_TEXT);
                error.HandleError(true, false);
            }
        }

        private void clearAllContainersYesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnClearAllImages_Click(null, null);
        }

        /// <summary>
        /// Sets the splitter to 25 pixels, giving nearly all the height to the image area.
        /// </summary>
        private void ucAllTheWayUp_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                splitContainerBrowserAndPicture.SplitterDistance = 25;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets the splitter to the form height minus 25, giving nearly all the height to the
        /// browser.
        /// </summary>
        private void ucAllTheWayDown_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                splitContainerBrowserAndPicture.SplitterDistance = Height - 25;
            }
            catch
            {

            }
        }

        private void saveAllImagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnSaveAll_Click(null, null);
        }

        private void removeAllContainersYesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnClearAllImages_Click(null, null);
        }

        private void increaseImagesAreaToMaximumToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The four "Increase Area" menu items below reuse the splitter button handlers, so the
        /// menu and the buttons always move the splitter the same way.
        /// </summary>
        private void increaseImagesAreaToMaximumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ucAllTheWayUp_ClickedUp(null, null, null);
        }

        private void increaseBrowserAreaToMaximumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ucAllTheWayDown_ClickedUp(null, null,null);
        }

        private void increaseImagesAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ucWebBrowserSmaller_ClickedUp(null, null, null);
        }

        private void increaseBrowserAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ucImagesSmaller_ClickedUp(null, null, null);
        }

        private void lblAddress_Click(object sender, EventArgs e)
        {
            try
            {
                cmbAddress.SelectAll();
                cmbAddress.Focus();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Puts the cursor in the address box with its text selected, ready for a new address, and
        /// writes the working directory to the console.
        /// </summary>
        private void btnAddressLinks_Click(object sender, EventArgs e)
        {
            try
            {
                Console.WriteLine(System.IO.Directory.GetCurrentDirectory());
                cmbAddress.SelectAll();
                cmbAddress.Focus();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Keeps links that would open a new window inside this browser. It reads the href of the
        /// page's active element, navigates to it here and cancels the new window. If there is no
        /// usable href, the Uri constructor throws, the cancel is never set, and the new window is
        /// allowed.
        /// </summary>
        private void webBrowser1_NewWindow(object sender, CancelEventArgs e)
        {
            try
            {
                WebBrowser sendi = (WebBrowser)sender;

                HtmlDocument doc = sendi.Document;
                if (doc != null)
                {
                    HtmlElement anchor = doc.ActiveElement;

                    Uri url = new Uri(anchor.GetAttribute("href"));
                    webBrowser1.Navigate(url);
                    // Cancel navigation in the new window.
                    e.Cancel = true;
                }
            }
            catch
            {

            }
        }

        private void webBrowser1_LocationChanged(object sender, EventArgs e)
        {
        }

        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
        }

        /// <summary>
        /// Saves a bitmap in the format chosen from the file name's extension. GIF output is
        /// written as BMP with ".bmp" appended, so "pic.gif" becomes "pic.gif.bmp". On failure it
        /// sets error and returns false instead of throwing.
        /// </summary>
        public bool SaveImage(Bitmap imageToSave, string fileName)
        {

            try
            {
                System.Drawing.Imaging.ImageFormat format = System.Drawing.Imaging.ImageFormat.Bmp;
                // Check format
                format = AppImageConvertorOperations.GetImageFormatBasedOnFileName(fileName);

                if (format == System.Drawing.Imaging.ImageFormat.Gif)
                {
                    // Convert to BMP first !!
                    format = System.Drawing.Imaging.ImageFormat.Bmp;
                    fileName += ".bmp";
                }

                imageToSave.Save(fileName, format);
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TEXT);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Runs image gathering again on the document already loaded, without contacting the
        /// server. It calls DocumentCompleted directly with a Uri built from the address box, which
        /// that handler set to the loaded URL. A null sender is fine because the handler never
        /// reads it.
        /// </summary>
        private void btnReloadImagesWithoutRefresh_Click(object sender, EventArgs e)
        {
            webBrowser1_DocumentCompleted(null, new WebBrowserDocumentCompletedEventArgs(new Uri(cmbAddress.Text)));
        }

        /// <summary>
        /// Puts each valid container's image into a new rectangle shape from _showShapes, one shape
        /// per image, in panel order. The shape window can return null, for example when no shape
        /// is made, and that image is then skipped. When _showShapes has not been set, nothing is
        /// added.
        /// </summary>
        private void addAllImagesInAShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string folderToSaveTo = string.Empty;


                foreach (Control ctrl in pnlImages.Controls)
                {
                    if (ctrl is ucDraggableSimple)
                    {
                        ucDraggableSimple container = (ucDraggableSimple)ctrl;

                        if (container.Tag != null && (bool)container.Tag)
                        {

                            string fileName = System.IO.Path.GetFileName(container.ImageFilePath);

                            if ((_showShapes != null) && (container.ImageObject != null))
                            {
                                frmElementDragger sw =
                                        _showShapes.AddAPredefinedShapeToSceneWithUserSelectedValues(AppDefs.PREDEFINED_SHAPE.RECTANGLE);
                                if (sw != null)
                                {
                                    if (sw.ImageHolder == null)
                                    {
                                        sw.ImageHolder = new AppImageHolder();
                                    }
                                    // The same bitmap becomes both the plain and the filtered
                                    // image, so the new shape starts unfiltered.
                                    // ApplyPropertiesOnce then runs with both arguments zero.
                                    sw.ImageHolder.SetImage(container.ImageObject);
                                    sw.ImageHolder.SetFilteredImage(container.ImageObject);

                                    sw.ApplyPropertiesOnce(0, 0);

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGES_OF_ALL_CONTAINERS, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGES_OF_ALL_CONTAINERS_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGES_OF_ALL_CONTAINERS_DETAILS);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Set by the caller to the shape window that receives images from the add-to-shape menu
        /// commands.
        /// </summary>
        public frmShowShapes ShowShapes
        {
            get { return _showShapes; }
            set { _showShapes = value; }
        }

        public frmScenes Scenes
        {
            get { return _scenes; }
            set { _scenes = value; }
        }

        /// <summary>
        /// Single-container form of addAllImagesInAShapeToolStripMenuItem_Click, acting on the
        /// container captured when the menu opened.
        /// </summary>
        private void addImageInARectangleShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string folderToSaveTo = string.Empty;


                ucDraggableSimple container = _ctrlFiringControlForSubmenus;

                if (container.Tag != null && (bool)container.Tag)
                {

                    string fileName = System.IO.Path.GetFileName(container.ImageFilePath);

                    if ((_showShapes != null) && (container.ImageObject != null))
                    {
                        frmElementDragger sw =
                                _showShapes.AddAPredefinedShapeToSceneWithUserSelectedValues(AppDefs.PREDEFINED_SHAPE.RECTANGLE);
                        if (sw != null)
                        {
                            if (sw.ImageHolder == null)
                            {
                                sw.ImageHolder = new AppImageHolder();
                            }

                            sw.ImageHolder.SetImage(container.ImageObject);
                            sw.ImageHolder.SetFilteredImage(container.ImageObject);

                            sw.ApplyPropertiesOnce(0, 0);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_IMAGE_TO_SHAPE, AppDefs.ERROR_GUI_COULD_NOT_ADD_IMAGE_TO_SHAPE_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_ADD_IMAGE_TO_SHAPE_TEXT);
                error.HandleError(true, false);
            }
        }
    }
}
