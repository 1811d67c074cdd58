/*
 * Turns the shape windows in _referencePoints into exported images and keeps those shapes in step
 * with scene-wide settings. SaveSceneAsImage hides draggable child controls through
 * ShowHideDraggerControls, optionally has each element redraw itself, and ranks the elements by
 * walking the native window Z-order. It then composites their LastDrawnBitmap pixels, using
 * transparency key, region and opacity, into one bitmap that covers their bounding box, and writes
 * it to a file unless a FACEBOOK mode is chosen. SaveBackgroundImage applies the same pixel
 * masking to a single shape, while ApplyFilterToImage, RenderShapesBecauseCornersToggled and
 * MoveAllShapesBy change shapes in place. The two column-click handlers keep separate sort state
 * for listView1 and listViewBig, and both save methods report warnings through the form's error
 * field.
 */
using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using ApplicationGeneral;
using AForge.Imaging.Filters;
using System.IO;

namespace GarmeDor.ScreenShapes
{
    public partial class frmShowShapes : AppGeneralForm
    {
        /// <summary>
        /// Renders every element in _referencePoints into one bitmap sized to their combined
        /// bounding box, stacked by their on-screen Z-order, and returns it to the caller. Returns
        /// null when there are no elements, when the user cancels or an export dialog fails, or
        /// when the box exceeds 32766 pixels on either side. In every mode except FACEBOOK_PUBLISH
        /// and FACEBOOK_PUBLISH_PNG the bitmap is also written to disk.
        /// </summary>
        public Bitmap SaveSceneAsImage(AppDefs.SAVE_SCENE_AS_IMAGE saveSceneAsImageMode)
        {
            CleanUpShapes();

            // The empty check comes after CleanUpShapes, so it tests the list as that call leaves
            // it. With no elements a warning is shown and nothing is rendered.
            if(_referencePoints.Count==0)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_SHAPES_IN_THIS_SCENE,
                    AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THERE_ARE_NO_SHAPES_IN_THIS_SCENE_DETAILS,
                    AppDefs.ERROR_GUI_THERE_ARE_NO_SHAPES_IN_THIS_SCENE_DETAILS,
                    AppDefs.ERROR_GUI_THERE_ARE_NO_SHAPES_IN_THIS_SCENE_TEXT);
                error.HandleError(true,false);
                return null;
            }

            // BMP is the starting format. Only DESKTOP_OR_USER_DEFINED switches to PNG here, and
            // the SCENE_NAME and SELECT_FILE_NAME branches below replace it with the user's
            // choice.
            ImageFormat format = System.Drawing.Imaging.ImageFormat.Bmp;

            if (saveSceneAsImageMode == AppDefs.SAVE_SCENE_AS_IMAGE.DESKTOP_OR_USER_DEFINED)
            {
                format = System.Drawing.Imaging.ImageFormat.Png;
            }

            string folderPath = string.Empty;

            if (saveSceneAsImageMode == AppDefs.SAVE_SCENE_AS_IMAGE.DESKTOP_OR_USER_DEFINED)
            {
                // Desktop mode writes into the user's desktop folder. CreateDirectory does nothing
                // when that folder already exists.
                folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                Directory.CreateDirectory(folderPath);
            }

            if (saveSceneAsImageMode == AppDefs.SAVE_SCENE_AS_IMAGE.SCENE_NAME)
            {
                // SCENE_NAME mode asks for the format first and the folder second. A dialog that
                // fails to initialize, a cancel, an empty folder choice or a folder that does not
                // exist each end the method with null before anything is drawn.
                frmExportSelectImage frmExportImage = new frmExportSelectImage();
                if (!frmExportImage.InitializeForm())
                {
                    frmExportImage.Error.HandleError(true, false);
                    return null;
                }
                frmExportImage.ShowDialog();
                if (!frmExportImage.IsOk)
                {
                    return null;
                }
                format = frmExportImage.ImageFormat;

                folderPath = frmExportImage.BrowserForFolder(string.Empty, "Select folder where to save the image!");
                if (folderPath.Equals(string.Empty))
                {
                    return null;
                }
                if (!Directory.Exists(folderPath))
                {
                    return null;
                }
            }

