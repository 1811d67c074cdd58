/*
 * Drives the 'Create Shapes' window apart from its canvas drawing. InitializeForm creates the
 * drawing helpers and an empty current shape, and the Load handler then flips the top panel. Panel
 * toggles, their twin buttons and menu items all route to the Make...Panel methods, which set
 * panel visibility and button images together. A shape built from the canvas either goes to the
 * 'Shapes' window's scene once per requested copy, or is saved: ShowShapeProperties names it,
 * SaveShapeToUserDefinedList writes its XML file and deletes the old file of a renamed shape, and
 * ReloadUserDefinedList refreshes the matching list, with IsSameFolder used for every path
 * comparison. Scene adds and list reloads happen only after FrmShowShapes has been set.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// The 'Create Shapes' window: its setup, what the main window and the 'Shapes' window ask of it,
    /// the collapsible panels, and taking the built shape to the user defined list or to the scene.
    /// The canvas (points, ellipses, arcs) is in frmCreateShapes.Canvas.cs, the background picture
    /// in frmCreateShapes.Picture.cs.
    /// </summary>
    public partial class frmCreateShapes : AppGeneralForm
    {
        #region Setup

        /// <summary>
        /// Prepares the window; false (with error set) if that failed.
        /// </summary>
        public bool InitializeForm()
        {
            // Every setup step sits inside one try, so a failure in any of them comes back as
            // false with error set instead of being thrown; callers must check the result before
            // using the window.
            try
            {
                gui = new AppGuiFunction();
                _imageHolder = new AppImageHolder();
                _penForLines = new Pen(Color.Blue, 2);
                _receiveInstructionsDelegate = ReceiveInstructionHandler;

                // The current shape starts empty and takes the corner-region checkbox state as it
                // is at setup time.
                _currentShape = new AppShape();
                _currentShape.NeedsRegionForCorner = chkCornerNeedsRegion.Checked;

                // the picture is shown at its real size, so that a point on the canvas is the pixel under it
                pnlCreateNewShape.BackgroundImageLayout = ImageLayout.None;

                // The trial label is shown when either value is the empty string; setup only ever
                // turns it on.
                if ((AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)) ||
                    (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)))
                {
                    TrialLabels(true);
                }
            }
            catch (Exception ex)
            {
                // The exception's stack trace and message go into the details so the handler can
                // show where setup failed.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        private void frmCreateShapes_Load(object sender, EventArgs e)
        {
            // Reusing the toggle handler inverts the top panel's designer visibility on load, so a
            // panel designed as visible opens hidden, and the button images are set to match.
            this.btnSelectShapeLocation_Click(null, null);
        }

        /// <summary>
        /// Instructions sent by other windows (the image rotator redraws the background picture).
        /// </summary>
        public void ReceiveInstructionHandler(string instruction,
                                              object firstParam,
                                              object secondParam,
                                              object thirdParam)
        {
            // Upper-casing makes the comparison ignore case, so "redraw_back_image" also redraws;
            // any other instruction is ignored, and all three parameters are always ignored.
            if (instruction.ToUpper().Equals("REDRAW_BACK_IMAGE"))
            {
                ShowBackgroundImage();
            }
        }

        #endregion

        #region Properties

        public frmMain FrmMainForm
        {
            get { return _frmMainForm; }
            set { _frmMainForm = value; }
        }

        public frmShowShapes FrmShowShapes
        {
            get { return _frmShowShapes; }
            set { _frmShowShapes = value; }
        }

        /// <summary>
        /// Holds the background picture of the canvas.
        /// </summary>
        public AppImageHolder ImageHolder
        {
            get { return _imageHolder; }
        }

        /// <summary>
        /// True while a shape is being built or edited on the canvas.
        /// </summary>
        public bool CreatingNewShape
        {
            get { return _creatingNewShape; }
        }

        /// <summary>
        /// The canvas the shape is built on.
        /// </summary>
        public Panel PnlCreateNewShape
        {
            get { return pnlCreateNewShape; }
        }

        #endregion

        #region Main window calls

        public void TrialLabels(bool visibility)
        {
            lblTrial1.Visible = visibility;
        }

        public void ToolTipsEnable(bool enable)
        {
            toolTip1.Active = enable;
        }

        public void ShowHidePanelsIncludingCollapsible(bool showHide)
        {
            // All three panels are set to the same state, whatever their current visibility.
            MakeTopPanel(showHide);
            MakeBottomPanel(showHide);
            MakeRightSidePanel(showHide);
        }

        #endregion

        #region Collapsible panels

        public void MakeTopPanel(bool visibleHidden)
        {
            pnlTop.Visible = visibleHidden;
            // Both top-panel buttons get the same image index, so the two twins always show the
            // same state.
            btnSelectShapeLocation.ImageIndex = visibleHidden ? 0 : 1;
            btnSelectShapeLocation1.ImageIndex = visibleHidden ? 0 : 1;
        }

        public void MakeBottomPanel(bool visibleHidden)
        {
            pnlBottomCommands.Visible = visibleHidden;
            // Unlike the top panel, the visible state uses index 1 and the hidden state uses index
            // 0.
            btnBottomCommands.ImageIndex = visibleHidden ? 1 : 0;
        }

        public void MakeRightSidePanel(bool visibleHidden)
        {
            pnlRightSideCommands.Visible = visibleHidden;
            btnRightSideCommands.ImageIndex = visibleHidden ? 19 : 18;
            btnRightSideCommands1.ImageIndex = visibleHidden ? 19 : 18;
        }

        private void btnSelectShapeLocation_Click(object sender, EventArgs e)
        {
            // The new state is read from the current visibility, so each click inverts it; the
            // twin button and the Load handler share this path.
            MakeTopPanel(!pnlTop.Visible);
        }

        private void btnSelectShapeLocation1_Click(object sender, EventArgs e)
        {
            btnSelectShapeLocation_Click(sender, e);
        }

        private void btnBottomCommands_Click(object sender, EventArgs e)
        {
            MakeBottomPanel(!pnlBottomCommands.Visible);
        }

        private void toggleBottomPanelStartSweepAngleEtcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item and the button share one handler, so both always toggle the same
            // panel.
            btnBottomCommands_Click(sender, e);
        }

        private void btnRightSideCommands_Click(object sender, EventArgs e)
        {
            MakeRightSidePanel(!pnlRightSideCommands.Visible);
        }

        private void btnRightSideCommands1_Click(object sender, EventArgs e)
        {
            btnRightSideCommands_Click(sender, e);
        }

        private void btnCloseTab_Click(object sender, EventArgs e)
        {
            // Closing only hides the window; the form and its current shape remain for the next
            // time it is shown.
            this.Visible = false;
        }

        private void btnSaveInfo_Click(object sender, EventArgs e)
        {
            // Any failure while showing the help tip is ignored, and the click then does nothing.
            try
            {
                AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, "Press 'New Shape' and click on the canvas to place the points of the shape; drag a point to move it. 'Interrupt Shape' starts a new region of the same shape; 'Add Ellipse' and 'Add Arc' add an ellipse or an arc of the width, height and angles below. Right-click a point for more. 'Finish Shape' ends the shape; 'To User Defined' saves it in the list of the 'Shapes' window and 'Add to Scene' shows it on the screen.", btnSaveInfo, 10000);
            }
            catch
            {
            }
        }

        #endregion

        #region Color of the shapes added to the scene

        private void btnSelectColor_Click(object sender, EventArgs e)
        {
            try
            {
                AppColorOperationsPrimary colorOperations = new AppColorOperationsPrimary();

                // SelectColor returns black both on cancel and on failure, so black is checked
                // against the error number. A canceled selection leaves the button color as it
                // was, and any other non-zero number is reported. Number 0 means the user really
                // chose black, which falls through and is applied.
                Color color = colorOperations.SelectColor();
                if (color == Color.Black)
                {
                    if (colorOperations.Error.ErrorNumber == AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
                    {
                        return;
                    }
                    else if (colorOperations.Error.ErrorNumber != 0)
                    {
                        colorOperations.Error.HandleError(true, false);
                        return;
                    }
                }
                // The button's back color is the color that 'Add to Scene' reads.
                btnSelectColor.BackColor = color;
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT,
                                     ex.StackTrace + " " + ex.Message,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);
                error.HandleError(true, false);
            }
        }

        #endregion

        #region Add the built shape to the scene

        private void btnAddUserDefinedToScene_Click(object sender, EventArgs e)
        {
            try
            {
                AppShape shape = BuildShapeFromCanvas();
                // An empty shape is rejected with a warning before anything reaches the scene.
                if (shape.Points.Count == 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THE_SHAPE_HAS_NO_POINTS,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppDefs.ERROR_GUI_THE_SHAPE_HAS_NO_POINTS_DETAILS,
                                         AppDefs.ERROR_GUI_THE_SHAPE_HAS_NO_POINTS_DETAILS,
                                         AppDefs.ERROR_GUI_THE_SHAPE_HAS_NO_POINTS_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                // Without a 'Shapes' window there is no scene to add to, so the click returns
                // without a message.
                if (_frmShowShapes == null)
                {
                    return;
                }

                Color color = btnSelectColor.BackColor;
                // Casting the boxes' values to int drops any fraction.
                Size size = new Size((int)txtSizeWidth.Value, (int)txtSizeHeight.Value);
                Point location = new Point((int)txtLocationX.Value, (int)txtLocationY.Value);

                // The loop runs from 1 to the copy count inclusive. A count of 3 adds three
                // identical shapes with the same color, size and location, and a count of 0 adds
                // none.
                for (int i = 1; i <= (int)txtAddPredefinedToSceneTimes.Value; i++)
                {
                    // Every copy is passed as a points-defined type with no predefined shape, and
                    // each call gets the same built shape object.
                    _frmShowShapes.AddShapeToScene(null, color, size, location,
                                                   AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DEFINED_BY_POINTS,
                                                   AppDefs.PREDEFINED_SHAPE.NONE, shape);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void addShapeToSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnAddUserDefinedToScene_Click(sender, e);
        }

        #endregion

        #region Shape properties and the user defined list

        private void btnShapeProperties_Click(object sender, EventArgs e)
        {
            try
            {
                // Properties are edited on the current shape, not on a shape built from the
                // canvas.
                ShowShapeProperties(_currentShape);
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SHAPE_PROPERTIES,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SHAPE_PROPERTIES_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SHAPE_PROPERTIES_TEXT);
                error.HandleError(true, false);
            }
        }

        private void shapePropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnShapeProperties_Click(sender, e);
        }

        /// <summary>
        /// Lets the user name the shape and its file (a shape that has a file is edited: it is renamed,
        /// its file written under the new name and the old file removed); true if the user accepted.
        /// </summary>
        private bool ShowShapeProperties(AppShape shape)
        {
            frmShapeProperties frmProperties = new frmShapeProperties();
            AppDefs.SHAPE_PROPERTIES_MODE mode = AppDefs.SHAPE_PROPERTIES_MODE.SHAPES;
            // The old path is kept before the dialog runs because OK overwrites the shape's path,
            // and the old file must still be found so it can be replaced.
            string originalFullFilePath = shape.FullFilePath;

            // Only a shape that already has a file is handed to the dialog for editing; a new
            // shape opens the dialog without one.
            if (!string.IsNullOrEmpty(shape.FullFilePath))
            {
                frmProperties.Shape = shape;
                // The mode is BIG_SHAPES only for the big-shapes folder; a shape in any other
                // folder, including the retrieved-shapes folder, opens in SHAPES mode.
                if (IsSameFolder(Path.GetDirectoryName(shape.FullFilePath), AppCurrentContext.GetInstance().FolderUserDefinedBigShapes))
                {
                    mode = AppDefs.SHAPE_PROPERTIES_MODE.BIG_SHAPES;
                }
            }

            if (!frmProperties.InitializeForm(mode))
            {
                frmProperties.error.HandleError(true, false);
                return false;
            }

            // Cancel, or any result other than OK, leaves the shape unchanged and saves nothing.
            if (frmProperties.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            shape.ShapeName = frmProperties.ShapeNameLabelText;
            shape.FileName = frmProperties.FileName;
            shape.FullFilePath = frmProperties.FullFilePath;
            shape.UniqueIdentifier = frmProperties.UniqueIdentifier;

            // A shape whose old file still exists is saved here, which writes the new file and
            // deletes the old one. A new shape has no old path and is saved by the caller instead.
            if (!string.IsNullOrEmpty(originalFullFilePath) && File.Exists(originalFullFilePath))
            {
                SaveShapeToUserDefinedList(shape, originalFullFilePath);
            }
            return true;
        }

        private void btnAddShape_Click(object sender, EventArgs e)
        {
            try
            {
                AppShape shape = BuildShapeFromCanvas();
                if (shape.Points.Count == 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THE_SHAPE_HAS_NO_POINTS,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppDefs.ERROR_GUI_THE_SHAPE_HAS_NO_POINTS_DETAILS,
                                         AppDefs.ERROR_GUI_THE_SHAPE_HAS_NO_POINTS_DETAILS,
                                         AppDefs.ERROR_GUI_THE_SHAPE_HAS_NO_POINTS_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                // A shape with no file yet must be named first. A shape that already has one is
                // written over its existing path without asking.
                if (string.IsNullOrEmpty(shape.FullFilePath))
                {
                    if (!ShowShapeProperties(shape))
                    {
                        return;
                    }
                }

                SaveShapeToUserDefinedList(shape);
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST_TEXT);
                error.HandleError(true, false);
            }
        }

        private void addShapeToUserDefinedListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnAddShape_Click(sender, e);
        }

        private void SaveShapeToUserDefinedList(AppShape shape)
        {
            // A null replaced path means no file is deleted; the file is only written and its list
            // reloaded.
            SaveShapeToUserDefinedList(shape, null);
        }

        /// <summary>
        /// Writes the shape's file (the folder its properties chose), removes the file it replaces (the old file
        /// of a renamed shape) and reloads those lists of the 'Shapes' window.
        /// </summary>
        private void SaveShapeToUserDefinedList(AppShape shape, string replacedFullFilePath)
        {
            // FullFilePath must be set by now. The folder is created first so that saving into a
            // folder that does not exist yet does not fail.
            string folder = Path.GetDirectoryName(shape.FullFilePath);
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            XmlDocument doc = gui.CreateXMLDocumentForAppShape(shape);
            // The new file is written before the old one is deleted, so if the write throws,
            // nothing has been removed and the old file survives.
            doc.Save(shape.FullFilePath);

            // The comparison works on whole paths, so when a rename keeps the same path (even
            // differing only in letter case) the file just written is not deleted.
            if (!string.IsNullOrEmpty(replacedFullFilePath) && !IsSameFolder(replacedFullFilePath, shape.FullFilePath))
            {
                File.Delete(replacedFullFilePath);
                // When the old file was in another folder, as for a shape moved out of the
                // big-shapes folder, that folder's list is reloaded too so the deleted file
                // disappears from it; the new folder's list is always reloaded last.
                if (!IsSameFolder(Path.GetDirectoryName(replacedFullFilePath), folder))
                {
                    ReloadUserDefinedList(Path.GetDirectoryName(replacedFullFilePath));
                }
            }
            ReloadUserDefinedList(folder);
        }

        /// <summary>
        /// Reloads the list of the 'Shapes' window that shows the shapes of the folder.
        /// </summary>
        private void ReloadUserDefinedList(string folder)
        {
            // Without a 'Shapes' window there is no list to refresh, and the saved file is only on
            // disk.
            if (_frmShowShapes != null)
            {
                AppCurrentContext cc = AppCurrentContext.GetInstance();
                if (IsSameFolder(folder, cc.FolderUserDefinedBigShapes))
                {
                    _frmShowShapes.ListViewBig.Items.Clear();
                    _frmShowShapes.ReadShapesAndShowThemIntoList(AppDefs.SHAPE_PROPERTIES_MODE.BIG_SHAPES);
                }
                else if (IsSameFolder(folder, cc.FolderUserDefinedRetrievedShapes))
                {
                    _frmShowShapes.ListViewRetrieved.Items.Clear();
                    _frmShowShapes.ReadShapesAndShowThemIntoList(AppDefs.SHAPE_PROPERTIES_MODE.RETRIEVED_SHAPES);
                }
                else
                {
                    // Any folder that is neither the big-shapes nor the retrieved-shapes folder is
                    // treated as the ordinary shapes list.
                    _frmShowShapes.ListView1.Items.Clear();
                    _frmShowShapes.ReadShapesAndShowThemIntoList(AppDefs.SHAPE_PROPERTIES_MODE.SHAPES);
                }
            }
        }

        private static bool IsSameFolder(string firstFolder, string secondFolder)
        {
            // Null or empty paths never match, not even each other, so an unset folder setting
            // never selects a list.
            if (string.IsNullOrEmpty(firstFolder) || string.IsNullOrEmpty(secondFolder))
            {
                return false;
            }
            // Both paths are made absolute, trailing separators are trimmed and letter case is
            // ignored, so "C:\Shapes\" and "c:\shapes" match. This works on file paths as well as
            // on folders.
            return Path.GetFullPath(firstFolder).TrimEnd(Path.DirectorySeparatorChar)
                .Equals(Path.GetFullPath(secondFolder).TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase);
        }

        #endregion
    }
}
