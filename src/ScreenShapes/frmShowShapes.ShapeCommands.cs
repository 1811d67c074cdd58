/*
 * Handles the shape window's commands: opening the window, picking a color, checking or unchecking
 * every shape option, and adding, deleting, reloading and editing the shapes listed on whichever
 * of three tabs is active. It also toggles floating color and font pickers. Each list command
 * first maps the active tab to its ListView and works only on that list's items, whose Tag holds
 * an ApplicationWrapper.AppShape. The shape last reported through ShapeClicked is kept in
 * _lastClickedShape, and the picker event handlers apply their changes to that one shape. Bulk
 * methods walk _referencePoints, the collection of element dragger forms, to close, lay out,
 * recolor, fade, retexture or make clickable the shapes in it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;

namespace GarmeDor.ScreenShapes
{
    public partial class frmShowShapes : PrimaryProjects.AppGeneralForm
    {
        /// <summary>
        /// Keeps one window in _frmShowShapes: it builds, initializes and shows a new one when the
        /// field is null or the stored form has been disposed. Otherwise it only brings the
        /// existing form to the front. Any failure is wrapped in an AppError and reported instead
        /// of being thrown.
        /// </summary>
        public void ShowShapesForm()
        {
            try
            {
                // A closed form stays referenced but is disposed, so IsDisposed decides between
                // rebuilding and reusing.
                if (_frmShowShapes != null) // Has already been opened, so we only rebuild it if it was disposed.
                {
                    if (_frmShowShapes.IsDisposed)
                    {
                        _frmShowShapes = new frmShowShapes();
                        // InitializeForm runs before Show so the form is set up by the time it
                        // first appears.
                        _frmShowShapes.InitializeForm();
                        _frmShowShapes.Show();
                        _frmShowShapes.SendToBack();
                        _frmShowShapes.BringToFront();
                    }
                    _frmShowShapes.BringToFront();
                }
                else
                {
                    _frmShowShapes = new frmShowShapes();
                    _frmShowShapes.InitializeForm();
                    _frmShowShapes.Show();
                    _frmShowShapes.SendToBack();
                    _frmShowShapes.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // The exception message and stack trace are joined with a space and passed as the
                // error's detail text.
                error = new PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_DETAILS,
                    ex.Message +" "+ ex.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Opens up a dialog for the user to choose a color
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectColor_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectColor returns Color.Black both for a real choice of black and when it
                // fails or is canceled, so the Error object has to be read to tell these cases
                // apart.
                PrimaryProjects.AppColorOperationsPrimary colorOperations = new PrimaryProjects.AppColorOperationsPrimary();

                Color color = colorOperations.SelectColor();
                // Only a black result needs checking. Any other color is applied to the button at
                // once.
                if (color == Color.Black)
                {
                    if (colorOperations.Error.ErrorNumber == PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
                    {
                        // Canceled pressed, no need to do anything
                        return;
                    }
                    else
                    {
                        // A black result with ErrorNumber 0 is a genuine choice of black, and it
                        // falls through to be applied below. A non-zero number other than cancel
                        // is reported, and the button keeps its old color.
                        if (colorOperations.Error.ErrorNumber != 0)
                        {
                            colorOperations.Error.HandleError(true, false);
                            return;
                        }
                    }

                }
                // The button's BackColor doubles as the chosen color, and
                // btnAddUserDefinedToScene_Click later reads it from there.
                btnSelectColor.BackColor = color;
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT,
                    ex.StackTrace + " " + ex.Message,
                    PrimaryProjects.AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);
                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Will check all shapes that can be shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Passing true sets Checked on all the shape options that SelectAll lists.
            SelectAll(true);
        }

        /// <summary>
        /// Sets the Checked state of the 26 shape option controls listed below to the given value.
        /// btnSelectAll_Click passes true and btnDeselectAll_Click passes false.
        /// </summary>
        public void SelectAll(bool check) {
            rdoCircle.Checked = check;
            rdoEmptyCircle.Checked = check;
            rdoEllipse.Checked = check;
            rdoEmptyEllipse.Checked = check;
            rdoRectangle.Checked = check;
            rdoEmptyRectangle.Checked = check;
            rdoRhombus.Checked = check;
            rdoEmptyRhombus.Checked = check;
            rdoTriangleUp.Checked = check;
            rdoEmptyTriangleUp.Checked = check;
            rdoTriangleDown.Checked = check;
            rdoEmptyTriangleDown.Checked = check;
            rdoTriangleLeft.Checked = check;
            rdoEmptyTriangleLeft.Checked = check;
            rdoTriangleRight.Checked = check;
            rdoEmptyTriangleRight.Checked = check;
            rdoVerticalLines.Checked = check;
            rdoHorizontalLines.Checked = check;
            rdoParallelogram.Checked = check;
            rdoTrapezoid.Checked = check;
            rdoParallelogramDown.Checked =  check;
            rdoParallelogramLeft.Checked = check;
            rdoParallelogramUp.Checked = check;
            rdoTrapezoidDown.Checked = check;
            rdoTrapezoidLeft.Checked = check;
            rdoTrapezoidRight.Checked = check;
        }

        /// <summary>
        /// Will uncheck all shapes that can be shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            // Passing false clears every shape option that SelectAll lists.
            SelectAll(false);
        }

        private void btnFinishShape_Click(object sender, EventArgs e)
        {

        }

        private void btnNewShape_Click(object sender, EventArgs e)
        {


        }

        private void pnlCreateNewShape_Click(object sender, EventArgs e)
        {

        }

        public void draggablePoint_Move(object sender, EventArgs e)
        {

        }

        public void draggablePoint_Click(object sender, EventArgs e)
        {

        }

        private void pnlCreateNewShape_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Adds the shapes selected in the current list to the scene
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddUserDefinedToScene_Click(object sender, EventArgs e)
        {
            try
            {
                // Maps the active tab to its list: tabPage2 gives listViewBig, tabPage3 gives
                // lstViewOnline, and any other tab falls back to listView1.
                ListView lstView = listView1;
                if (tabShapes.SelectedTab == tabPage2)
                {
                    lstView = listViewBig;
                }
                else
                    if (tabShapes.SelectedTab == tabPage3)
                    {
                        lstView = lstViewOnline;
                    }


                // With nothing selected, an info message is shown and the method returns before
                // reading any of the size or location inputs.
                if (lstView.SelectedItems.Count == 0)
                {
                    error = new PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE,
                        PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_INFO,
                        ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS,
                        ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS,
                        ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_TEXT);
                    error.HandleError(true, false);
                    return;

                }
                // Every copy added in this call shares the same color, size and location. For
                // example, width 80, height 40, X 10 and Y 20 place each shape at (10,20) with
                // size 80x40.
                Color color = btnSelectColor.BackColor;
                // The numeric inputs are cast to int, so a fractional value is truncated toward
                // zero.
                Size size = new Size((int)txtSizeWidth.Value, (int)txtSizeHeight.Value);
                Point point = new Point((int)txtLocationX.Value, (int)txtLocationY.Value);
                // The outer loop repeats the whole selection the requested number of times. For
                // example, a count of 3 with 2 selected items adds 6 shapes, and a count of 0 or
                // less adds none.
                for (int i = (int)txtAddPredefinedToSceneTimes.Value; i > 0;i--){
                    foreach (ListViewItem lstItem in lstView.SelectedItems)
                    {
                        if (lstItem.Tag != null)
                        {
                            // Items whose Tag is not an AppShape are skipped without a message.
                            if (lstItem.Tag is ApplicationWrapper.AppShape)
                            {
                                // Each shape is added as one defined by points, with no predefined
                                // shape, built from the item's AppShape. A null result is
                                // tolerated and skipped.
                                frmElementDragger formShape = AddShapeToScene(null, color, size, point, ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DEFINED_BY_POINTS,
                                    ApplicationGeneral.AppDefs.PREDEFINED_SHAPE.NONE, (ApplicationWrapper.AppShape)lstItem.Tag);
                                if (formShape != null)
                                {
                                    // Raising the width by one and then lowering it again leaves
                                    // the size unchanged, but in Windows Forms each change raises
                                    // the form's Resize and SizeChanged events.
                                    formShape.Width += 1;
                                    formShape.Width -= 1;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnRemoveShape_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same tab-to-list mapping as btnAddUserDefinedToScene_Click.
                ListView lstView = listView1;
                if (tabShapes.SelectedTab == tabPage2)
                {
                    lstView = listViewBig;
                }
                else
                    if (tabShapes.SelectedTab == tabPage3)
                    {
                        lstView = lstViewOnline;
                    }


                if (lstView.SelectedItems.Count == 0)
                {
                    error = new PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE,
                        PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_INFO,
                        ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS,
                        ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS,
                        ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                // You can't just delete it from within the loop, so we'll grab it list from one list to another
                List<ListViewItem> list = new List<ListViewItem>();
                // The selected items are gathered first because removing items from a ListView
                // collection while enumerating it throws InvalidOperationException.
                foreach (ListViewItem lstItem in lstView.Items)
                {
                    if (lstItem.Selected)
                        list.Add(lstItem);
                }
                foreach (ListViewItem lstItem in list)
                {
                    // Items with a null Tag are left in the list. Any other Tag is cast directly
                    // to AppShape, so a Tag of another type throws and is reported by the outer
                    // catch.
                    if (lstItem.Tag != null)
                    {
                        ApplicationWrapper.AppShape shape = (ApplicationWrapper.AppShape)lstItem.Tag;
                        // First we delete it from the disk
                        try
                        {
                            // Deleting a file that does not exist does not throw. Other deletion
                            // failures are swallowed, and the item is still removed from the list,
                            // so the list and the disk can disagree.
                            System.IO.File.Delete(shape.FullFilePath);
                        }
                        catch { }
                        lstView.Items.Remove(lstItem);
                    }
                }               
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_SHAPES,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_SHAPES_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_REMOVE_SELECTED_SHAPES_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnRefreshCustomShapes_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the active tab's list is cleared and reloaded, with the read mode matching
                // that tab: SHAPES, BIG_SHAPES or RETRIEVED_SHAPES. If none of the three tabs is
                // active, nothing happens.
                if (tabShapes.SelectedTab == tabPage1)
                {
                    listView1.Items.Clear();
                    // The list is cleared before ReadShapesAndShowThemIntoList runs, so reloaded
                    // entries replace the old ones rather than being appended to them.
                    ReadShapesAndShowThemIntoList(ApplicationGeneral.AppDefs.SHAPE_PROPERTIES_MODE.SHAPES);
                }
                else
                {
                    if (tabShapes.SelectedTab == tabPage2)
                    {
                        listViewBig.Items.Clear();
                        ReadShapesAndShowThemIntoList(ApplicationGeneral.AppDefs.SHAPE_PROPERTIES_MODE.BIG_SHAPES);
                    }
                    else
                    {
                        if (tabShapes.SelectedTab == tabPage3)
                        {
                            lstViewOnline.Items.Clear();
                            ReadShapesAndShowThemIntoList(ApplicationGeneral.AppDefs.SHAPE_PROPERTIES_MODE.RETRIEVED_SHAPES);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_RELOAD_SHAPES,
                        ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_RELOAD_SHAPES_DETAILS,
                        ex.Message + " " + ex.StackTrace,
                        ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_RELOAD_SHAPES_TEXT);
                error.HandleError(true, false);
            }
        }

        private void btnShapeProperties_Click(object sender, EventArgs e)
        {

        }

        private void btnSaveInfo_Click(object sender, EventArgs e)
        {
           
        }

        private void editShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                ListView lstView = listView1;
                // These two checks are separate ifs rather than an else chain. Since the two tab
                // comparisons cannot both be true, the result matches the mapping used in the
                // other handlers.
                if (tabShapes.SelectedTab == tabPage2)
                {
                    lstView = listViewBig;
                }
                if (tabShapes.SelectedTab == tabPage3)
                {
                    lstView = lstViewOnline;
                }
                // The busy check comes before the selection check, so a shape already being built
                // or edited blocks this command even when nothing is selected.
                if (FrmCreateShapes.CreatingNewShape==true)
                {
                    error = new PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED,
                                            PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_INFO,
                                            ApplicationGeneral.AppDefs.ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED_DETAILS,
                                            ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS,
                                            ApplicationGeneral.AppDefs.ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                if (lstView.SelectedItems.Count == 0)
                {
                    error = new PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE,
                        PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_INFO,
                        ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS,
                        ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS, 
                        ApplicationGeneral.AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_TEXT);
                    error.HandleError(true, false);
                    return;

                }
                // First, clear the possibly existing shape on the Create shapes form
                FrmCreateShapes.PnlCreateNewShape.Controls.Clear();
                FrmCreateShapes.PnlCreateNewShape.Invalidate();

                // Only the first selected item is opened for editing, even when several are
                // selected.
                ListViewItem lstItem = lstView.SelectedItems[0];
                if (lstItem.Tag != null)
                {
                    if (lstItem.Tag is ApplicationWrapper.AppShape)
                    {
                        // _pointNumber is reset to 1 before the shape is loaded into the
                        // create-shapes form, so numbering starts again for the shape being
                        // edited.
                        _pointNumber = 1;
                        gui.AddShapeToNewCreateShapesTab(_frmCreateShapes, (ApplicationWrapper.AppShape)lstItem.Tag);
                        // Once the shape is loaded, an info message tells the user it is open in
                        // the create-shapes tab.
                        error = new PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_THE_SHAPE_IS_NOW_OPENED_FOR_EDITING_IN_THE_CREATE_SHAPES_TAB,
                            PrimaryProjects.AppPrimaryDefs.ERROR_TYPE_INFO,
                            ApplicationGeneral.AppDefs.ERROR_GUI_THE_SHAPE_IS_NOW_OPENED_FOR_EDITING_IN_THE_CREATE_SHAPES_TAB_DETAILS,
                            ApplicationGeneral.AppDefs.ERROR_GUI_THE_SHAPE_IS_NOW_OPENED_FOR_EDITING_IN_THE_CREATE_SHAPES_TAB_DETAILS,
                            ApplicationGeneral.AppDefs.ERROR_GUI_THE_SHAPE_IS_NOW_OPENED_FOR_EDITING_IN_THE_CREATE_SHAPES_TAB_TEXT);
                        error.HandleError(true, false);
                    }
                }
            }
            catch (Exception ex)
            {
                error = new PrimaryProjects.AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_START_EDITING_SHAPE,
                     ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_START_EDITING_SHAPE_DETAILS,
                     ex.Message + " " + ex.StackTrace,
                     ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_START_EDITING_SHAPE_TEXT);
                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Closes each element dragger form in _referencePoints. A null collection is ignored.
        /// </summary>
        public void CloseAllShapes() {
            if (_referencePoints != null)
            {
                foreach (frmElementDragger elementDragger in _referencePoints)
                {
                    elementDragger.Close();
                }
            }
        }
        /// <summary>
        /// Shapes are closed first, then the main form's CurrentScene is set to null. FrmMainForm
        /// must already be set, or the second step throws.
        /// </summary>
        public void CloseScene()
        {
            CloseAllShapes();
            FrmMainForm.CurrentScene = null;
        }
        /// <summary>
        /// On the first call, or after the picker has been disposed, it builds a new picker and
        /// docks it to the right edge at full working-area height. Any later call toggles its
        /// visibility. ColorChanged is subscribed once per new instance, so a handler is not added
        /// twice to the same picker.
        /// </summary>
        public void ShowHideColorPicker()
        {
            if (_quickColorPicker == null)
            {
                _quickColorPicker = new frmHorizontalColorPicker();
                _quickColorPicker.Show();
                _quickColorPicker.SendToBack();
                _quickColorPicker.BringToFront(); 
                _quickColorPicker.Visible = true;
                _quickColorPicker.Top = 0;
                // Right-aligns the picker within the primary screen's working area. For example, a
                // working width of 1920 and a picker width of 120 give Left = 1800.
                _quickColorPicker.Left = Screen.PrimaryScreen.WorkingArea.Width - _quickColorPicker.Width;
                _quickColorPicker.Height = Screen.PrimaryScreen.WorkingArea.Height; 
                _quickColorPicker.ColorChanged += new EventHandler(quickColorPicker_Scroll);
            }
            else
            {
                if(_quickColorPicker.IsDisposed)  {
                    _quickColorPicker = new frmHorizontalColorPicker();
                    _quickColorPicker.Show();
                    _quickColorPicker.SendToBack();
                    _quickColorPicker.BringToFront();
                    _quickColorPicker.Visible = true;
                    _quickColorPicker.Top = 0;
                    _quickColorPicker.Left = Screen.PrimaryScreen.WorkingArea.Width - _quickColorPicker.Width;
                    _quickColorPicker.Height = Screen.PrimaryScreen.WorkingArea.Height; 
                    _quickColorPicker.ColorChanged += new EventHandler(quickColorPicker_Scroll);
                }
                else
                {
                    // A live picker is shown or hidden in turn, and it is brought to the front
                    // either way.
                    _quickColorPicker.Visible = !_quickColorPicker.Visible;
                    _quickColorPicker.SendToBack();
                    _quickColorPicker.BringToFront();
                }
            }
        }
        /// <summary>
        /// Works like ShowHideColorPicker, but docks the font chooser to the left edge and
        /// subscribes to both its font-name and font-size events.
        /// </summary>
        public void ShowHideFontPicker()
        {
            if (_quickFontPicker == null)
            {
                _quickFontPicker = new frmFontChooser();
                _quickFontPicker.Show();
                _quickFontPicker.SendToBack();
                _quickFontPicker.BringToFront();
                _quickFontPicker.Visible = true;
                _quickFontPicker.Top = 0;
                _quickFontPicker.Left = 0;
                _quickFontPicker.Height = Screen.PrimaryScreen.WorkingArea.Height;
                _quickFontPicker.FontChanged += new EventHandler(quickFontPicker_FontChanged);
                _quickFontPicker.FontSizeChanged += new EventHandler(quickFontPicker_FontSizeChanged);
            }
            else
            {
                if (_quickFontPicker.IsDisposed)
                {
                    _quickFontPicker = new frmFontChooser();
                    _quickFontPicker.Show();
                    _quickFontPicker.SendToBack();
                    _quickFontPicker.BringToFront();
                    _quickFontPicker.Visible = true;
                    _quickFontPicker.Top = 0;
                    _quickFontPicker.Left = 0;
                    _quickFontPicker.Height = Screen.PrimaryScreen.WorkingArea.Height;
                    _quickFontPicker.FontChanged += new EventHandler(quickFontPicker_FontChanged);
                    _quickFontPicker.FontSizeChanged += new EventHandler(quickFontPicker_FontSizeChanged);
                }
                else
                {
                    _quickFontPicker.Visible = !_quickFontPicker.Visible;
                    _quickFontPicker.SendToBack();
                    _quickFontPicker.BringToFront();
                }
            }

        }
        /// <summary>
        /// Applies the chosen font family to the last clicked shape and reapplies its properties.
        /// It does nothing when no shape has been clicked or the picker is gone. Exceptions are
        /// swallowed, so a failure leaves the shape unchanged without any message.
        /// </summary>
        public void quickFontPicker_FontChanged(object sender, EventArgs e)
        {
            try
            {
                if (_lastClickedShape != null)
                {
                    if (_quickFontPicker != null && !_quickFontPicker.IsDisposed)
                    {
                        _lastClickedShape.TextToShowFontFamilyName = _quickFontPicker.FontName;
                        _lastClickedShape.ApplyPropertiesOnce(0, 0);
                    }
                }
            }
            catch
            {
 
            }
        }
        /// <summary>
        /// Does the same as quickFontPicker_FontChanged, but copies the picker's FontSize into the
        /// shape's text size.
        /// </summary>
        public void quickFontPicker_FontSizeChanged(object sender, EventArgs ex)
        {
            try
            {
                if (_lastClickedShape != null)
                {
                    if (_quickFontPicker != null && !_quickFontPicker.IsDisposed)
                    {
                        _lastClickedShape.TextToShowFontSize = _quickFontPicker.FontSize;
                        _lastClickedShape.ApplyPropertiesOnce(0, 0);
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Records the given shape as the target of the quick pickers and stamps the time in
        /// DateTime ticks, which are 100-nanosecond units. It also points an existing color picker
        /// at the shape, attaches the rotate control when the current context enables that, and
        /// refreshes the main form's properties window.
        /// </summary>
        public void ShapeClicked(frmElementDragger shape) {
            _lastClickedShape = shape;
            _lastClickedShapeTicks = DateTime.Now.Ticks;
            if (_colorPicker != null)
            {
                _colorPicker.ShapeForm = shape;
            }
            if (ApplicationGeneral.AppCurrentContext.GetInstance().AttachRotaterWhenClickingOnElementDragger)
            {
                AttachRotateControlToThisDragger(shape);
            }
            if (FrmMainForm != null)
            {
                FrmMainForm.UpdateElementPropertiesWindow();
            }
        }
        /// <summary>
        /// Applies the quick picker's color to the last clicked shape. BACKGROUND sets the fill
        /// color, and TEXT sets the text color and the text positioning control's back color. Any
        /// other ChangeColorTo value changes no color, but the shape is still reapplied and
        /// repainted. Exceptions are swallowed.
        /// </summary>
        public void quickColorPicker_Scroll(object sender, EventArgs e){
            try
            {
                if (_quickColorPicker != null && !_quickColorPicker.IsDisposed)
                {
                    if (_lastClickedShape != null)
                    {
                        if (_lastClickedShape.ChangeColorTo == ApplicationGeneral.AppDefs.CHANGINING_COLOR_CHANGES.BACKGROUND)
                        {
                            _lastClickedShape.SetBackgroundColor(_quickColorPicker.SelectedColor);
                        }
                        else if (_lastClickedShape.ChangeColorTo == ApplicationGeneral.AppDefs.CHANGINING_COLOR_CHANGES.TEXT)
                        {
                            _lastClickedShape.TextToShowColor = _quickColorPicker.SelectedColor;
                            _lastClickedShape.ChangeBackColorOfTextPositioningControl(_quickColorPicker.SelectedColor);
                        }
                        _lastClickedShape.ApplyPropertiesOnce(0, 0);
                        _lastClickedShape.Invalidate();
                    }

                }
            }
            catch
            {
 
            }
        }
        /// <summary>
        /// The shape that the quick pickers act on. ShapeClicked normally sets it, but it can also
        /// be set directly.
        /// </summary>
        public frmElementDragger LastClickedShape
        {
            get { return _lastClickedShape; }
            set { _lastClickedShape = value; }
        }
        /// <summary>
        /// DateTime.Now.Ticks taken when ShapeClicked last ran. Setting LastClickedShape directly
        /// does not update it.
        /// </summary>
        public long LastClickedShapeTicks
        {
            get { return _lastClickedShapeTicks; }
            set { _lastClickedShapeTicks = value; }
        }

        public frmColorPicker ColorPicker
        {
            get { return _colorPicker; }
            set { _colorPicker = value; }
        }
        /// <summary>
        /// Reuses the detail color picker, or builds a new one if it is null or disposed. It then
        /// binds the picker to the shape and seeds it with the shape's current color before
        /// InitializeForm runs.
        /// </summary>
        public void ShowColorPickerIfNecessaryAndChangeProperties(frmElementDragger shapeForm)
        {
            if (_colorPicker == null)
            {
                _colorPicker = new frmColorPicker();
                
            }
            else
            {
                if (_colorPicker.IsDisposed)
                {
                    _colorPicker = new frmColorPicker();
                }
            }
            _colorPicker.ShapeForm = shapeForm;
            _colorPicker.SelectedColor = shapeForm.ColorFormColor;
            // The picker is shown only if InitializeForm returns true. Otherwise the picker's own
            // Error is taken as this form's error and reported.
            if (_colorPicker.InitializeForm())
            {
                _colorPicker.Show();
                _colorPicker.SendToBack();
                _colorPicker.BringToFront();
            }
            else
            {
                error = _colorPicker.Error;
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Lays the shapes out in a grid of 110-pixel steps on the primary screen. For example,
        /// with a working width of 1000, a row wraps once left exceeds 890, giving 9 columns at 0
        /// to 880. With a height of 700, rows run from 0 to 550, and the seventh row starts again
        /// at the top, overlapping the first.
        /// </summary>
        public void ArrangeShapes()
        {
            int left = 0;
            int top = 0;
            if (_referencePoints != null)
            {
                foreach (frmElementDragger elementDragger in _referencePoints)
                {
                    elementDragger.Location = new Point(left, top);
                    left += 110;
                    if (left > Screen.PrimaryScreen.WorkingArea.Width - 110)
                    {
                        left = 0;
                        top += 110;
                    }
                    // When the rows run past the bottom, both coordinates reset to zero, so later
                    // shapes are stacked over earlier ones instead of going off screen.
                    if (top > Screen.PrimaryScreen.WorkingArea.Height - 110)
                    {
                        left = 0;
                        top = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike CloseAllShapes and ArrangeShapes, this has no null check on _referencePoints, so
        /// that collection must be set before calling. Null or disposed entries are skipped.
        /// </summary>
        public void MakeShapesTheSameColor(Color color)
        {
            foreach (frmElementDragger elementDragger in _referencePoints)
            {
                if (elementDragger != null)
                {
                    if (!elementDragger.IsDisposed)
                    {
                        elementDragger.SetBackgroundColor(color);
                        elementDragger.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Sets the same alpha on each live shape and repaints it. Like MakeShapesTheSameColor, it
        /// requires _referencePoints to be set.
        /// </summary>
        public void MakeShapesTheSameAlpha(int alpha)
        {
            foreach (frmElementDragger elementDragger in _referencePoints)
            {
                if (elementDragger != null)
                {
                    if (!elementDragger.IsDisposed)
                    {
                        elementDragger.SetAlpha(alpha);
                        elementDragger.Invalidate();
                    }
                }
            }
        }
        /// <summary>
        /// Gives each live shape the bitmap as its image, creating an image holder where the shape
        /// has none. Each filtered image is a new Bitmap made from the argument, so every shape
        /// gets its own filtered bitmap.
        /// </summary>
        public void MakeShapesTheSameBackgroundImage(Bitmap bitmap)
        {
            foreach (frmElementDragger elementDragger in _referencePoints)
            {
                if (elementDragger != null)
                {
                    if (!elementDragger.IsDisposed)
                    {
                        if (elementDragger.ImageHolder == null)
                        {
                            elementDragger.ImageHolder = new PrimaryProjects.AppImageHolder();

                        }
                        elementDragger.ImageHolder.SetImage(bitmap);
                        elementDragger.ImageHolder.SetFilteredImage(new Bitmap(bitmap));
                        // ApplyPropertiesOnce runs after both images are set, so the shape is
                        // rebuilt from the new images before it is repainted.
                        elementDragger.ApplyPropertiesOnce(0, 0);
                        elementDragger.Invalidate();
                    }
                }
            }
        }
        /// <summary>
        /// Calls MakeShapeClickable on each live shape and repaints it. It requires
        /// _referencePoints to be set.
        /// </summary>
        public void MakeShapesClicable()
        {
            foreach (frmElementDragger elementDragger in _referencePoints)
            {
                if (elementDragger != null)
                {
                    if (!elementDragger.IsDisposed)
                    {
                        elementDragger.MakeShapeClickable();
                        elementDragger.Invalidate();
                    }
                }
            }
        }
        
        /// <summary>
        /// ListView1, ListViewBig and ListViewRetrieved give other code read-only access to the
        /// three tab lists used by the commands above.
        /// </summary>
        public ListView ListView1
        {
            get { return listView1; }
        }
        public ListView ListViewBig
        {
            get { return listViewBig; }
        }
        public ListView ListViewRetrieved
        {
            get { return lstViewOnline; }
        }
        /// <summary>
        /// The create-shapes form used by editShapeToolStripMenuItem_Click. It must be set before
        /// that command runs.
        /// </summary>
        public frmCreateShapes FrmCreateShapes
        {
            get { return _frmCreateShapes; }
            set { _frmCreateShapes = value; }
        }
        /// <summary>
        /// Passes the dragger to the main form to set up its circle path mover. A null dragger is
        /// ignored, but _frmMainForm must be set.
        /// </summary>
        public void AttachRotateControlToThisDragger(frmElementDragger elementDragger) {
            if (elementDragger != null) { 
                _frmMainForm.SetUpImageHolderForCirclePathMover(elementDragger);
            }
        }

        /// <summary>
        /// The main form used by ShapeClicked, CloseScene and AttachRotateControlToThisDragger.
        /// Only ShapeClicked checks it for null.
        /// </summary>
        public frmMain FrmMainForm
        {
            get { return _frmMainForm; }
            set { _frmMainForm = value; }
        }
    }
}