            string sceneImageName = string.Empty;
            // The file name comes from the current scene's name. A missing scene or an empty name
            // falls back to 'No Scene Name ' plus a fresh GUID, so repeated unnamed exports get
            // distinct names.
            if (FrmMainForm.CurrentScene == null)
            {
                sceneImageName = "No Scene Name " + Guid.NewGuid().ToString();
            }
            else
            {
                sceneImageName = FrmMainForm.CurrentScene.SceneName;
                if (sceneImageName.Equals(string.Empty))
                {
                    sceneImageName = "No Scene Name " + Guid.NewGuid().ToString();
                }
            }

            string fileToBeSavedIn = string.Empty; // when saveing using my dialog

            if (saveSceneAsImageMode == AppDefs.SAVE_SCENE_AS_IMAGE.SELECT_FILE_NAME)
            {
                // SELECT_FILE_NAME mode takes the full path from a save dialog with an all-files
                // filter, and cancelling returns null. The path is used exactly as typed, and its
                // suffix later decides the format.
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Filter = "All files(*.*)|*.*";
                saveFile.FilterIndex = 0;
                saveFile.RestoreDirectory = true;
                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    fileToBeSavedIn = saveFile.FileName;
                }
                else
                {
                    return null;
                }
            }

            // The scene name is passed through GetSafeFileNameFromFileName. If that leaves
            // nothing, the GUID fallback is used again, so Path.Combine always receives a
            // non-empty file name.
            string imageFileNameWithOutExtension = AppFileOperations.GetSafeFileNameFromFileName(sceneImageName);
            if (imageFileNameWithOutExtension.Equals(string.Empty))
            {
                imageFileNameWithOutExtension = "No Scene Name " + Guid.NewGuid().ToString();
            }

            // In the FACEBOOK modes folderPath is still empty here, so the name carries no folder;
            // those modes never reach the Save call.
            string imageFileName = Path.Combine(folderPath, imageFileNameWithOutExtension);

            if (saveSceneAsImageMode == AppDefs.SAVE_SCENE_AS_IMAGE.SELECT_FILE_NAME)
            {
                imageFileName = fileToBeSavedIn;
            }

            if (saveSceneAsImageMode == AppDefs.SAVE_SCENE_AS_IMAGE.SCENE_NAME)
            {
                // The extension follows the format returned by the export dialog, and '.bmp' is
                // used for any format not listed.
                if (format == System.Drawing.Imaging.ImageFormat.Bmp)
                {
                    imageFileName += ".bmp";
                }
                else if (format == System.Drawing.Imaging.ImageFormat.Jpeg)
                {
                    imageFileName += ".jpg";
                }
                else if (format == System.Drawing.Imaging.ImageFormat.Png)
                {
                    imageFileName += ".png";
                }
                else if (format == System.Drawing.Imaging.ImageFormat.Tiff)
                {
                    imageFileName += ".tiff";
                }
                else
                {
                    imageFileName += ".bmp";
                }
            }
            else if (saveSceneAsImageMode == AppDefs.SAVE_SCENE_AS_IMAGE.DESKTOP_OR_USER_DEFINED)
            {
                imageFileName += ".png";
            }
            else if (saveSceneAsImageMode == AppDefs.SAVE_SCENE_AS_IMAGE.SELECT_FILE_NAME)
            {
                imageFileName = fileToBeSavedIn;
                // The suffix test is case-insensitive and does not look for a dot. For example,
                // 'scene.Jpeg' gives JPEG and 'scene.tif' gives TIFF, while a path with no
                // recognised suffix such as 'scene' is written as BMP and no extension is added.
                if (imageFileName.ToUpper().EndsWith("BMP"))
                {
                    format = System.Drawing.Imaging.ImageFormat.Bmp;
                }
                else if (imageFileName.ToUpper().EndsWith("JPG"))
                {
                    format = System.Drawing.Imaging.ImageFormat.Jpeg;
                }
                else if (imageFileName.ToUpper().EndsWith("JPEG"))
                {
                    format = System.Drawing.Imaging.ImageFormat.Jpeg;
                }
                else if (imageFileName.ToUpper().EndsWith("PNG"))
                {
                    format = System.Drawing.Imaging.ImageFormat.Png;
                }
                else if (imageFileName.ToUpper().EndsWith("TIFF"))
                {
                    format = System.Drawing.Imaging.ImageFormat.Tiff;
                }
                else if (imageFileName.ToUpper().EndsWith("TIF"))
                {
                    format = System.Drawing.Imaging.ImageFormat.Tiff;
                }
                else
                {
                    format = System.Drawing.Imaging.ImageFormat.Bmp;
                }
            }

            //--------------------------------------------
            //make all dragger windows background color visible
            //render shapes and save the image
            //--------------------------------------------

            foreach (Control draggerControl in this._referencePoints) // control could be also a frmElement
            {
                // Null or disposed entries are skipped. For the rest,
                // ShowHideDraggerControls(false) hides the qualifying child controls before the
                // optional redraw below, and the pass after it shows the same controls again, so
                // the on-screen state is put back.
                if (draggerControl != null)
                {
                    if (!draggerControl.IsDisposed)
                    {
                        ShowHideDraggerControls(draggerControl, false);
                    }
                }
            }

            // Only when ShowWinFormsControlsInSnapshots is on does each live element repaint
            // itself and merge its controls into LastDrawnBitmap, which the composition below
            // reads. Otherwise the LastDrawnBitmap from earlier draws is used as it is.
            if (ApplicationGeneral.AppCurrentContext.GetInstance().ShowWinFormsControlsInSnapshots == true)
            {
                foreach (frmElementDragger frmElement in this._referencePoints) // control could be also a frmElement
                {
                    if (frmElement != null)
                    {
                        if (!frmElement.IsDisposed)
                        {
                            frmElement.DrawOnForm();
                            frmElement.ApplyControlsInLastDrawnBitmap();
                        }
                    }
                }
            }

            foreach (Control draggerControl in this._referencePoints) // control could be also a frmElement
            {
                if (draggerControl != null)
                {
                    if (!draggerControl.IsDisposed)
                    {
                        ShowHideDraggerControls(draggerControl, true);
                    }
                }
            }

            // The first live element anchors the Z-order walk. It gets ZOrder 0, and the walks
            // below number the other elements relative to it.
            frmElementDragger frmElementFirst = null;
            foreach (frmElementDragger frmElement in this._referencePoints)
            {
                if (frmElement != null)
                {
                    if (!frmElement.IsDisposed)
                    {
                        frmElementFirst = frmElement;
                        break;
                    }
                }
            }

            int maxCycles = 2000; //I don't know why pu this as limit but this works
            int zOrderBottomToTop = 0;
            int zOrderTopToBottom = 0;

            frmElementFirst.ZOrder = 0;

            IntPtr hWnd = frmElementFirst.Handle;
            //zOrderBottomToTop
            for (int i=0;i<maxCycles;i++)
            {
                // GW_HWNDNEXT steps to the window below the current one. Only steps that land on
                // an element's handle use up a number, so elements get -10, -20 and so on going
                // down, and any other windows in between are passed over. The walk stops at a zero
                // handle or after maxCycles steps.
                hWnd = winapi.GetWindow(hWnd, winapi.GetWindow_Cmd.GW_HWNDNEXT);
                if (hWnd.ToString().Equals("0"))
                {
                    break;
                }
             
                foreach (frmElementDragger frmElement in this._referencePoints)
                {
                    IntPtr currentWindow = frmElement.Handle;
                    if (currentWindow.ToString().ToUpper().Equals(hWnd.ToString().ToUpper()))
                    {
                        zOrderBottomToTop -= 10;
                        frmElement.ZOrder = zOrderBottomToTop;
                    }
                }
            }

            hWnd = frmElementFirst.Handle;
            //zOrderTopToBottom
            for(int i=0;i<maxCycles;i++)
            {
                // GW_HWNDPREV walks upward from the anchor, numbering the elements above it +10,
                // +20 and so on. For example, if B lies just below anchor A and C just above it,
                // then B=-10, A=0 and C=+10, and the ascending sort below draws B, then A, then C,
                // so the topmost window is painted last.
                hWnd = winapi.GetWindow(hWnd, winapi.GetWindow_Cmd.GW_HWNDPREV);
                if (hWnd.ToString().Equals("0"))
                {
                    break;
                }
                foreach (frmElementDragger frmElement in this._referencePoints)
                {
                    if (frmElement.Handle.ToString().ToUpper().Equals(hWnd.ToString().ToUpper()))
                    {
                        zOrderTopToBottom += 10;
                        frmElement.ZOrder = zOrderTopToBottom;
                    }
                }
            }

            
            // The bounding box is in screen coordinates and starts from extreme values, so the
            // first element sets all four bounds. For example, an element at (100,50) sized
            // 200x100 and one at (250,120) sized 100x100 give minX=100, minY=50, maxX=350 and
            // maxY=220, so the output bitmap is 250x170.
            int minX = Int32.MaxValue;
            int minY = Int32.MaxValue;
            int maxX = Int32.MinValue;
            int maxY = Int32.MinValue;
            //-------------------------------------------
            //clean the shapes first
            //-------------------------------------------
            CleanUpShapes();

            foreach (frmElementDragger formElement in this._referencePoints)
            {
                if (maxX < formElement.Location.X + formElement.Size.Width)
                {
                    maxX = formElement.Location.X + formElement.Size.Width;
                }
                if (maxY < formElement.Location.Y + formElement.Size.Height)
                {
                    maxY = formElement.Location.Y + formElement.Size.Height;
                }
                if (minX > formElement.Location.X)
                {
                    minX = formElement.Location.X;
                }
                if (minY > formElement.Location.Y)
                {
                    minY = formElement.Location.Y;
                }
            }

            int destWidth = maxX - minX;
            int destHeight = maxY - minY;

            bool result = true;
            // A width or height above 32766 is refused with a warning and null, before any Bitmap
            // is allocated.
            if (destWidth > 32766)
            {
                result = false;
            }

            if (destHeight > 32766)
            {
                result = false;
            }

            if (!result)
            {
                error = new AppError(AppDefs.ERROR_GUI_BITMAP_SIZE_IS_GRATER_THAN_THE_MAXIMUM_ALLOWED,
                    AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_BITMAP_SIZE_IS_GRATER_THAN_THE_MAXIMUM_ALLOWED_DETAILS,
                    AppDefs.ERROR_GUI_BITMAP_SIZE_IS_GRATER_THAN_THE_MAXIMUM_ALLOWED_DETAILS,
                    AppDefs.ERROR_GUI_BITMAP_SIZE_IS_GRATER_THAN_THE_MAXIMUM_ALLOWED_TEXT);
                error.HandleError(true,false);
                return null;
            }

            // The canvas is filled with Transparent, so areas that no element covers stay
            // transparent in formats with an alpha channel, such as PNG.
            Bitmap outputBitmap = new Bitmap(destWidth, destHeight);

            Graphics graphics = Graphics.FromImage(outputBitmap);
            graphics.FillRectangle(Brushes.Transparent, new Rectangle(0, 0, destWidth, destHeight));

            //----------------------------------------------------------------
            //go thru current window top to bottom
            //the right thing to do here is actually analyze if form1 when over other form BUT form 2 may when over form 1 this
            //analysis can easily be done in the shape class BUT it may not be worth as i will draw first bottom to top
            //and then top to bottom in the image the better effect could be achieved

            List<frmElementDragger> listOfDraggers = new List<frmElementDragger>(this._referencePoints);
            // A copy of the list is sorted by ascending ZOrder, so lower windows are drawn first
            // and higher ones paint over them. _referencePoints itself keeps its own order.
            listOfDraggers.Sort(delegate(frmElementDragger first, frmElementDragger second) { return first.ZOrder.CompareTo(second.ZOrder); });

            foreach (frmElementDragger formElement in listOfDraggers)
            {
                // An element is composed only when both ActiveLicenseKey and PrimaryA are
                // non-empty, or when the element is at most 150 by 150 pixels. Any other element
                // is left out, so its area shows whatever lies beneath it or stays transparent.
                if ((!ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) && !AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)) || ((formElement.Width <= 150) && (formElement.Height <= 150)))
                {
                    //we do not need to filter these as those stuff will not be filtered, AND the element must be transparent
                    Bitmap tmpBitmap = new Bitmap(formElement.Width, formElement.Height);
                    // LastDrawnBitmap is rescaled to the element's current size, so pixel (i, j)
                    // lines up with the same point of the element's Region.
                    Bitmap drawgingBitmap = new Bitmap(formElement.LastDrawnBitmap, new Size(formElement.Width, formElement.Height));
                    Graphics tmpGraphics = Graphics.FromImage(tmpBitmap);
                    tmpGraphics.FillRectangle(Brushes.Transparent, new Rectangle(0, 0, tmpBitmap.Width, tmpBitmap.Height));

                    // Opacity is clamped into 0..1 before it sets alpha below, and the clamped
                    // value is written back to the element itself.
                    if (formElement.Opacity > 1)
                    {
                        formElement.Opacity = 1.0;
                    }
                    else if (formElement.Opacity < 0)
                    {
                        formElement.Opacity = 0.0;
                    }

                    for (int i = 0; i < tmpBitmap.Width; i++)
                    {
                        for (int j = 0; j < tmpBitmap.Height; j++)
                        {
                            // For each pixel, one that matches TransparencyKey in all four
                            // channels becomes transparent and skips the region test. Otherwise a
                            // pixel inside Region, or any pixel when Region is null, is copied,
                            // and pixels outside Region become transparent.
                            if (formElement.IsTransparencyKey)
                            {
                                Color actualColor = drawgingBitmap.GetPixel(i, j);
                                if (actualColor.A == formElement.TransparencyKey.A)
                                {
                                    if (actualColor.R == formElement.TransparencyKey.R)
                                    {
                                        if (actualColor.G == formElement.TransparencyKey.G)
                                        {
                                            if (actualColor.B == formElement.TransparencyKey.B)
                                            {
                                                tmpBitmap.SetPixel(i, j, Color.Transparent); //transparent can also be set like this Color.FromArgb(0, 0, 0, 0)
                                                continue;
                                            }
                                        }
                                    }
                                }
                            }

                            if (formElement.Region == null || formElement.Region.IsVisible(new Point(i, j)))
                            {
                                Color newColor = drawgingBitmap.GetPixel(i, j);
                                if (formElement.Opacity != 1)
                                {
                                    // Partial opacity replaces the pixel's alpha rather than
                                    // scaling it. For example, Opacity 0.5 gives alpha (int)127.5
                                    // = 127 whatever the source alpha was.
                                    newColor = Color.FromArgb((int)(formElement.Opacity * 255), newColor);
                                }
                                tmpBitmap.SetPixel(i, j, newColor);
                            }
                            else
                            {
                                tmpBitmap.SetPixel(i, j, Color.Transparent);
                            }
                        }
                    }

                    tmpGraphics.Dispose();

                    // Each element lands at its offset from the bounding box corner. For example,
                    // an element at (250,120) with min (100,50) is drawn at (150,70).
                    graphics.DrawImage(tmpBitmap, new Point(formElement.Location.X - minX, formElement.Location.Y - minY));
                }
            }

            graphics.Dispose();
            //----------------------------------------------------------------

            if (saveSceneAsImageMode == AppDefs.SAVE_SCENE_AS_IMAGE.FACEBOOK_PUBLISH_PNG)
            {
                format = System.Drawing.Imaging.ImageFormat.Png;
            }

            // Both FACEBOOK modes skip the file and only return the bitmap. Every other mode saves
            // to imageFileName in the format settled above.
            if ((saveSceneAsImageMode != AppDefs.SAVE_SCENE_AS_IMAGE.FACEBOOK_PUBLISH) && (saveSceneAsImageMode != AppDefs.SAVE_SCENE_AS_IMAGE.FACEBOOK_PUBLISH_PNG))
            {
                outputBitmap.Save(imageFileName, format);
            }

            return outputBitmap;
        }

        /// <summary>
        /// Sets Visible on the ucDraggableWinFormsUserControl children of startControl. A draggable
        /// child holding exactly one control is toggled directly. For a draggable child with any
        /// other count, its IMyControl children are searched: each of their children is recursed
        /// into and, if it is a draggable holding exactly one control, toggled too. Children of
        /// other types are not visited, and a draggable holding more than one control is not itself
        /// toggled.
        /// </summary>
        public void ShowHideDraggerControls(Control startControl, bool showHide)
        {
            foreach (Control currentControl in startControl.Controls)
            {
                if (currentControl is ucDraggableWinFormsUserControl)
                {
                    if (currentControl.Controls.Count == 1) //every user control should always contains 1 control in it unless it has doesn't have a control in it i guess
                    {
                        currentControl.Visible = showHide;
                    }
                    else
                    {
                        foreach (Control tmpControl in currentControl.Controls)
                        {
                            if (tmpControl is IMyControl)
                            {
                                foreach (Control tmpSubControl in tmpControl.Controls)
                                {
                                    ShowHideDraggerControls(tmpSubControl, showHide);

                                    if (tmpSubControl is ucDraggableWinFormsUserControl)
                                    {
                                        if (tmpSubControl.Controls.Count == 1) //every user control should always contains 1 control in it unless it has doesn't have a control in it i guess
                                        {
                                            tmpSubControl.Visible = showHide;
                                        }
                                    }
                                } //display the sub controls inside
                            }
                        }
                    }
                }
            }
        }

        //--------------------------------------------------------
        //starts from screen
        //--------------------------------------------------------
        public frmScenes FrmScenes
        {
            get
            {
                return _frmScenes;
            }
            set
            {
                _frmScenes=value;
            }
        }
        //--------------------------------------------------------
        //ends from screen
        //--------------------------------------------------------


        public List<frmElementDragger> ReferencePoints
        {
            // This is the same list that SaveSceneAsImage, MoveAllShapesBy and the other methods
            // iterate, so assigning it replaces the list they all use.
            get
            {
                return _referencePoints;
            }
            set
            {
                _referencePoints=value;
            }
        }

        /// <summary>
        /// Rebuilds every element's Region after the HasCorners setting changes, passing the
        /// current HasCorners value and false each time. Elements with PREDEFINED_SHAPE.NONE
        /// rebuild from their custom shape, and all others rebuild from their predefined shape.
        /// </summary>
        public void RenderShapesBecauseCornersToggled()
        {
            CleanUpShapes();
            bool hasCorners = ApplicationGeneral.AppCurrentContext.GetInstance().HasCorners;
            foreach (frmElementDragger frmElement in _referencePoints)
            {
                if (frmElement.PredefinedShape == AppDefs.PREDEFINED_SHAPE.NONE)
                {
                    frmElement.BuildRegionFromCustomeShape(hasCorners, false);
                }
                else
                {
                    frmElement.BuildRegionFromPredefinedShape(frmElement.PredefinedShape, hasCorners, false);
                }
            }
        }

        /// <summary>
        /// Shifts every element by the same offset. For example, deltaX -5 and deltaY 10 move
        /// (100,50) to (95,60), so relative positions, and therefore the size of the export
        /// bounding box, do not change.
        /// </summary>
        public void MoveAllShapesBy(int deltaX, int deltaY)
        {
            foreach (frmElementDragger frmElement in _referencePoints)
            {
                frmElement.Location = new Point(frmElement.Location.X + deltaX, frmElement.Location.Y + deltaY);
            }
        }

        public void PublishOnFacebook(Bitmap bitmap)
        {
        }

        /// <summary>
        /// Encodes the bitmap in the given format into a MemoryStream and returns the encoded
        /// bytes; the bitmap itself is not changed.
        /// </summary>
        public byte[] GetBytesFromImage(Bitmap bitmap, ImageFormat imageFormat)
        {
            byte[] retval;

            System.IO.MemoryStream ms = new MemoryStream();
            bitmap.Save(ms, imageFormat);
            retval= ms.ToArray();

            return retval;
        }

        //----------------------------------------
        //starts from C Sharp Windows
        //----------------------------------------
        public ISocialSiteIntegration FacebookSocialIntegration
        {
            get
            {
                return _facebookSocialIntegration;
            }
            set
            {
                _facebookSocialIntegration=value;
            }
        }
        //----------------------------------------
        //ends from C Sharp Windows
        //----------------------------------------

        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Every header first gets image 30 and the clicked one 29, and then the branch below
            // sets its final image. Clicking the current sort column flips the order: ascending
            // becomes descending and keeps 29, while descending returns to ascending with 28.
            // Clicking another column makes it the sort column, ascending, with 28. Any exception
            // is caught and discarded.
            try
            {
                foreach (ColumnHeader columnHeader in listView1.Columns)
                {
                    columnHeader.ImageIndex = 30;
                }

                listView1.Columns[e.Column].ImageIndex = 29;

                if (e.Column == lvwShapesColumnSorter.SortColumn)
                {
                    // Reverse the current sort direction for this column.
                    if (lvwShapesColumnSorter.Order == System.Windows.Forms.SortOrder.Ascending)
                    {
                        lvwShapesColumnSorter.Order = System.Windows.Forms.SortOrder.Descending;
                        listView1.Columns[e.Column].ImageIndex = 29;
                    }
                    else
                    {
                        lvwShapesColumnSorter.Order = System.Windows.Forms.SortOrder.Ascending;
                        listView1.Columns[e.Column].ImageIndex = 28;
                    }
                }
                else
                {
                    // Set the column number that is to be sorted; default to ascending.
                    lvwShapesColumnSorter.SortColumn = e.Column;
                    lvwShapesColumnSorter.Order = System.Windows.Forms.SortOrder.Ascending;
                    listView1.Columns[e.Column].ImageIndex = 28;
                }

                // Perform the sort with these new sort options.
                listView1.Sort();
            }
            catch
            {
            }
        }

        private void listViewBig_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // This uses the same header-image and sort-toggle logic as listView1_ColumnClick, but
            // with lvwShapesColumnSorterBig, so the two lists keep separate sort states.
            try
            {
                foreach (ColumnHeader columnHeader in listViewBig.Columns)
                {
                    columnHeader.ImageIndex = 30;
                }
                listViewBig.Columns[e.Column].ImageIndex = 29;

                if (e.Column == lvwShapesColumnSorterBig.SortColumn)
                {
                    // Reverse the current sort direction for this column.
                    if (lvwShapesColumnSorterBig.Order == System.Windows.Forms.SortOrder.Ascending)
                    {
                        lvwShapesColumnSorterBig.Order = System.Windows.Forms.SortOrder.Descending;
                        listViewBig.Columns[e.Column].ImageIndex = 29;
                    }
                    else
                    {
                        lvwShapesColumnSorterBig.Order = System.Windows.Forms.SortOrder.Ascending;
                        listViewBig.Columns[e.Column].ImageIndex = 28;
                    }
                }
                else
                {
                    // Set the column number that is to be sorted; default to ascending.
                    lvwShapesColumnSorterBig.SortColumn = e.Column;
                    lvwShapesColumnSorterBig.Order = System.Windows.Forms.SortOrder.Ascending;
                    listViewBig.Columns[e.Column].ImageIndex = 28;
                }

                // Perform the sort with these new sort options.
                listViewBig.Sort();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turns all tooltips of toolTip1 on or off together.
        /// </summary>
        public void ToolTipsEnable(bool enable)
        {
            toolTip1.Active=enable;
        }

        /// <summary>
        /// Runs the filter through gui.FilterImage. When the returned error is null and a bitmap
        /// comes back, that bitmap is stored as both the original and the filtered image of the
        /// shape, an AppImageHolder is created if the shape has none, and ApplyPropertiesOnce(0, 0)
        /// is called. An error with a non-zero number is reported, and the shape is left unchanged.
        /// </summary>
        public void ApplyFilterToImage(frmElementDragger duplicatedShape,IFPFilter iFilter)
        {
            AppError error;
            Bitmap retval = gui.FilterImage(duplicatedShape, iFilter, out error);
            if (error != null)
            {
                if (error.ErrorNumber != 0)
                {
                    error.HandleError(true, false);
                    return;
                }
            }
            else
            {
                if (retval != null)
                {
                    if (duplicatedShape.ImageHolder == null)
                    {
                        duplicatedShape.ImageHolder = new AppImageHolder();
                    }
                    duplicatedShape.ImageHolder.SetImage(retval);
                    duplicatedShape.ImageHolder.SetFilteredImage(retval);
                    duplicatedShape.ApplyPropertiesOnce(0, 0);
                }
            }
        }

        /// <summary>
        /// Saves one shape's background image to a file the user picks. ORIGINAL writes GetImage,
        /// FILTERED writes GetFilteredImage, and FILTERED_WITH_REGION_AND_TRANSPARENCY_KEY writes
        /// LastDrawnBitmap masked the same way SaveSceneAsImage masks elements. A missing holder,
        /// or a missing image for the chosen mode, shows a warning, and exceptions during saving
        /// are reported with their message and stack trace.
        /// </summary>
        public void SaveBackgroundImage(AppDefs.SAVE_BACKGROUND_IMAGE_MODE saveMode, frmElementDragger shape)
        {
            try
            {
                bool hasOk = true;
                if (shape.ImageHolder == null)
                {
                    hasOk = false;
                }

                if (hasOk == false)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT,
                        AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                if (saveMode == AppDefs.SAVE_BACKGROUND_IMAGE_MODE.ORIGINAL)
                {
                    if (shape.ImageHolder.GetImage() == null)
                    {
                        hasOk = false;
                    }
                }
                else if ((saveMode == AppDefs.SAVE_BACKGROUND_IMAGE_MODE.FILTERED) || (saveMode == AppDefs.SAVE_BACKGROUND_IMAGE_MODE.FILTERED_WITH_REGION_AND_TRANSPARENCY_KEY))
                {
                    if (shape.ImageHolder.GetFilteredImage() == null)
                    {
                        hasOk = false;
                    }
                }

                if (hasOk == false)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT,
                        AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_PRESENT_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Filter = "All files(*.*)|*.*";
                saveFile.FilterIndex = 0;
                saveFile.RestoreDirectory = true;

                string newFileName = string.Empty;

                // Cancelling the dialog or returning an empty name ends the method without a
                // message.
                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    if (!saveFile.FileName.Equals(string.Empty))
                    {
                        newFileName = saveFile.FileName;
                        System.Drawing.Imaging.ImageFormat newFormat = System.Drawing.Imaging.ImageFormat.Bmp;
                        // The format comes from the suffix, case-insensitive: JPG or JPEG gives
                        // JPEG, TIFF or TIF gives TIFF, and PNG gives PNG. Anything else, such as
                        // 'background.gif' or a name with no extension, is written as BMP.
                        if ((newFileName.ToUpper().EndsWith("JPG")) || (newFileName.ToUpper().EndsWith("JPEG")))
                        {
                            newFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                        }
                        else
                            if ((newFileName.ToUpper().EndsWith("TIFF")) || (newFileName.ToUpper().EndsWith("TIF")))
                            {
                                newFormat = System.Drawing.Imaging.ImageFormat.Tiff;
                            }
                            else
                                if (newFileName.ToUpper().EndsWith("PNG"))
                                {
                                    newFormat = System.Drawing.Imaging.ImageFormat.Png;
                                }

                        if (saveMode == AppDefs.SAVE_BACKGROUND_IMAGE_MODE.ORIGINAL)
                        {
                            // ORIGINAL and FILTERED save the stored bitmap directly, at its own
                            // size, in the format chosen from the suffix.
                            shape.ImageHolder.GetImage().Save(newFileName, newFormat);
                        }
                        else if (saveMode == AppDefs.SAVE_BACKGROUND_IMAGE_MODE.FILTERED)
                        {
                            shape.ImageHolder.GetFilteredImage().Save(newFileName, newFormat);
                        }
                        else if (saveMode == AppDefs.SAVE_BACKGROUND_IMAGE_MODE.FILTERED_WITH_REGION_AND_TRANSPARENCY_KEY)
                        {
                            // The masked mode writes a file only when the shape has a
                            // LastDrawnBitmap; otherwise nothing is saved and no message appears.
                            // Pixels get the same key, region and opacity treatment as in
                            // SaveSceneAsImage, so a shape at 0.25 opacity gives alpha (int)63.75
                            // = 63 on every visible pixel.
                            if (shape.LastDrawnBitmap != null)
                            {
                                Bitmap srcBitmap = shape.ImageHolder.GetFilteredImage();

                                Bitmap tmpBitmap = new Bitmap(shape.Width, shape.Height);
                                Bitmap drawgingBitmap = new Bitmap(shape.LastDrawnBitmap, new Size(shape.Width, shape.Height));
                                Graphics tmpGraphics = Graphics.FromImage(tmpBitmap);
                                tmpGraphics.FillRectangle(Brushes.Transparent, new Rectangle(0, 0, tmpBitmap.Width, tmpBitmap.Height));

                                if (shape.Opacity > 1)
                                {
                                    shape.Opacity = 1.0;
                                }
                                else if (shape.Opacity < 0)
                                {
                                    shape.Opacity = 0.0;
                                }

                                for (int i = 0; i < tmpBitmap.Width; i++)
                                {
                                    for (int j = 0; j < tmpBitmap.Height; j++)
                                    {
                                        if (shape.IsTransparencyKey)
                                        {
                                            Color actualColor = drawgingBitmap.GetPixel(i, j);
                                            if (actualColor.A == shape.TransparencyKey.A)
                                            {
                                                if (actualColor.R == shape.TransparencyKey.R)
                                                {
                                                    if (actualColor.G == shape.TransparencyKey.G)
                                                    {
                                                        if (actualColor.B == shape.TransparencyKey.B)
                                                        {
                                                            tmpBitmap.SetPixel(i, j, Color.Transparent); //transparent can also be set like this Color.FromArgb(0, 0, 0, 0)
                                                            continue;
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        if (shape.Region == null || shape.Region.IsVisible(new Point(i, j)))
                                        {
                                            Color newColor = drawgingBitmap.GetPixel(i, j);
                                            if (shape.Opacity != 1)
                                            {
                                                newColor = Color.FromArgb((int)(shape.Opacity * 255), newColor);
                                            }
                                            tmpBitmap.SetPixel(i, j, newColor);
                                        }
                                        else
                                        {
                                            tmpBitmap.SetPixel(i, j, Color.Transparent);
                                        }
                                    }
                                }

                                tmpGraphics.Dispose();

                                // The masked result is saved at the shape's current width and
                                // height, because LastDrawnBitmap was rescaled to that size above.
                                tmpBitmap.Save(newFileName, newFormat);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }
    }
}
