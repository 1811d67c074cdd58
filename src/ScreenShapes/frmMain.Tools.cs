/*
 * Manages the main form's tool windows, the address bar, shape downloads and the tab strip. Each
 * tool window is kept in a field and goes through one toggle: if the field is null or its form was
 * disposed, a new form is built, initialized and shown; otherwise its Visible flag is flipped. The
 * address typed into cmbAddress goes to NavigateToShapeOrSceneURL, which sorts it as a local file,
 * a directory or a web address. It then imports shape or scene content, or opens an image-browser
 * form in a new tab of tabMain. Handlers share the error field, showShapes, scenes and gui, and
 * report failures through AppError.HandleError.
 */
using System;
using System.Collections.Generic;
using GarmeDor.WindowsNudger.Operations;
using ApplicationGeneral;
using AForge.Imaging;
using AForge.Imaging.Filters;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;
namespace GarmeDor.ScreenShapes
{
    public partial class frmMain : AppGeneralForm
    {
        /// <summary>
        /// Does two steps in order. First it builds the system filter list once and stores it on
        /// the shared context; _colorFiltersPopulated makes later calls skip this. Then it creates
        /// or toggles the selection window. If building the filters fails, the method returns
        /// before touching the window.
        /// </summary>
        public void ShowHideColorFilterSelectionWindow()
        {
            if (!_colorFiltersPopulated)
            {
                try
                {

                    AppFilterOperations operations = new AppFilterOperations();

                    List<IFPFilter> listFilters = operations.CreateSystemFilters();
                    // The list is placed on the shared context before the selection window is
                    // created further down.
                    AppCurrentContext.GetInstance().SystemFilterList = listFilters;

                    _colorFiltersPopulated = true;
                }
                catch (Exception e)
                {
                    // Keeping the flag false means the next click tries to build the filters again
                    // instead of moving on to the window.
                    _colorFiltersPopulated = false;
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CREATE_COLOR_FILTERS,
                        AppDefs.ERROR_GUI_COULD_NOT_CREATE_COLOR_FILTERS_DETAILS,
                        e.Message + " " + e.StackTrace,
                        AppDefs.ERROR_GUI_COULD_NOT_CREATE_COLOR_FILTERS_TEXT);
                    error.HandleError(true, false);
                    return;
                }
            }
            // There are three cases. Never created: build it. Closed by the user: the old form is
            // disposed and cannot be shown again, so build a fresh one. Still alive: flip its
            // visibility, so one button both shows and hides it.
            if (colorFilters == null)
            {
                colorFilters = new frmSelectFiltersOrFilterGroups();
                colorFilters.MainForm = this;
                // On failure the form's own Error is reported and the window is not shown; the
                // field still refers to the new instance.
                if (!colorFilters.InitializeForm(0))
                {
                    colorFilters.Error.HandleError(true, false);
                    return;
                }
                colorFilters.Visible = true;
                colorFilters.Show();
            }
            else if (colorFilters.IsDisposed)
            {
                colorFilters = new frmSelectFiltersOrFilterGroups();
                colorFilters.MainForm = this;
                if (!colorFilters.InitializeForm(0))
                {
                    colorFilters.Error.HandleError(true, false);
                    return;
                }
                colorFilters.Visible = true;
                colorFilters.Show();
            }
            else
            {
                colorFilters.Visible = !colorFilters.Visible;
            }
        }
        /// <summary>
        /// Lets other forms read or replace the window. Setting it to null makes the next show/hide
        /// call build a new one.
        /// </summary>
        public frmSelectFiltersOrFilterGroups ColorFilters
        {
            get { return colorFilters; }
            set { colorFilters = value; }
        }
        /// <summary>
        /// Public entry point for code outside this form's event wiring; the handler ignores its
        /// arguments, so nulls are passed.
        /// </summary>
        public void Call_ucColorFilters_ClickedUp()
        {
            ucColorFilters_ClickedUp(null, null, null);
        }
        /// <summary>
        /// Wraps the show/hide step so that any exception it throws becomes an AppError with its
        /// own code instead of escaping the event handler.
        /// </summary>
        private void ucColorFilters_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                ShowHideColorFilterSelectionWindow();
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_COLOR_FILTERS_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_COLOR_FILTERS_WINDOW_DETAILS,
                    err.Message + " " + err.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_COLOR_FILTERS_WINDOW_TEXT);
                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// The toolbar button and the custom ClickedUp control share one code path.
        /// </summary>
        private void btnColorFilters_Click(object sender, EventArgs e)
        {
            ucColorFilters_ClickedUp(null, null, null);
        }
        /// <summary>
        /// Same toggle as the color filter window. FrmMainForm is assigned before InitializeForm,
        /// so the back reference is already set when initialization runs.
        /// </summary>
        public void HandleElementPropertiesWindow()
        {
            if (_elementProperties == null)
            {
                _elementProperties = new frmElementProperties();
                _elementProperties.FrmMainForm = this;
                if (!_elementProperties.InitializeForm())
                {
                    _elementProperties.Error.HandleError(true, false);
                    return;
                }
                _elementProperties.Show();
            }
            else if (_elementProperties.IsDisposed)
            {
                _elementProperties = new frmElementProperties();
                _elementProperties.FrmMainForm = this;
                if (!_elementProperties.InitializeForm())
                {
                    _elementProperties.Error.HandleError(true, false);
                    return;
                }
                _elementProperties.Show();
            }
            else
            {
                _elementProperties.Visible = !_elementProperties.Visible;
            }
        }
        /// <summary>
        /// Refreshes only a window that exists, is not disposed and is visible, and only when a
        /// shape was last clicked. Hidden or closed windows are left as they are. Putting the null
        /// check first means IsDisposed and Visible are never read on a null reference.
        /// </summary>
        public void UpdateElementPropertiesWindow()
        {
            if (_elementProperties != null && !_elementProperties.IsDisposed && _elementProperties.Visible && showShapes.LastClickedShape != null)
            {
                _elementProperties.UpdatePropertiesFor(showShapes.LastClickedShape);
            }

        }
        /// <summary>
        /// Hands the combo box text to NavigateToShapeOrSceneURL. That method catches its own
        /// exceptions, so this catch only sees what escapes it. The error details use the
        /// exception's Source rather than its stack trace.
        /// </summary>
        private void btnBrowseAddress_Click(object sender, EventArgs e)
        {
            try
            {
                string address = cmbAddress.Text;
                NavigateToShapeOrSceneURL(address);
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_BROWSE_TO_SELECTED_ADDRESS,
                    AppDefs.ERROR_GUI_COULD_NOT_BROWSE_TO_SELECTED_ADDRESS_DETAILS,
                    err.Message + " " + err.Source,
                   AppDefs.ERROR_GUI_COULD_NOT_BROWSE_TO_SELECTED_ADDRESS_TEXT);
                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Sorts the address by what it resolves to. An existing file is size-checked, read and
        /// classified by its closing tag. An existing directory goes straight to the image browser.
        /// Anything else is treated as a web address: it is downloaded into a new temp folder and
        /// classified the same way, and a scene also pulls in its pictures. Directories and content
        /// that is neither a shape nor a scene end up in a new image-browser tab.
        /// </summary>
        public void NavigateToShapeOrSceneURL(string address)
        {
            try
            {
                // Content is recognised by the closing tag at the very end of the text, compared
                // in upper case, so "</shape>" also matches. A trailing newline or space after the
                // tag makes EndsWith fail, and the file is then sent to the browser instead.
                string SHAPE_EXT = "</SHAPE>";
                string SCENE_EXT = "</SCENE>";
                // Both stay null and are passed to the import calls as they are.
                AppShape shape = null;
                AppScene scene = null;
                AppFileOperations fileOp = new AppFileOperations();
                bool openAddressInBrowser = false;
                if (File.Exists(address))
                {
                    FileInfo fileInfo = new FileInfo(address);
                    // Oversized files are rejected before reading. The test is strictly greater:
                    // with a limit of 1000 bytes, a 1000-byte file passes and a 1001-byte file is
                    // refused.
                    if (fileInfo.Length > AppCurrentContext.GetInstance().NumberOfBytesPerShapeOrSceneFile)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_NUMBER_OF_BYTES_IN_THE_FILE_TO_BROWSE_TO_IS_HIGHER_THAN_SHAPE_SCENE_LIMIT,
                            AppDefs.ERROR_GUI_NUMBER_OF_BYTES_IN_THE_FILE_TO_BROWSE_TO_IS_HIGHER_THAN_SHAPE_SCENE_LIMIT_DETAILS,
                            AppDefs.ERROR_GUI_NUMBER_OF_BYTES_IN_THE_FILE_TO_BROWSE_TO_IS_HIGHER_THAN_SHAPE_SCENE_LIMIT_DETAILS,
                            AppDefs.ERROR_GUI_NUMBER_OF_BYTES_IN_THE_FILE_TO_BROWSE_TO_IS_HIGHER_THAN_SHAPE_SCENE_LIMIT_TEXT);
                        error.HandleError(true, false);

                        return;
                    }
                    string text = fileOp.ReadTextFile(address);
                    // A null result is reported only when fileOp set an error number. With error
                    // number 0, nothing is imported and the browser is not opened either.
                    if (text == null)
                    {
                        if (fileOp.Error.ErrorNumber != 0)
                        {
                            fileOp.Error.HandleError(true, false);
                            return;
                        }
                    }
                    else
                        if (text.ToUpper().EndsWith(SHAPE_EXT.ToUpper()))
                        {
                            // The local path itself is the import source; GetShapeFromUrl passes
                            // different trailing flags to the same call.
                            gui.ImportShapeFromLocalFile(address,
                                text,
                                shape,
                                showShapes.ListViewRetrieved, this, true, true, true);
                        }
                        else if (text.ToUpper().EndsWith(SCENE_EXT.ToUpper()))
                        {
                            gui.ImportSceneFromLocalFile(address,
                                text,
                                scene,
                                this);
                        }
                        else
                            openAddressInBrowser = true;

                }
                else if (Directory.Exists(address))
                {
                    openAddressInBrowser = true;

                }
                else
                {
                    // If no file name can be taken from the URL, a GUID-based ".xml" name is used,
                    // so the temp file always has a name.
                    string file = fileOp.GetFileNameFromUrl(address);
                    if (file.Equals(String.Empty))
                        file = Guid.NewGuid().ToString() + ".xml";

                    string tempFolderName = AppCurrentContext.GetInstance().TempFolderForScreenShapes;
                    // Each navigation gets its own GUID subfolder. Two downloads of the same file
                    // name therefore never overwrite each other, and a scene's PICTURES folder
                    // sits beside its own scene file.
                    tempFolderName = Path.Combine(tempFolderName, Guid.NewGuid().ToString());
                    if (!Directory.Exists(tempFolderName))
                        Directory.CreateDirectory(tempFolderName);
                    string tempFileName = Path.Combine(tempFolderName, file);


                    if (!address.StartsWith("http://") && !address.StartsWith("https://"))
                        address = "http://" + address;

                    // A return of -1 means the download failed. Only a set error number is
                    // reported; otherwise the method ends without importing or browsing.
                    int result = fileOp.DownloadFileFromWeb(address, tempFileName);
                    if (result == -1)
                    {
                        if (fileOp.Error.ErrorNumber != 0)
                        {
                            fileOp.Error.HandleError(true, false);
                            return;
                        }
                    }
                    else
                    {
                        string text = fileOp.ReadTextFile(tempFileName);
                        if (text == null)
                        {
                            if (fileOp.Error.ErrorNumber != 0)
                            {
                                fileOp.Error.HandleError(true, false);
                                return;
                            }
                        }
                        else
                            if (text.ToUpper().EndsWith(SHAPE_EXT.ToUpper()))
                            {
                                gui.ImportShapeFromLocalFile(tempFileName,
                                    text,
                                    shape,
                                    showShapes.ListViewRetrieved, this, true, true, true);
                            }
                            else if (text.ToUpper().EndsWith(SCENE_EXT.ToUpper()))
                            {
                                // Pictures are fetched from whatever GetFolderNameFromUrl returns
                                // plus "/PICTURES", and stored in a PICTURES folder inside the
                                // same temp folder. This mirrors the remote layout next to the
                                // downloaded scene file.
                                string folderName = fileOp.GetFolderNameFromUrl(address);
                                string pictureFolderAddress = folderName + "/PICTURES";

                                string tempPictureFolderLocal = Path.Combine(tempFolderName, "PICTURES");
                                if (!Directory.Exists(tempPictureFolderLocal))
                                    Directory.CreateDirectory(tempPictureFolderLocal);

                                // Picture names come from the scene text. Each name is joined both
                                // to the remote picture folder and to the local one.
                                List<string> names = gui.GetPictureNamesFromSceneFilePassedAsString(text);
                                string messagesDownloadingPictures = string.Empty;
                                foreach (string name in names)
                                {
                                    string pictureAddress = pictureFolderAddress + "/" + name;
                                    string pictureNameLocal = Path.Combine(tempPictureFolderLocal, name);
                                    // GetFullPath resolves ".." and rooted names. A name such as
                                    // "..\x.png" would land outside the local picture folder, so
                                    // it is skipped and a message is appended instead of
                                    // downloading it.
                                    if (!IsPathInsideFolder(tempPictureFolderLocal, pictureNameLocal))
                                    {
                                        messagesDownloadingPictures += "Picture " + name + " could not be downloaded!";
                                        continue;
                                    }
                                    try
                                    {
                                        // Removes any existing copy before the download. A failure
                                        // to delete is ignored, and the download is still
                                        // attempted.
                                        File.Delete(pictureNameLocal);
                                    }
                                    catch
                                    {

                                    }
                                    // A failed picture neither stops the loop nor the scene
                                    // import; the scene is imported with whichever pictures
                                    // arrived.
                                    result = fileOp.DownloadFileFromWeb(pictureAddress, pictureNameLocal);
                                    if (result == -1)
                                        messagesDownloadingPictures += "Picture " + name + " could not be downloaded!";
                                }
                                gui.ImportSceneFromLocalFile(tempFileName,
                                        text,
                                        scene,
                                        this);
                            }
                            else
                                openAddressInBrowser = true;
                    }
                }

                // Reached for directories, and for local or downloaded content that is neither a
                // shape nor a scene.
                if (openAddressInBrowser)
                {
                    try
                    {
                        cmbAddress.Text = address;
                        // Each address is added to the dropdown only once; Contains compares the
                        // exact text.
                        if (!cmbAddress.Items.Contains(cmbAddress.Text))
                            cmbAddress.Items.Add(cmbAddress.Text);

                        // If the text is not an existing directory or file, appending a backslash
                        // is tried, and the combo switches to that form if it exists. Excluding a
                        // bare "\" keeps empty text from being turned into a backslash.
                        if ((!Directory.Exists(cmbAddress.Text)) && (!File.Exists(cmbAddress.Text)))
                        {
                            string textToAddBackSlash = cmbAddress.Text + @"\";
                            if ((Directory.Exists(textToAddBackSlash) || File.Exists(textToAddBackSlash)) && !textToAddBackSlash.Equals(@"\"))
                            {
                                cmbAddress.Text = textToAddBackSlash;
                                if (!cmbAddress.Items.Contains(cmbAddress.Text))
                                    cmbAddress.Items.Add(cmbAddress.Text);
                            }
                            else
                            {
                                //WEB BROWSING ALLOWED ONLY TO SOME ADDRESSES!!!
                                bool browsingAllowed = true;
                                // The allow-list applies only when the license key or PrimaryA is
                                // empty. The address must then start, ignoring case, with one of
                                // AvailableURLs. Local paths that exist, with or without the added
                                // backslash, never reach this check.
                                if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty))
                                {
                                    browsingAllowed = false;

                                    foreach (string allowedAddressToBrowse in AppCurrentContext.GetInstance().AvailableURLs)
                                    {
                                        if (cmbAddress.Text.ToUpper().StartsWith(allowedAddressToBrowse.ToUpper()))
                                        {
                                            browsingAllowed = true;
                                            break;
                                        }
                                    }
                                }
                                if (!browsingAllowed)
                                {
                                    // A refused address shows a 2500 ms tooltip on the browse
                                    // button, and no tab is opened.
                                    AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTipInfo,
                                        "TRIAL MODE: Only Some Addresses Are Allowed",
                                        btnBrowseAddress,
                                        2500);
                                    return;
                                }
                                //END WEB BROWSING ALLOWED ONLY TO SOME ADDRESSES!!!
                            }
                        }
                        // The image browser gets the shared showShapes and scenes and is
                        // initialized with the final combo text, which may include the added
                        // scheme or backslash.
                        frmGatherImagesFromWeb frmGatherImagesFromWeb = new frmGatherImagesFromWeb();
                        frmGatherImagesFromWeb.ShowShapes = showShapes;
                        frmGatherImagesFromWeb.Scenes = scenes;
                        if (!frmGatherImagesFromWeb.InitializeForm(this, cmbAddress.Text))
                        {
                            frmGatherImagesFromWeb.Error.HandleError(true, false);
                            return;
                        }
                        // A WinForms Form must have TopLevel set to false before it can be added
                        // as a child control; adding a top-level form to a control throws. No
                        // border and Fill docking make it fill the tab.
                        frmGatherImagesFromWeb.TopLevel = false;
                        frmGatherImagesFromWeb.FormBorderStyle = FormBorderStyle.None;
                        frmGatherImagesFromWeb.Dock = DockStyle.Fill;

                        TabPage newTab = new TabPage("Image Browser");
                        newTab.ImageIndex = 3;
                        tabMain.TabPages.Add(newTab);

                        frmGatherImagesFromWeb.Show();
                        newTab.Controls.Add(frmGatherImagesFromWeb);
                        // Gives the new tab the main form's current tooltip setting.
                        EnableToolTipsOnATabPage(newTab, toolTip1.Active);
                        tabMain.SelectedTab = newTab;
                        newTab.Select();
                    }
                    catch (Exception err)
                    {
                        // Failures while building the tab are reported under their own error code,
                        // apart from the import errors.
                        error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GATHER_IMAGES,
                            AppDefs.ERROR_GUI_COULD_NOT_GATHER_IMAGES_DETAILS,
                            err.StackTrace + " " + err.Message,
                            AppDefs.ERROR_GUI_COULD_NOT_GATHER_IMAGES_TEXT);
                        error.HandleError(true, false);
                    }
                }
            }
            catch (Exception e)
            {
                // Covers file I/O, download and import exceptions from every branch above.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_BROWSE_TO_SELECTED_ADDRESS,
                    AppDefs.ERROR_GUI_COULD_NOT_BROWSE_TO_SELECTED_ADDRESS_DETAILS,
                    e.Message + " " + e.Source,
                   AppDefs.ERROR_GUI_COULD_NOT_BROWSE_TO_SELECTED_ADDRESS_TEXT);
                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Both paths are normalised with GetFullPath, which resolves ".." segments, and the folder
        /// gets exactly one trailing separator. Without that separator, "PICTURES2\a.png" would
        /// match the prefix "PICTURES". Case is ignored. For example, folder C:\t\PICTURES and path
        /// C:\t\PICTURES\..\x.png give C:\t\x.png, which is false. The folder path itself also
        /// returns false, because it lacks the trailing separator.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            string folderFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string pathFull = Path.GetFullPath(path);
            return pathFull.StartsWith(folderFull, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Read-only access to the tab strip for other forms.
        /// </summary>
        public TabControl TabMain
        {
            get { return tabMain; }
        }
        /// <summary>
        /// Lets other windows match the main form's tooltip setting.
        /// </summary>
        public bool ToolTip1Active
        {
            get
            {
                return toolTip1.Active;
            }
        }
        /// <summary>
        /// Finds the first tab whose first control's first child is the given form. It removes that
        /// tab and selects the tab just before it. If the first tab matches, there is no previous
        /// tab, and the TabControl picks the selection. Every tab scanned before the match must
        /// hold a control that has a child, because indexing an empty collection throws.
        /// </summary>
        public void CloseThisTab(Form form)
        {
            TabPage tabPageToRemove = null;
            TabPage previousTabPage = null;
            foreach (TabPage tabPage in tabMain.TabPages)
            {
                
                if (form.Equals(tabPage.Controls[0].Controls[0]))
                {
                    tabPageToRemove = tabPage;
                    break;
                }

                previousTabPage = tabPage;
            }
            if (tabPageToRemove != null)
            {
                tabMain.TabPages.Remove(tabPageToRemove);
                if (previousTabPage != null)
                    tabMain.SelectedTab = previousTabPage;
            }
        }
        public AppShape GetShapeFromUrl(string address)
        {
            AppFileOperations fileOp = new AppFileOperations();
            AppShape shape = null;
            string SHAPE_EXT = "</SHAPE>";

            try
            {
                string file = fileOp.GetFileNameFromUrl(address);
                if (file.Equals(String.Empty))
                    file = Guid.NewGuid().ToString() + ".xml";

                string tempFolderName = AppCurrentContext.GetInstance().TempFolderForScreenShapes;
                tempFolderName = Path.Combine(tempFolderName, Guid.NewGuid().ToString());
                if (!Directory.Exists(tempFolderName))
                    Directory.CreateDirectory(tempFolderName);
                string tempFileName = Path.Combine(tempFolderName, file);

                int result = fileOp.DownloadFileFromWeb(address, tempFileName);
                if (result == -1)
                {
                    if (fileOp.Error.ErrorNumber != 0)
                    {
                        error = fileOp.Error;
                        return null;
                    }
                }
                else
                {
                    string text = fileOp.ReadTextFile(tempFileName);
                    if (text == null)
                    {
                        if (fileOp.Error.ErrorNumber != 0)
                        {
                            error = fileOp.Error;
                            return null;
                        }
                    }
                    else
                        if (text.ToUpper().EndsWith(SHAPE_EXT.ToUpper()))
                        {
                            gui.ImportShapeFromLocalFile(tempFileName,
                                text,
                                shape,
                                showShapes.ListViewRetrieved, this, true, false, false);
                            // The import call gets the null local by value and cannot assign it,
                            // so the imported shape is found afterwards. FindShapeInList matches
                            // it against the shape read back from the same temp file.
                            shape = gui.FindShapeInList(showShapes.ListViewRetrieved, gui.ReadAppShapeFromShapeFile(tempFileName));
                        }
                        
                }

            }
            catch (Exception e)
            {
                // The error is only stored here, not handled, so the caller decides whether to
                // show it.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RETRIEVE_SHAPE_FROM_URL,
                    AppDefs.ERROR_GUI_COULD_NOT_RETRIEVE_SHAPE_FROM_URL_DETAILS, 
                    e.Message + " " + e.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_RETRIEVE_SHAPE_FROM_URL_TEXT);
                return null;
            }
            return shape;

        }
        /// <summary>
        /// Gathers the shapes and scenes marked for publishing and opens the publish dialog
        /// modally. If initialization fails with error number 0, the handler returns without any
        /// message.
        /// </summary>
        private void ucPublish_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {

                frmPublish frmPublish = new frmPublish();

                List<AppShape> shapes = showShapes.GetShapesToPublish();
                // Named scenes_ so it does not clash with the scenes field it comes from.
                List<AppScene> scenes_ = scenes.GetScenesToPublish();

                
                if (!frmPublish.InitializeForm(scenes_, shapes))
                {
                    if (frmPublish.error.ErrorNumber != 0)
                        frmPublish.error.HandleError(true, false);
                    return;
                }
                frmPublish.ShowDialog();
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PUBLISH,
                    AppDefs.ERROR_GUI_COULD_NOT_PUBLISH_DETAILS,
                    err.Message + " " + err.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_PUBLISH_TEXT);
                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Plain accessor for the stored frmElementDragger window.
        /// </summary>
        public frmElementDragger GetImageFromOtherShape
        {
            get { return _getImageFromOtherShape; }
            set { _getImageFromOtherShape = value; }
        }
        /// <summary>
        /// Asks the scene view to save itself as an image using the desktop-or-user-defined option;
        /// does nothing when showShapes is null.
        /// </summary>
        private void ucSaveSceneAsPNG_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                if (showShapes != null)
                {
                    showShapes.SaveSceneAsImage(AppDefs.SAVE_SCENE_AS_IMAGE.DESKTOP_OR_USER_DEFINED);
                }
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_SCENE,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_SCENE_DETAILS,
                    err.Message + " " + err.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Passes the command to the last clicked shape. With no shape selected, nothing happens
        /// and no message is shown. There is no try/catch here, so exceptions from the shape escape
        /// this handler.
        /// </summary>
        private void ucTakeSnapshotFromUnderTheShape_ClickedUp(object sender, EventArgs e, object extra)
        {
            if (showShapes != null && showShapes.LastClickedShape!=null)
            {
                showShapes.LastClickedShape.Call_takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem_Click();
            }
        }
        /// <summary>
        /// Same routing as the snapshot command: the shape's enter-text action runs only when a
        /// shape was last clicked.
        /// </summary>
        private void ucEnterText_ClickedUp(object sender, EventArgs e, object extra)
        {
            
            if (showShapes != null && showShapes.LastClickedShape!=null)
            {
                showShapes.LastClickedShape.Call_enterTextToolStripMenuItem_Click();
            }
        }
        /// <summary>
        /// Same toggle as the other tool windows. The toolbox is initialized with showShapes;
        /// InitializeForm failures and exceptions are both reported.
        /// </summary>
        private void ucWinFormsToolbox_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                if (_toolboxWindowsFormControls == null)
                {
                    _toolboxWindowsFormControls = new frmToolBoxWindowsFormsControls();
                    if (!_toolboxWindowsFormControls.InitializeForm(showShapes))
                    {
                        _toolboxWindowsFormControls.error.HandleError(true, false);
                        return;
                    }
                    _toolboxWindowsFormControls.Show();
                }
                else if (_toolboxWindowsFormControls.IsDisposed)
                {
                    _toolboxWindowsFormControls = new frmToolBoxWindowsFormsControls();
                    if (!_toolboxWindowsFormControls.InitializeForm(showShapes))
                    {
                        _toolboxWindowsFormControls.error.HandleError(true, false);
                        return;
                    }

                    _toolboxWindowsFormControls.Show();
                }
                else
                {
                    _toolboxWindowsFormControls.Visible = !_toolboxWindowsFormControls.Visible;
                }
            }
            catch (Exception err)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_WINFORMS_TOOLBOX_WINDOW,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_WINFORMS_TOOLBOX_WINDOW_DETAILS,
                    err.Message + " " + err.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_WINFORMS_TOOLBOX_WINDOW_TEXT);
                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Setting this to null makes the next toolbox click build a new window.
        /// </summary>
        public frmToolBoxWindowsFormsControls ToolboxWindowsFormControls
        {
            get { return _toolboxWindowsFormControls; }
            set { _toolboxWindowsFormControls = value; }
        }
        private void btnWinForms_Click(object sender, EventArgs e)
        {
            ucWinFormsToolbox_ClickedUp(null,null,null);
        }
        private void btnPublish_Click(object sender, EventArgs e)
        {
            ucPublish_ClickedUp(null, null, null);
        }
        /// <summary>
        /// The loop records the neighbours of each tab it visits and stops at the target, so
        /// previousTab and nextTab end up as the target's neighbours. With tabs A, B, C, removing B
        /// selects C; removing C selects B; removing A selects B. The neighbour is selected before
        /// the removal, so the TabControl does not choose on its own.
        /// </summary>
        public void RemoveTab(TabPage tabPageToRemove)
        {
            if (tabMain.TabPages.Contains(tabPageToRemove))
            {
                TabPage previousTab = null;
                TabPage nextTab = null;
                try
                {
                    foreach (TabPage tabPage in tabMain.TabPages)
                    {
                        int index = tabMain.TabPages.IndexOf(tabPage);
                        if (index > 0)
                            previousTab = tabMain.TabPages[index - 1];

                        if (index + 1 < tabMain.TabPages.Count)
                            nextTab = tabMain.TabPages[index + 1];
                        else
                            nextTab = null;
                        if (tabPageToRemove.Equals(tabPage))
                            break;
                    }
                }
                catch { }
                if (nextTab != null)
                    tabMain.SelectedTab = nextTab;
                else if (previousTab != null)
                    tabMain.SelectedTab = previousTab;
                tabMain.TabPages.Remove(tabPageToRemove);
            }
        }
        /// <summary>
        /// Only direct children of the tab that are AppGeneralForm are changed; forms nested deeper
        /// keep their own setting.
        /// </summary>
        public void EnableToolTipsOnATabPage(TabPage tabPage, bool enable)
        {
            foreach (Control control in tabPage.Controls)
            {
                if (control is AppGeneralForm)
                {
                    AppGeneralForm form = (AppGeneralForm)control;
                    form.toolTip1.Active = enable;
                }
            }
        }
        /// <summary>
        /// Pressing Enter in the address box runs the Browse button's path.
        /// </summary>
        private void cmbAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnBrowseAddress_Click(null, null);
            }
        }

        /// <summary>
        /// Both logo links show the same help tooltip, anchored to the WinForms toolbox control.
        /// </summary>
        private void lnkLogoAnd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowToolTipForLogo(ucWinFormsToolbox);
        }
        /// <summary>
        /// Shows the WinForms help text on the given control for 3000 ms.
        /// </summary>
        public void ShowToolTipForLogo(Control control)
        {
            AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTipInfo,
                "You can add Windows Forms controls in any shape inside a scene. Simply add a shape to the current scene then press the 'WinForm' button to open the Windows Forms controls toolbox and then right click any of the controls within to add them to the shape. The controls from the toolbox will be added to the last selected shape (or to the last control inside a shape). There are two levels of controls (parent controls and child controls) you can work with inside a shape.",
                control,
                3000);
        }
        private void lnkLogo2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowToolTipForLogo(ucWinFormsToolbox);
        }
        /// <summary>
        /// Same toggle for the drawing toolbox. Unlike the WinForms toolbox, the empty catch means
        /// an exception here produces no message.
        /// </summary>
        private void ucDrawingToolBox_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                if (_toolboxDrawing == null)
                {
                    _toolboxDrawing = new frmDrawToolBox();
                    if (!_toolboxDrawing.InitializeForm(showShapes))
                    {
                        _toolboxDrawing.error.HandleError(true, false);
                        return;
                    }
                    _toolboxDrawing.Show();
                }
                else if (_toolboxDrawing.IsDisposed)
                {
                    _toolboxDrawing = new frmDrawToolBox();
                    if (!_toolboxDrawing.InitializeForm(showShapes))
                    {
                        _toolboxDrawing.error.HandleError(true, false);
                        return;
                    }

                    _toolboxDrawing.Show();
                }
                else
                {
                    _toolboxDrawing.Visible = !_toolboxDrawing.Visible;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same toggle for the scene map, also with an empty catch. ShowHideSceneMap makes this
        /// reachable from outside the form.
        /// </summary>
        private void ucMapScene_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                if (_sceneMap == null)
                {
                    _sceneMap = new frmFullMap();
                    if (!_sceneMap.InitializeForm(showShapes))
                    {
                        _sceneMap.error.HandleError(true, false);
                        return;
                    }

                    _sceneMap.Show();
                }
                else if (_sceneMap.IsDisposed)
                {
                    _sceneMap = new frmFullMap();
                    if (!_sceneMap.InitializeForm(showShapes))
                    {
                        _sceneMap.error.HandleError(true, false);
                        return;
                    }

                    _sceneMap.Show();
                }
                else
                {
                    _sceneMap.Visible = !_sceneMap.Visible;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds a new calibration window on every click and does not keep it in a field, so
        /// several can be open at once. InitializeForm receives null.
        /// </summary>
        private void ucCalibrateUnits_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                frmCalibrateUnits calibrateUnits = new frmCalibrateUnits();
                if (!calibrateUnits.InitializeForm(null))
                {
                    calibrateUnits.error.HandleError(true, false);
                    return;
                }

                calibrateUnits.Show();
            }
            catch
            {
            }
        }
        /// <summary>
        /// The drawing toolbox button shares the ClickedUp handler's path.
        /// </summary>
        private void btnDrawingToolbox_Click(object sender, EventArgs e)
        {
            ucDrawingToolBox_ClickedUp(null, null, null);
        }
        /// <summary>
        /// Public entry for toggling the scene map from other code.
        /// </summary>
        public void ShowHideSceneMap()
        {
            ucMapScene_ClickedUp(null, null, null);
        }
        /// <summary>
        /// Same toggle. FrmMain is assigned before InitializeForm, so the window has its back
        /// reference during initialization; exceptions are ignored silently.
        /// </summary>
        private void ucAllControls_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                if (_allControlsWindow == null)
                {
                    _allControlsWindow = new frmAllControls();
                    _allControlsWindow.FrmMain = this;
                    if (!_allControlsWindow.InitializeForm(showShapes))
                    {
                        _allControlsWindow.error.HandleError(true, false);
                        return;
                    }
                    _allControlsWindow.Show();
                }
                else if (_allControlsWindow.IsDisposed)
                {
                    _allControlsWindow = new frmAllControls();
                    _allControlsWindow.FrmMain = this;
                    if (!_allControlsWindow.InitializeForm(showShapes))
                    {
                        _allControlsWindow.error.HandleError(true, false);
                        return;
                    }

                    _allControlsWindow.Show();
                }
                else
                {
                    _allControlsWindow.Visible = !_allControlsWindow.Visible;
                }
            }
            catch
            {
            }
        }
    }
}
