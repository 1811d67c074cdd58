/*
 * Form code for a shape-library window with three list views of saved shapes (listView1,
 * listViewBig, lstViewOnline), plus helpers for adding shapes to the scene and for a WinForms
 * control property window. Most list commands pick the active list from the selected tab, act on
 * the AppShape objects stored in the selected items' tags, and report problems through
 * AppError.HandleError instead of throwing. Duplication writes new XML files into the folder that
 * belongs to the active list and then reloads that list from disk. Publishing marks are kept only
 * as item background colors, which GetShapesToPublish gathers from all three lists. The rest
 * exports background images to the clipboard, forwards calls to the main form, manages a lazily
 * created property grid window, lays out draggable controls in a grid, and exposes stored state
 * through properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Xml;
using System.Drawing;
using System.Drawing.Drawing2D;
using ApplicationGeneral;
using System.Drawing.Imaging;
using ApplicationWrapper;
using mshtml;
using GarmeDor.ScreenShapes.UserControls;
using AForge.Imaging.Filters;

namespace GarmeDor.ScreenShapes
{
    public partial class frmShowShapes : AppGeneralForm
    {
        /// <summary>
        /// Copies one of the shape's background images to the system clipboard, chosen by saveMode.
        /// It checks in two stages: first that the shape has an image holder, then that the image
        /// the mode needs exists. Either failure shows the same warning and returns. Any exception
        /// on the way, including one from the clipboard, is caught and reported as a clipboard-save
        /// error rather than propagated.
        /// </summary>
        public void SaveBackgroundImageToClipboard(AppDefs.SAVE_BACKGROUND_IMAGE_MODE saveMode, frmElementDragger shape)
        {
            try
            {
                // True means nothing is missing so far. Each check below sets it to false when an
                // image is absent, and the warning fires when it is false.
                bool isError = true;

                // Check whether the shape has a background image
                if (shape.ImageHolder == null) { isError = false; }
                if (!isError)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_DETAILS, AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_DETAILS, AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_TEXT);
                    error.HandleError();
                    return;
                }

                // A check to see whether images are perhaps null
                if (saveMode == AppDefs.SAVE_BACKGROUND_IMAGE_MODE.ORIGINAL_TO_CLIPBOARD)
                {
                    if (shape.ImageHolder.GetImage() == null) { isError = false; }
                }
                else if (saveMode == AppDefs.SAVE_BACKGROUND_IMAGE_MODE.FILTERED_TO_CLIPBOARD || saveMode == AppDefs.SAVE_BACKGROUND_IMAGE_MODE.FILTERED_WITH_REGION_AND_TRANSPARENCY_KEY_TO_CLIPBOARD)
                {
                    // Both filtered modes test only GetFilteredImage, although the composite mode
                    // below builds its pixels from LastDrawnBitmap.
                    if (shape.ImageHolder.GetFilteredImage() == null) { isError = false; }
                }
                if (!isError)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_DETAILS, AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_DETAILS, AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_TEXT);
                    error.HandleError();
                    return;
                }

                // Set image to clipboard
                if (saveMode == AppDefs.SAVE_BACKGROUND_IMAGE_MODE.ORIGINAL_TO_CLIPBOARD)
                {
                    // ORIGINAL and FILTERED hand the holder's bitmap to the clipboard as it is.
                    // Only the third mode builds a new image.
                    Clipboard.SetImage(shape.ImageHolder.GetImage());
                }
                else if (saveMode == AppDefs.SAVE_BACKGROUND_IMAGE_MODE.FILTERED_TO_CLIPBOARD)
                {
                    Clipboard.SetImage(shape.ImageHolder.GetFilteredImage());
                }
                else if (saveMode == AppDefs.SAVE_BACKGROUND_IMAGE_MODE.FILTERED_WITH_REGION_AND_TRANSPARENCY_KEY_TO_CLIPBOARD)
                {
                    // When LastDrawnBitmap is null, the composite mode ends here without putting
                    // anything on the clipboard and without a warning.
                    if (shape.LastDrawnBitmap != null)
                    {
                        Bitmap img = shape.ImageHolder.GetFilteredImage();

                        Bitmap combiImage = new Bitmap(shape.Width, shape.Height, PixelFormat.Format32bppArgb);
                        // Scaling LastDrawnBitmap to exactly the shape's width and height makes
                        // its pixel grid match combiImage, so GetPixel(x, y) in the loop stays in
                        // range for every coordinate.
                        Bitmap clonedFilteredImage = new Bitmap(shape.LastDrawnBitmap, new Size(shape.Width, shape.Height));

                        // Please, do not delete! I had problems without transparency all the time
                        Graphics cX = Graphics.FromImage(combiImage);
                        cX.FillRectangle(Brushes.Transparent, new Rectangle(0, 0, combiImage.Width, combiImage.Height));

                        // Clamps the shape's own Opacity property into 0..1, changing the shape
                        // itself. This keeps 255 * Opacity below between 0 and 255, the range
                        // Color.FromArgb accepts.
                        if (shape.Opacity > 1.0)
                        {
                            shape.Opacity = 1.0;
                        }
                        else if (shape.Opacity < 0.0)
                        {
                            shape.Opacity = 0.0;
                        }

                        // Pixel for pixel bitmap operation
                        for (int x = 0; x < combiImage.Width; x++)
                        {
                            // Visits every pixel with GetPixel and SetPixel, so the cost grows
                            // with width times height. Each pixel ends up either transparent or
                            // the scaled source pixel with an adjusted alpha.
                            for (int y = 0; y < combiImage.Height; y++)
                            {
                                // Compare transparency key
                                if (shape.IsTransparencyKey)
                                {
                                    Color pixelColor = clonedFilteredImage.GetPixel(x, y);
                                    if (pixelColor.A == shape.TransparencyKey.A)
                                    {
                                        if (pixelColor.R == shape.TransparencyKey.R)
                                        {
                                            if (pixelColor.G == shape.TransparencyKey.G)
                                            {
                                                if (pixelColor.B == shape.TransparencyKey.B)
                                                {
                                                    combiImage.SetPixel(x, y, Color.Transparent);
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                }

                                // Compare the cut-out part of the image with the filtered image; only draw
                                // a rectangular part of the image if that part of the rectangular image 
                                // region "is visible"
                                if (shape.Region == null || shape.Region.IsVisible(new Point(x, y)))
                                {
                                    // A null Region counts as the whole rectangle being visible.
                                    // Pixels outside a non-null region go to the else branch and
                                    // become transparent.
                                    Color pixel = clonedFilteredImage.GetPixel(x, y);
                                    // Handle opacity, alpha channel
                                    if (shape.Opacity != 1.0)
                                    {
                                        // Opacity replaces the source alpha instead of multiplying
                                        // it. For example, Opacity 0.5 gives (int)(255.0 * 0.5) =
                                        // (int)127.5 = 127, so every visible pixel gets alpha 127
                                        // whatever its own alpha was.
                                        pixel = Color.FromArgb((int)(255.0 * shape.Opacity), pixel);
                                    }
                                    combiImage.SetPixel(x, y, pixel);
                                }
                                else
                                {
                                    combiImage.SetPixel(x, y, Color.Transparent);
                                }
                            }
                        }
                        // The Graphics was only used for the initial transparent fill. The pixel
                        // loop writes through SetPixel directly.
                        cX.Dispose();
                        Clipboard.SetImage(combiImage);
                    }
                }
            }
            catch (Exception saveException)
            {
                // The exception message and stack trace go into the details argument. This
                // AppError overload takes four arguments, with no severity argument unlike the
                // warnings above.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD_DETAILS, saveException.Message + " " + saveException.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TO_CLIPBOARD_TEXT);
                error.HandleError();
            }
        }

        /// <summary>
        /// Button entry point with the same effect as calling DuplicateShape directly.
        /// </summary>
        private void btnDuplicateShape_Click(object sender, EventArgs e)
        {
            DuplicateShape();
        }

        /// <summary>
        /// Saves a copy of each selected shape in the active list as a new XML file, then reloads
        /// that list so the copies appear. Items without a Tag are skipped. A failure stops the
        /// loop: files written before it stay on disk, the list is not reloaded, and the error is
        /// reported.
        /// </summary>
        public void DuplicateShape()
        {
            try
            {
                // Tab-to-list mapping used throughout this file: tabPage2 selects listViewBig,
                // tabPage3 selects lstViewOnline, and any other tab keeps listView1.
                ListView listView = listView1;
                if (tabShapes.SelectedTab == tabPage2) { listView = listViewBig; }
                if (tabShapes.SelectedTab == tabPage3) { listView = lstViewOnline; }
                // With nothing selected, an info message is shown and no file is written.
                if (listView.SelectedItems.Count == 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE, AppPrimaryDefs.ERROR_TYPE_INFO, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_TEXT);
                    error.HandleError();
                    return;
                }

                // The tags are gathered into a separate list first, so the shapes are taken from
                // the selection before any file is written or the list is cleared.
                List<AppShape> shapesSelectedToBeDuplicated = new List<AppShape>();
                foreach (ListViewItem listViewItem in listView.SelectedItems)
                {
                    if (listViewItem.Tag != null)
                    {
                        shapesSelectedToBeDuplicated.Add((AppShape)listViewItem.Tag);
                    }
                }
                foreach (AppShape shape in shapesSelectedToBeDuplicated)
                {
                    string origUniqueIdentifier = shape.UniqueIdentifier;
                    try
                    {
                        // The copy needs its own identity. A fresh identifier made of two
                        // concatenated GUID strings (72 characters) is set on the shape just long
                        // enough to serialize it.
                        shape.UniqueIdentifier = Guid.NewGuid().ToString() + Guid.NewGuid().ToString();

                        // The XML is built from the live object, so the new identifier has to be
                        // set before this call.
                        XmlDocument doc = gui.CreateXMLDocumentForAppShape(shape);
                        String folder = AppCurrentContext.GetInstance().FolderUserDefinedShapes;
                        if (listView == listViewBig) { folder = AppCurrentContext.GetInstance().FolderUserDefinedBigShapes; }
                        if (listView == lstViewOnline) { folder = AppCurrentContext.GetInstance().FolderUserDefinedRetrievedShapes; }

                        // A new GUID file name keeps the copy from overwriting the source file or
                        // any other file in the folder.
                        String actualFile = Guid.NewGuid().ToString() + ".xml";
                        String path = Path.Combine(folder, actualFile);
                        doc.Save(path);
                    }
                    finally
                    {
                        // Restoring in finally keeps the in-memory shape, still referenced by its
                        // list item, under its original identifier, even if serialization or
                        // saving throws.
                        shape.UniqueIdentifier = origUniqueIdentifier;
                    }
                }

                // The list is cleared and refilled from its folder with the matching mode, which
                // is how the newly saved files become visible.
                if (listView == listView1)
                {
                    listView1.Items.Clear();
                    ReadShapesAndShowThemIntoList(AppDefs.SHAPE_PROPERTIES_MODE.SHAPES);
                }
                else if (listView == listViewBig)
                {
                    listViewBig.Items.Clear();
                    ReadShapesAndShowThemIntoList(AppDefs.SHAPE_PROPERTIES_MODE.BIG_SHAPES);
                }
                else if (listView == lstViewOnline)
                {
                    lstViewOnline.Items.Clear();
                    ReadShapesAndShowThemIntoList(AppDefs.SHAPE_PROPERTIES_MODE.RETRIEVED_SHAPES);
                }
            }
            catch (Exception dupe)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_CUSTOM_SHAPE, AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_CUSTOM_SHAPE_DETAILS, dupe.Message + " " + dupe.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_CUSTOM_SHAPE_TEXT);
                error.HandleError();
            }
        }

        /// <summary>
        /// This method and the next one forward to the main form and do nothing while _frmMainForm
        /// is null.
        /// </summary>
        public void HandleElementPropertiesWindow()
        {
            if (_frmMainForm != null)
            {
                _frmMainForm.HandleElementPropertiesWindow();
            }
        }
        public void UpdateElementPropertiesWindow()
        {
            if (_frmMainForm != null)
            {
                _frmMainForm.UpdateElementPropertiesWindow();
            }
        }

        /// <summary>
        /// Adds the shape to lstViewOnline only, through the gui helper.
        /// </summary>
        public void AddShapeToLocalOrOnlineListView(AppShape shape)
        {
            gui.AddShapeToUserDefinedList(lstViewOnline, shape);
        }

        /// <summary>
        /// Opens the folder that holds the first selected shape's file. With several items
        /// selected, only the first is used.
        /// </summary>
        private void openContainingFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ListView listView = listView1;
                if (tabShapes.SelectedTab == tabPage2) { listView = listViewBig; }
                if (tabShapes.SelectedTab == tabPage3) { listView = lstViewOnline; }
                if (listView.SelectedItems.Count == 0)
                {
                    // Unlike DuplicateShape, an empty selection here is reported with warning
                    // severity.
                    error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_TEXT);
                    error.HandleError();
                    return;
                }
                ListViewItem theListViewItem = listView.SelectedItems[0];
                AppShape shape = (AppShape)theListViewItem.Tag;
                // A missing Tag, a null path or a file that no longer exists leads to no action
                // and no message.
                if (shape != null)
                {
                    if (shape.FullFilePath != null && File.Exists(shape.FullFilePath))
                    {
                        string theDirectory = Path.GetDirectoryName(shape.FullFilePath);
                        // Passing a directory path to Process.Start lets the shell open it in a
                        // file browser window.
                        Process.Start(theDirectory);
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_OPEN_CONTAINING_FOLDER, AppDefs.ERROR_GUI_COULD_NOT_OPEN_CONTAINING_FOLDER_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_OPEN_CONTAINING_FOLDER_TEXT);
                error.HandleError();
                return;
            }
        }

        /// <summary>
        /// Will add a new shape to the forms.
        /// </summary>
        public void AddShapeToSceneWithUserSelectedValues(AppShape shape)
        {
            // Color, size and location come from the form's color button and numeric inputs. The
            // decimal Values are truncated to int.
            Color col = btnSelectColor.BackColor;
            Size size = new Size((int)txtSizeWidth.Value, (int)txtSizeHeight.Value);
            Point location = new Point((int)txtLocationX.Value, (int)txtLocationY.Value);

            // Passes the AppShape with the DEFINED_BY_POINTS type and no predefined shape. A null
            // result skips the resize step below.
            frmElementDragger dragger = AddShapeToScene(null, col, size, location, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DEFINED_BY_POINTS, AppDefs.PREDEFINED_SHAPE.NONE, shape);
            if (dragger != null)
            {
                // Widening by one pixel and shrinking back leaves the size unchanged. Each
                // SetBounds call is still a real size change, so the dragger's resize handling
                // runs twice and ends at the original bounds.
                dragger.SetBounds(dragger.Left, dragger.Top, dragger.Width + 1, dragger.Height);
                dragger.SetBounds(dragger.Left, dragger.Top, dragger.Width - 1, dragger.Height);
            }
        }

        /// <summary>
        /// This works if you have dragged out a predefined shape button.
        /// </summary>
        public frmElementDragger AddAPredefinedShapeToSceneWithUserSelectedValues(AppDefs.PREDEFINED_SHAPE shapeType)
        {
            Color col = btnSelectColor.BackColor;
            Size size = new Size((int)txtSizeWidth.Value, (int)txtSizeHeight.Value);
            Point location = new Point((int)txtLocationX.Value, (int)txtLocationY.Value);
            
            // Same path as AddShapeToSceneWithUserSelectedValues, but with the PREDEFINED type,
            // the chosen shapeType and no AppShape. The created dragger, or null, is returned to
            // the caller.
            frmElementDragger dragger = AddShapeToScene(null, col, size, location, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, shapeType, null);
            if (dragger != null)
            {
                // Same one-pixel widen-and-restore as in AddShapeToSceneWithUserSelectedValues.
                dragger.SetBounds(dragger.Left, dragger.Top, dragger.Width + 1, dragger.Height);
                dragger.SetBounds(dragger.Left, dragger.Top, dragger.Width - 1, dragger.Height);
            }
            return dragger;
        }

        /// <summary>
        /// Sorts lstViewOnline by the clicked column through lvwShapesColumnSorterRetrieved and
        /// shows the sort state with header images. Clicking the current sort column flips the
        /// order, and clicking another column sorts it ascending. Exceptions are swallowed, leaving
        /// the list as it was at that point.
        /// </summary>
        private void lstViewOnline_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                foreach (ColumnHeader hdr in lstViewOnline.Columns)
                {
                    // Every header is reset to image 30 so that only the clicked column shows a
                    // different image afterwards.
                    hdr.ImageIndex = 30;
                }

                // This value is overwritten in each branch below, which use 29 for descending and
                // 28 for ascending.
                lstViewOnline.Columns[e.Column].ImageIndex = 29;

                if (e.Column == lvwShapesColumnSorterRetrieved.SortColumn)
                {
                    if (lvwShapesColumnSorterRetrieved.Order == SortOrder.Ascending)
                    {
                        lvwShapesColumnSorterRetrieved.Order = SortOrder.Descending;
                        lstViewOnline.Columns[e.Column].ImageIndex = 29;
                    }
                    else
                    {
                        lvwShapesColumnSorterRetrieved.Order = SortOrder.Ascending;
                        lstViewOnline.Columns[e.Column].ImageIndex = 28;
                    }
                }
                else
                {
                    lvwShapesColumnSorterRetrieved.SortColumn = e.Column;
                    lvwShapesColumnSorterRetrieved.Order = SortOrder.Ascending;
                    lstViewOnline.Columns[e.Column].ImageIndex = 28;
                }
                // Sort applies the sorter's new column and order to the items.
                this.lstViewOnline.Sort();

            }
            catch
            {
            }
        }

        /// <summary>
        /// A publishing mark is just a yellow item background. This handler colors the selected
        /// items of the active list.
        /// </summary>
        private void markSelectedForPublishingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ListView listView = listView1;
                if (tabShapes.SelectedTab == tabPage2) { listView = listViewBig; }
                if (tabShapes.SelectedTab == tabPage3) { listView = lstViewOnline; }
                if (listView.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem item in listView.SelectedItems)
                    {
                        item.BackColor = Color.Yellow;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Marks every item of the active list, selected or not. Unlike the selected-items handler,
        /// it has no try/catch.
        /// </summary>
        private void markAllForPublishingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListView listView = listView1;
            if (tabShapes.SelectedTab == tabPage2) { listView = listViewBig; }
            if (tabShapes.SelectedTab == tabPage3) { listView = lstViewOnline; }
            foreach (ListViewItem item in listView.Items)
            {
                item.BackColor = Color.Yellow;
            }
        }
        /// <summary>
        /// Sets the selected items of the active list back to RGB(242, 250, 254), removing the
        /// yellow mark.
        /// </summary>
        private void clearSelectedForPublishingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ListView listView = listView1;
                if (tabShapes.SelectedTab == tabPage2) { listView = listViewBig; }
                if (tabShapes.SelectedTab == tabPage3) { listView = lstViewOnline; }
                if (listView.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem item in listView.SelectedItems)
                    {
                        item.BackColor = Color.FromArgb(242, 250, 254);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same reset to RGB(242, 250, 254), applied to every item of the active list.
        /// </summary>
        private void clearAllForPublishingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListView listView = listView1;
            if (tabShapes.SelectedTab == tabPage2) { listView = listViewBig; }
            if (tabShapes.SelectedTab == tabPage3) { listView = lstViewOnline; }
            foreach (ListViewItem item in listView.Items)
            {
                item.BackColor = Color.FromArgb(242, 250, 254);
            }
        }
        /// <summary>
        /// Collects marked shapes from the three lists in this order: listView1, listViewBig,
        /// lstViewOnline. The result can hold shapes from all tabs at once, whichever tab is
        /// selected.
        /// </summary>
        public List<AppShape> GetShapesToPublish()
        {
            List<AppShape> shapes = new List<AppShape>();
            shapes = gui.GetShapeMarkedForPublishing(listView1);
            shapes.AddRange(gui.GetShapeMarkedForPublishing(listViewBig));
            shapes.AddRange(gui.GetShapeMarkedForPublishing(lstViewOnline));
            return shapes;
        }

        private void openActualFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void openActualFileUsingNotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the first selected shape's XML file with the program chosen by usingWhat. The same
        /// selection checks as the containing-folder command apply, and a missing file is ignored
        /// without a message.
        /// </summary>
        public void OpenShapeFile(AppDefs.OPEN_SHAPE_FILE_USING usingWhat)
        {
            try
            {
                ListView listView = listView1;
                if (tabShapes.SelectedTab == tabPage2) { listView = listViewBig; }
                if (tabShapes.SelectedTab == tabPage3) { listView = lstViewOnline; }
                if (listView.SelectedItems.Count == 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE, AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_TEXT);
                    error.HandleError();
                    return;
                }
                ListViewItem theListViewItem = listView.SelectedItems[0];
                AppShape shape = (AppShape)theListViewItem.Tag;
                if (shape != null)
                {
                    if (shape.FullFilePath != null && File.Exists(shape.FullFilePath))
                    {
                        if (usingWhat == AppDefs.OPEN_SHAPE_FILE_USING.DEFAULT)
                        {
                            // DEFAULT hands the path to the shell, which opens it with the program
                            // associated with its extension.
                            Process.Start(shape.FullFilePath);
                        }
                        else if (usingWhat == AppDefs.OPEN_SHAPE_FILE_USING.NOTEPAD)
                        {
                            // The path is wrapped in double quotes so that a path containing
                            // spaces stays one argument.
                            Process.Start("notepad.exe", "\"" + shape.FullFilePath + "\"");
                        }
                        else if (usingWhat == AppDefs.OPEN_SHAPE_FILE_USING.WORDPAD)
                        {
                            Process.Start("wordpad.exe", "\"" + shape.FullFilePath + "\"");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_OPEN_SHAPE_FILE, AppDefs.ERROR_GUI_COULD_NOT_OPEN_SHAPE_FILE_DETAILS, ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_OPEN_SHAPE_FILE_TEXT);
                error.HandleError();
            }
        }

        /// <summary>
        /// The three menu handlers below differ only in the OPEN_SHAPE_FILE_USING value they pass.
        /// </summary>
        private void openActualShapeFileUsingDefaultProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenShapeFile(AppDefs.OPEN_SHAPE_FILE_USING.DEFAULT);
        }

        private void openActualShapeFileUsingNotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenShapeFile(AppDefs.OPEN_SHAPE_FILE_USING.NOTEPAD);
        }

        private void openActualShapeFileUsingWordpadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenShapeFile(AppDefs.OPEN_SHAPE_FILE_USING.WORDPAD);
        }

        // ------ WINDOWS FORMS RELATED CODE ----------------------------------------------------------------------

        public frmWinFormsControlProperties ControlProperties
        {
            get { return _controlProperties; }
            set { _controlProperties = value; }
        }

        /// <summary>
        /// Creates or toggles a property grid window for the given control. When no window exists
        /// yet or the last one was closed (disposed), a new one is created, initialized, shown and
        /// bound to the control. If initialization fails, the error is reported and nothing is
        /// shown. Otherwise the existing window's visibility is flipped, and the control is bound
        /// only when the window becomes visible.
        /// </summary>
        public void ShowPropertiesWindowForAddedControls(Control control)
        {
            if (_controlProperties == null)
            {
                _controlProperties = new frmWinFormsControlProperties();
                if (!_controlProperties.InitializeForm())
                {
                    _controlProperties.Error.HandleError();
                    return;
                }
                _controlProperties.Show();
                _controlProperties.PropertiesControl.SelectedObject = control;
                _controlProperties.PropertiesControl.Refresh();
            }
            else if (_controlProperties.IsDisposed)
            {
                _controlProperties = new frmWinFormsControlProperties();
                if (!_controlProperties.InitializeForm())
                {
                    _controlProperties.Error.HandleError();
                    return;
                }
                _controlProperties.Show();
                _controlProperties.PropertiesControl.SelectedObject = control;
                _controlProperties.PropertiesControl.Refresh();
            }
            else
            {
                // A second call while the window is open hides it, so the same command acts as
                // show and hide. Hiding keeps the previously bound object.
                _controlProperties.Visible = !_controlProperties.Visible;
                if (_controlProperties.Visible)
                {
                    _controlProperties.PropertiesControl.SelectedObject = control;
                    _controlProperties.PropertiesControl.Refresh();
                }
            }
        }

        /// <summary>
        /// Rebinds an already open window to a new control. Does nothing when the window was never
        /// created or has been closed.
        /// </summary>
        public void NotifyWinFormsControlPropertiesWindowOfNewControl(Control control)
        {
            if (_controlProperties != null)
            {
                if (!_controlProperties.IsDisposed)
                {
                    _controlProperties.PropertiesControl.SelectedObject = control;
                    _controlProperties.PropertiesControl.Refresh();
                }
            }
        }

        /// <summary>
        /// Refreshes the grid so that values changed elsewhere show up, with the same guards as the
        /// method above.
        /// </summary>
        public void NotifyWinFormsControlPropertiesWindowToRefresh()
        {
            if (_controlProperties != null)
            {
                if (!_controlProperties.IsDisposed)
                {
                    _controlProperties.PropertiesControl.Refresh();
                }
            }
        }

        public Control LastClickedWinFormsControl
        {
            get { return _lastClickedWinFormsControl; }
            set { _lastClickedWinFormsControl = value; }
        }

        public Control LastClickedControlAsContainer
        {
            get { return _lastClickedControlAsContainer; }
            set { _lastClickedControlAsContainer = value; }
        }

        /// <summary>
        /// Tick count stored alongside LastClickedControlAsContainer. These properties are plain
        /// field access with no logic of their own.
        /// </summary>
        public long LastClickedControlAsContainerTicks
        {
            get { return _lastClickedControlAsContainerTicks; }
            set { _lastClickedControlAsContainerTicks = value; }
        }

        /// <summary>
        /// Lays out the ucDraggableWinFormsUserControl children of parentControl in rows, starting
        /// at (20, 20), 120 pixels apart across and 120 pixels per row. The cursor moves once for
        /// each qualifying child inside a wrapper, so a wrapper with two such children is
        /// positioned twice, takes two slots and ends at the second.
        /// </summary>
        public void ArrangeControls(Control parentControl)
        {
            int x = 20;
            int y = 20;
            int h = 120;
            int stepX = 120;
            foreach (Control control in parentControl.Controls)
            {
                if (control is ucDraggableWinFormsUserControl)
                {
                    foreach (Control containedControl in control.Controls)
                    {
                        bool draw = false;
                        // Any child that is not a PictureBox counts, and an AppMyPictureBox counts
                        // too. Other PictureBox children are skipped.
                        if (!(containedControl is PictureBox))
                        {
                            draw = true;
                        }
                        else if (containedControl is AppMyPictureBox)
                        {
                            draw = true;
                        }
                        if (draw)
                        {
                            control.Location = new Point(x, y);
                            // The width test runs after the control is placed, so a control can
                            // sit past the right edge before the row wraps. Example with parent
                            // width 300 and controls 100 wide: they are placed at x 20, 140 and
                            // 260; at 260 the test sees 360 > 300, so the next goes to x 20, y
                            // 140.
                            if (x + control.Width > parentControl.Width)
                            {
                                x = 20;
                                y = y + h;
                            }
                            else
                            {
                                x = x + stepX;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Storage properties for clipboard-related objects and controls. They hold whatever
        /// callers set, with no copying or validation.
        /// </summary>
        public Object ClipboardStorage { get { return _clipboardStorage; } set { _clipboardStorage = value; } }
        public Control ClipboardStorageDraggable1 { get { return _clipboardStorageDraggable1; } set { _clipboardStorageDraggable1 = value; } }
        public Control ClipboardStorageDraggable2 { get { return _clipboardStorageDraggable2; } set { _clipboardStorageDraggable2 = value; } }
        public Control ClipboardStorageDraggableSizer { get { return _clipboardStorageDraggableSizer; } set { _clipboardStorageDraggableSizer = value; } }
        public Control ClipboardStorageContainerDraggables { get { return _clipboardStorageContainerDraggables; } set { _clipboardStorageContainerDraggables = value; } }

        /// <summary>
        /// Each repaint draws the fixed text "Click Me!" at (50, 10) using the stored _fontVerdana
        /// and _brushClickMe fields.
        /// </summary>
        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawString("Click Me!", _fontVerdana, _brushClickMe, new Point(50, 10));
        }

    }
}
