/*
 * Handles the context-menu commands of a shape form: clipboard cut, paste and duplicate of hosted
 * controls, enabling and disabling them, making new shapes from a folder of images, background
 * image layout and resizing, two-marker gradient drawing, a snow overlay toggle and predefined
 * shape switching. Cut and paste communicate only through the ClipboardStorage fields on
 * _showShapes, so a cut must come before the paste that completes it. Image work goes through
 * _imageHolder, whose filtered image is the one drawn on and shown as BackgroundImage. Gradient
 * drawing needs the marker pair from EnableGradients, and it needs the shared StartDrawingOnShape
 * flag to be set first. Most handlers catch exceptions and report them through an AppError.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using ApplicationGeneral;
using static ApplicationGeneral.AppDefs;
using System.Xml.Serialization;
using System.IO;
using ApplicationWrapper;
using GarmeDor.ScreenShapes.UserControls;
using AForge.Imaging.Filters;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using System.Drawing.Imaging;
using AForge.Imaging;

namespace GarmeDor.ScreenShapes
{
    public partial class frmElementDragger : AppGeneralForm
    {
        /// <summary>
        /// Cut stores a duplicate of the selected hosted control in _showShapes, along with the
        /// draggable wrapper around the original, the wrapper's sizer partners and the wrapper's
        /// container. The original stays on screen until a paste takes these wrappers off that
        /// container.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control sourceControl = SelectedAddedControl();
                if (sourceControl != null && sourceControl is IMyControl)
                {
                    IMyControl duplicatedControl = DuplicateIMyControl((IMyControl)sourceControl);

                    _showShapes.ClipboardStorage = duplicatedControl;

                    if (sourceControl.Parent != null)
                    {
                        // The cast expects every hosted control to sit directly in a
                        // ucDraggableWinFormsUserControl. A parent of any other type throws
                        // InvalidCastException, which the catch reports as a cut error; by then
                        // ClipboardStorage has already been set.
                        ucDraggableWinFormsUserControl draggableUserControl = (ucDraggableWinFormsUserControl)sourceControl.Parent;

                        _showShapes.ClipboardStorageDraggableSizer = draggableUserControl;

                        // A missing partner leaves its clipboard field as it was. Paste clears
                        // each partner field once it has removed that control.
                        if (draggableUserControl.WhenSizerPartner1 != null)
                        {
                            _showShapes.ClipboardStorageDraggable1 = draggableUserControl.WhenSizerPartner1;
                        }

                        if (draggableUserControl.WhenSizerPartner2 != null)
                        {
                            _showShapes.ClipboardStorageDraggable2 = draggableUserControl.WhenSizerPartner2;
                        }

                        // The wrapper's own parent is stored as the container that paste later
                        // removes the wrapper and its partners from.
                        _showShapes.ClipboardStorageContainerDraggables = draggableUserControl.Parent;
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(ERROR_GUI_COULD_NOT_CUT_CONTROL, ERROR_GUI_COULD_NOT_CUT_CONTROL_DETAILS, ex.Message + " " + ex.StackTrace, ERROR_GUI_COULD_NOT_CUT_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Both branches add the clipboard control through AddControlToMe with the same arguments.
        /// The second branch also removes the original wrapper and its partners from the stored
        /// container, so a cut followed by a paste moves the control. The sizer field is cleared
        /// after that removal, so pasting the same clipboard again takes the first branch and only
        /// adds.
        /// </summary>
        private void pasteControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // SourceControl is the control the menu was opened over; when it is null, nothing
                // is pasted.
                Control sourceControl = contextMenuStrip1.SourceControl;
                if (sourceControl != null)
                {
                    if (_showShapes.ClipboardStorage != null && _showShapes.ClipboardStorageDraggableSizer == null)
                    {
                        Control controlToPaste = (Control)_showShapes.ClipboardStorage;
                        if (controlToPaste != null && controlToPaste is IMyControl)
                        {
                            AddControlToMe(controlToPaste, true, true, null);
                        }
                    }
                    else if (_showShapes.ClipboardStorage != null && _showShapes.ClipboardStorageDraggableSizer != null)
                    {
                        Control controlToPaste = (Control)_showShapes.ClipboardStorage;
                        if (controlToPaste != null && controlToPaste is IMyControl)
                        {
                            AddControlToMe(controlToPaste, true, true, null);
                        }

                        // The IsDisposed checks skip a container or wrapper that was disposed
                        // after the cut, so Controls.Remove is only called on live controls.
                        if (_showShapes.ClipboardStorageContainerDraggables != null)
                        {
                            Control clipboardStorageContainerDraggables = (Control)_showShapes.ClipboardStorageContainerDraggables;
                            if (!clipboardStorageContainerDraggables.IsDisposed)
                            {
                                if (_showShapes.ClipboardStorageDraggableSizer != null && !_showShapes.ClipboardStorageDraggableSizer.IsDisposed)
                                {
                                    clipboardStorageContainerDraggables.Controls.Remove((Control)_showShapes.ClipboardStorageDraggableSizer);
                                    _showShapes.ClipboardStorageDraggableSizer = null;
                                }

                                if (_showShapes.ClipboardStorageDraggable1 != null && !_showShapes.ClipboardStorageDraggable1.IsDisposed)
                                {
                                    clipboardStorageContainerDraggables.Controls.Remove((Control)_showShapes.ClipboardStorageDraggable1);
                                    _showShapes.ClipboardStorageDraggable1 = null;
                                }

                                if (_showShapes.ClipboardStorageDraggable2 != null && !_showShapes.ClipboardStorageDraggable2.IsDisposed)
                                {
                                    clipboardStorageContainerDraggables.Controls.Remove((Control)_showShapes.ClipboardStorageDraggable2);
                                    _showShapes.ClipboardStorageDraggable2 = null;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(ERROR_GUI_COULD_NOT_PASTE_CONTROL, ERROR_GUI_COULD_NOT_PASTE_CONTROL_DETAILS, ex.Message + " " + ex.StackTrace, ERROR_GUI_COULD_NOT_PASTE_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The duplicate is added beside the original. Its direct parent is the draggable wrapper,
        /// so the grandparent is the container. A top-level frmShowShapes or frmElementDragger gets
        /// AddControlToMe with a null container and the third flag true. A nested IMyControl or
        /// TabPage is passed as the container, with the third flag false. For any other
        /// grandparent, or when there is no parent, the duplicate is made but never added.
        /// </summary>
        private void duplicateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control sourceControl = SelectedAddedControl();
                if (sourceControl != null && sourceControl is IMyControl)
                {
                    IMyControl duplicatedControl = DuplicateIMyControl((IMyControl)sourceControl);

                    if (sourceControl.Parent != null)
                    {
                        if (sourceControl.Parent.Parent is frmShowShapes || sourceControl.Parent.Parent is frmElementDragger)
                        {
                            AddControlToMe((Control)duplicatedControl, true, true, null);
                        }
                        else if (sourceControl.Parent.Parent is IMyControl || sourceControl.Parent.Parent is TabPage)
                        {
                            AddControlToMe((Control)duplicatedControl, true, false, sourceControl.Parent.Parent);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(ERROR_GUI_COULD_NOT_COPY_CONTROL, ERROR_GUI_COULD_NOT_COPY_CONTROL_DETAILS, ex.Message + " " + ex.StackTrace, ERROR_GUI_COULD_NOT_COPY_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Only an IMyControl selection is disabled; a null selection fails the is test and does
        /// nothing. Exceptions here are ignored without a report.
        /// </summary>
        private void disableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control sourceControl = SelectedAddedControl();
                if (sourceControl is IMyControl) { sourceControl.Enabled = false; }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ctxDraggers.SourceControl is the control the draggers menu opened on, which
        /// EnableDisableControl expects to be the wrapper itself rather than the hosted control.
        /// </summary>
        private void enableControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control sourceControl = ctxDraggers.SourceControl;
                EnableDisableControl(sourceControl, true);
            }
            catch (Exception ex)
            {
                error = new AppError(ERROR_GUI_COULD_NOT_ENABLE_CONTROL, ERROR_GUI_COULD_NOT_ENABLE_CONTROL_DETAILS, ex.Message + " " + ex.StackTrace, ERROR_GUI_COULD_NOT_ENABLE_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Only a ucDraggableWinFormsUserControl source changes anything. The method walks the
        /// direct children of its WinFormsControl and sets Enabled only on those that implement
        /// IMyControl. Any other source type, or a null WinFormsControl, leaves everything
        /// unchanged.
        /// </summary>
        public void EnableDisableControl(Control sourceControl, bool enabled)
        {
            if (sourceControl is ucDraggableWinFormsUserControl)
            {
                ucDraggableWinFormsUserControl draggableUserControlShape = (ucDraggableWinFormsUserControl)sourceControl;
                if (draggableUserControlShape.WinFormsControl != null)
                {
                    foreach (Control c in draggableUserControlShape.WinFormsControl.Controls)
                    {
                        if (c is IMyControl)
                        {
                            c.Enabled = enabled;
                        }
                    }
                }
            }
        }

        private void disableControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control sourceControl = ctxDraggers.SourceControl;
                EnableDisableControl(sourceControl, false);
            }
            catch (Exception ex)
            {
                error = new AppError(ERROR_GUI_COULD_NOT_DISABLE_CONTROL, ERROR_GUI_COULD_NOT_DISABLE_CONTROL_DETAILS, ex.Message + " " + ex.StackTrace, ERROR_GUI_COULD_NOT_DISABLE_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Starts from the selected hosted control: Parent is its wrapper and Parent.Parent is the
        /// container. In every wrapper among the container's children, the IMyControl direct
        /// children are disabled, and controls that are not wrappers are untouched. A null
        /// selection throws on sourceControl.Parent, and that exception is ignored, so nothing
        /// happens.
        /// </summary>
        private void disableAllControlsSameLevelAsThisOneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control sourceControl = SelectedAddedControl();
                if (sourceControl.Parent != null && sourceControl.Parent.Parent != null)
                {
                    foreach (Control parentControl in sourceControl.Parent.Parent.Controls)
                    {
                        if (parentControl is ucDraggableWinFormsUserControl)
                        {
                            foreach (Control c in parentControl.Controls)
                            {
                                if (c is IMyControl) { c.Enabled = false; }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enables every hosted control in the container of the wrapper the draggers menu was
        /// opened on.
        /// </summary>
        private void enableAllControlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control sourceControl = ctxDraggers.SourceControl;
                EnableDisableAllControls(sourceControl, true);
            }
            catch (Exception ex)
            {
                error = new AppError(ERROR_GUI_COULD_NOT_ENABLE_ALL_CONTROLS, ERROR_GUI_COULD_NOT_ENABLE_ALL_CONTROLS_DETAILS, ex.Message + " " + ex.StackTrace, ERROR_GUI_COULD_NOT_ENABLE_ALL_CONTROLS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Here sourceControl is the wrapper, so one Parent step reaches the container; the
        /// same-level handler climbs two steps from a hosted control and reaches the same container
        /// when that control sits directly in its wrapper. Example: container C holds wrappers W1
        /// and W2 with hosted controls B1 and B2; opening the menu on W1 sets B1 and B2. A null
        /// sourceControl throws NullReferenceException, which both callers catch and report.
        /// </summary>
        public void EnableDisableAllControls(Control sourceControl, bool enabledDisabled)
        {
            {
                if (sourceControl.Parent != null)
                {
                    foreach (Control parentControl in sourceControl.Parent.Controls)
                    {
                        if (parentControl is ucDraggableWinFormsUserControl)
                        {
                            foreach (Control c in parentControl.Controls)
                            {
                                if (c is IMyControl) { c.Enabled = enabledDisabled; }
                            }
                        }
                    }
                }
            }
        }

        private void disableAllControlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control sourceControl = ctxDraggers.SourceControl;
                EnableDisableAllControls(sourceControl, false);
            }
            catch (Exception ex)
            {
                error = new AppError(ERROR_GUI_COULD_NOT_DISABLE_ALL_CONTROLS, ERROR_GUI_COULD_NOT_DISABLE_ALL_CONTROLS_DETAILS, ex.Message + " " + ex.StackTrace, ERROR_GUI_COULD_NOT_DISABLE_ALL_CONTROLS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Creates one new shape per image file, each copying this shape's back color, size,
        /// location, shape type, predefined shape and _shape, with the image as its background. If
        /// the dialog is canceled, BrowserForFolder returns an empty string, Directory.Exists("")
        /// is false, and nothing happens. Directory.GetFiles lists only files directly in the
        /// folder, not in subfolders.
        /// </summary>
        private void byBrowsingToAFolderAndSettingEachImageFoundThereInANewShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string folderName = BrowserForFolder(string.Empty);
                if (Directory.Exists(folderName))
                {
                    string[] filePathNames = Directory.GetFiles(folderName);
                    List<string> imageFilePathNames = new List<string>();
                    List<string> imageExtensions = new List<string>();
                    imageExtensions.Add("BMP");
                    imageExtensions.Add("JPG");
                    imageExtensions.Add("JPEG");
                    imageExtensions.Add("TIFF");
                    imageExtensions.Add("TIF");
                    imageExtensions.Add("PNG");
                    imageExtensions.Add("GIF");
                    string extensionName;

                    // add the image files found
                    foreach (string filePathName in filePathNames)
                    {
                        if (File.Exists(filePathName))
                        {
                            // The extension match ignores case by dropping the dot and
                            // upper-casing: "Photo.JpG" gives ".JpG", then "JpG", then "JPG",
                            // which is in the list. A file with no extension gives an empty string
                            // and is never listed.
                            extensionName = Path.GetExtension(filePathName);
                            extensionName = extensionName.Replace(".", "");
                            if (imageExtensions.Contains(extensionName.ToUpper()))
                            {
                                imageFilePathNames.Add(filePathName);
                            }
                        }
                    }

                    // for each image create a new shape from this one, with its background being the image...
                    Bitmap newImage;
                    Color shapeBackColor;
                    Size newSize;
                    Point shapeLocation;
                    frmElementDragger newElementDragger;
                    foreach (string imageFilePathName in imageFilePathNames)
                    {
                        // A file that cannot be decoded, or that does not load as a Bitmap, throws
                        // here; continue skips it without a report and the rest of the list is
                        // still processed.
                        newImage = null;
                        try
                        {
                            newImage = (Bitmap)Bitmap.FromFile(imageFilePathName);
                        }
                        catch
                        {
                            continue;
                        }

                        // Every new shape gets the same BackColor, Size and Location, so the new
                        // shapes start out stacked at this shape's position.
                        shapeBackColor = BackColor;
                        newSize = Size;
                        shapeLocation = Location;

                        // With no _showShapes, each image is loaded but no shape is created for
                        // it.
                        if (_showShapes != null)
                        {
                            newElementDragger = _showShapes.AddShapeToScene(this, shapeBackColor, newSize, shapeLocation, ShapeType, PredefinedShape, _shape, this, null);
                            if (newElementDragger != null)
                            {
                                // A new shape without an image holder gets one. The loaded bitmap
                                // becomes the original image, and a copy made with new
                                // Bitmap(newImage) becomes the filtered image, so the two slots
                                // hold separate Bitmap objects. ApplyPropertiesOnce(0, 0) runs
                                // only after both are set.
                                if (newElementDragger.ImageHolder == null) { newElementDragger.ImageHolder = new AppImageHolder(); }
                                newElementDragger.ImageHolder.SetImage(newImage);
                                newElementDragger.ImageHolder.SetFilteredImage(new Bitmap(newImage));
                                newElementDragger.ApplyPropertiesOnce(0, 0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(ERROR_GUI_COULD_NOT_DUPLICATE_SHAPE, ERROR_GUI_COULD_NOT_DUPLICATE_SHAPE_DETAILS, ex.Message + " " + ex.StackTrace, ERROR_GUI_COULD_NOT_DUPLICATE_SHAPE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The dialog starts at initialDirectory only when that is non-null, non-empty and exists;
        /// otherwise it starts at the process's current directory. It returns the chosen path on OK
        /// and an empty string on any other result, which callers screen out with Directory.Exists.
        /// The dialog is disposed before returning.
        /// </summary>
        public string BrowserForFolder(string initialDirectory)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (initialDirectory != null && !initialDirectory.Equals(string.Empty) && Directory.Exists(initialDirectory))
            {
                dialog.SelectedPath = initialDirectory;
            }
            else
            {
                dialog.SelectedPath = Directory.GetCurrentDirectory().ToString();
            }
            dialog.ShowNewFolderButton = true;

            string folderName = string.Empty;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                folderName = dialog.SelectedPath;
            }
            else
            {
                folderName = string.Empty;
            }

            dialog.Dispose();
            dialog = null;

            return folderName;
        }

        /// <summary>
        /// The five layout handlers only store the chosen ImageLayout and call DrawOnForm.
        /// DrawGradient also copies this stored value into BackgroundImageLayout.
        /// </summary>
        private void imageLayoutCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _selectedBackgroundImageLayout = ImageLayout.Center;
            DrawOnForm();
        }

        private void imageLayoutNoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _selectedBackgroundImageLayout = ImageLayout.None;
            DrawOnForm();
        }

        private void imageLayoutStretchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _selectedBackgroundImageLayout = ImageLayout.Stretch;
            DrawOnForm();
        }

        private void imageLayoutTileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _selectedBackgroundImageLayout = ImageLayout.Tile;
            DrawOnForm();
        }

        private void imageLayoutZoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _selectedBackgroundImageLayout = ImageLayout.Zoom;
            DrawOnForm();
        }

        /// <summary>
        /// Setting through the property only stores the value; unlike the menu handlers it does not
        /// call DrawOnForm, so nothing is redrawn.
        /// </summary>
        public ImageLayout SelectedBackgroundImageLayout
        {
            get
            {
                return _selectedBackgroundImageLayout;
            }

            set
            {
                _selectedBackgroundImageLayout = value;
            }
        }

        /// <summary>
        /// Rescales both stored images to this form's current Width and Height with new
        /// Bitmap(image, w, h), which stretches to the exact size without keeping the aspect ratio.
        /// For example, an 800×400 image on a 400×300 shape becomes 400×300: width times 0.5,
        /// height times 0.75. Each slot is resized from its own image, a null slot is skipped, and
        /// nothing is redrawn here.
        /// </summary>
        private void setImageSizeToSizeOfContainerShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_imageHolder != null)
                {
                    if (_imageHolder.GetImage() != null)
                    {
                        _imageHolder.SetImage(new Bitmap(_imageHolder.GetImage(), this.Width, this.Height));
                    }

                    if (_imageHolder.GetFilteredImage() != null)
                    {
                        _imageHolder.SetFilteredImage(new Bitmap(_imageHolder.GetFilteredImage(), this.Width, this.Height));
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(ERROR_GUI_COULD_NOT_RESIZE_BACKGROUND_IMAGE, ERROR_GUI_COULD_NOT_RESIZE_BACKGROUND_IMAGE_DETAILS, ex.Message + " " + ex.StackTrace, ERROR_GUI_COULD_NOT_RESIZE_BACKGROUND_IMAGE_DETAILS);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Adds a pair of gradient markers to this form: the first at (20,20) in blue and the
        /// second at (20,50) in yellow, each 20×35 with BottomRightPictureBox hidden and
        /// ctxGradient as its menu. A marker's BackColor is the color at its end of the gradient.
        /// Each marker's Partners list gets the other marker, and DrawGradient and the close
        /// handler read it as Partners[0]. Calling this again adds another pair.
        /// </summary>
        public void EnableGradients()
        {
            ucDraggableSimple firstPointerControl = new ucDraggableSimple();
            firstPointerControl.BackgroundImage = Properties.Resources.gradient2020;
            firstPointerControl.BackgroundImageLayout = ImageLayout.None;
            Controls.Add(firstPointerControl);
            firstPointerControl.Location = new Point(20, 20);
            firstPointerControl.Size = new Size(20, 35);

            firstPointerControl.BottomRightPictureBox.Visible = false;
            firstPointerControl.ContextMenuStrip = ctxGradient;
            firstPointerControl.BackColor = Color.Blue;


            ucDraggableSimple secondPointerControl = new ucDraggableSimple();
            secondPointerControl.BackgroundImage = Properties.Resources.gradient2020;
            secondPointerControl.BackgroundImageLayout = ImageLayout.None;
            Controls.Add(secondPointerControl);
            secondPointerControl.Location = new Point(20, 50);
            secondPointerControl.Size = new Size(20, 35);

            secondPointerControl.BottomRightPictureBox.Visible = false;
            secondPointerControl.ContextMenuStrip = ctxGradient;
            secondPointerControl.BackColor = Color.Yellow;

            firstPointerControl.Partners.Add(secondPointerControl);
            secondPointerControl.Partners.Add(firstPointerControl);
        }

        private void drawLinearGradientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DrawGradient(DRAW_GRADIENT_OF_THIS_TYPE.LINEAR);
        }

        /// <summary>
        /// Gradients need StartDrawingOnShape; without it a warning is shown and nothing is drawn.
        /// The marker whose menu was used is the start point and its partner is the end point, so
        /// the direction depends on which marker was clicked: from blue at (20,20) to yellow at
        /// (20,50), or the reverse. The brush spans the two marker locations and, with the
        /// LinearGradientBrush default wrap mode, repeats beyond them.
        /// </summary>
        public void DrawGradient(DRAW_GRADIENT_OF_THIS_TYPE gradientType)
        {
            try
            {
                if (!AppCurrentContext.GetInstance().StartDrawingOnShape)
                {
                    error = new AppError(ERROR_GUI_IN_ORDER_TO_DRAW_YOU_MUST_FIRST_ALLOW_DRAWING, AppPrimaryDefs.ERROR_TYPE_WARNING, ERROR_GUI_IN_ORDER_TO_DRAW_YOU_MUST_FIRST_ALLOW_DRAWING_DETAILS, ERROR_GUI_IN_ORDER_TO_DRAW_YOU_MUST_FIRST_ALLOW_DRAWING_DETAILS, ERROR_GUI_IN_ORDER_TO_DRAW_YOU_MUST_FIRST_ALLOW_DRAWING_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                Control sourceControl = ctxGradient.SourceControl;

                if (sourceControl is ucDraggableSimple)
                {
                    ucDraggableSimple firstPointer = (ucDraggableSimple)sourceControl;
                    if (firstPointer.Partners.Count > 0 && firstPointer.Partners[0] is ucDraggableSimple)
                    {
                        ucDraggableSimple secondPointer = (ucDraggableSimple)firstPointer.Partners[0];

                        // EnsureBackgroundImage runs before _imageHolder.GetFilteredImage() is
                        // fetched for drawing.
                        EnsureBackgroundImage();

                        System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrushUsed = new System.Drawing.Drawing2D.LinearGradientBrush(firstPointer.Location, secondPointer.Location, firstPointer.BackColor, secondPointer.BackColor);
                        Pen gradientPen = new Pen(linearGradientBrushUsed);

                        Graphics gFilteredImage = Graphics.FromImage(_imageHolder.GetFilteredImage());
                        // LINEAR and FULL_CIRCULAR fill the whole Width×Height, and any other
                        // value falls back to the full rectangle. RECTANGULAR and CIRCULAR use the
                        // box spanned by the markers: first at (20,20) and second at (120,80) give
                        // x 20, y 20, width 100, height 60, with the ellipse drawn inside that
                        // box. At the default positions both X values are 20, so the width is 0
                        // and no area is filled until a marker is moved sideways.
                        if (gradientType == DRAW_GRADIENT_OF_THIS_TYPE.LINEAR)
                        {
                            gFilteredImage.FillRectangle(linearGradientBrushUsed, 0, 0, Width, Height);
                        }
                        else if (gradientType == DRAW_GRADIENT_OF_THIS_TYPE.RECTANGULAR)
                        {
                            gFilteredImage.FillRectangle(linearGradientBrushUsed, Math.Min(firstPointer.Location.X, secondPointer.Location.X), Math.Min(firstPointer.Location.Y, secondPointer.Location.Y), Math.Abs(secondPointer.Location.X - firstPointer.Location.X), Math.Abs(secondPointer.Location.Y - firstPointer.Location.Y));
                        }
                        else if (gradientType == DRAW_GRADIENT_OF_THIS_TYPE.CIRCULAR)
                        {
                            gFilteredImage.FillEllipse(linearGradientBrushUsed, Math.Min(firstPointer.Location.X, secondPointer.Location.X), Math.Min(firstPointer.Location.Y, secondPointer.Location.Y), Math.Abs(secondPointer.Location.X - firstPointer.Location.X), Math.Abs(secondPointer.Location.Y - firstPointer.Location.Y));
                        }
                        else if (gradientType == DRAW_GRADIENT_OF_THIS_TYPE.FULL_CIRCULAR)
                        {
                            gFilteredImage.FillEllipse(linearGradientBrushUsed, 0, 0, Width, Height);
                        }
                        else
                        {   // DEFAULT
                            gFilteredImage.FillRectangle(linearGradientBrushUsed, 0, 0, Width, Height);
                        }

                        // The text is drawn after the fill so it sits on top of the gradient,
                        // using the stored font family, size, color and position.
                        if (!string.IsNullOrEmpty(_textToShow))
                        {
                            gFilteredImage.DrawString(_textToShow, new Font(_textToShowFontFamilyName, _textToShowFontSize), new SolidBrush(_textToShowColor), _textToShowPosition);
                        }

                        // The stored layout is applied, the filtered image becomes the background
                        // and is passed to KeepLastDrawnBitmap, and a repaint is requested; the
                        // Graphics is disposed only after these steps.
                        BackgroundImageLayout = _selectedBackgroundImageLayout;

                        BackgroundImage = _imageHolder.GetFilteredImage();
                        KeepLastDrawnBitmap(_imageHolder.GetFilteredImage());
                        Invalidate();

                        gFilteredImage.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(ERROR_GUI_COULD_NOT_APPLY_GRADIENT, ERROR_GUI_COULD_NOT_APPLY_GRADIENT_DETAILS, ex.Message + " " + ex.StackTrace, ERROR_GUI_COULD_NOT_APPLY_GRADIENT_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Picks a new end color for the marker the gradient menu was opened on. A Color.Black
        /// result is checked against colorOperations.Error. The cancel code returns quietly, any
        /// other non-zero code is reported and then returns, and code 0 means black was chosen and
        /// is applied.
        /// </summary>
        private void selectColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control sourceControl = ctxGradient.SourceControl;

                if (sourceControl is ucDraggableSimple)
                {
                    ucDraggableSimple currentDragger = (ucDraggableSimple)sourceControl;
                    AppColorOperationsPrimary colorOperations = new AppColorOperationsPrimary();
                    Color selectedColor = colorOperations.SelectColor();
                    if (selectedColor == Color.Black)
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

                    // The new color is used the next time DrawGradient reads the markers'
                    // BackColor.
                    currentDragger.BackColor = selectedColor;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT, ex.StackTrace + " " + ex.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);
                error.HandleError(true, false);
            }
        }

        private void drawCircularGradientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DrawGradient(DRAW_GRADIENT_OF_THIS_TYPE.CIRCULAR);
        }

        private void drawRectangularGradientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DrawGradient(DRAW_GRADIENT_OF_THIS_TYPE.RECTANGULAR);
        }

        private void drawFullCircularGradientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DrawGradient(DRAW_GRADIENT_OF_THIS_TYPE.FULL_CIRCULAR);
        }

        /// <summary>
        /// Removes the clicked marker and its partner from this form's Controls, but only when the
        /// partner is present; EnableGradients can add a new pair later.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control sourceControl = ctxGradient.SourceControl;

                if (sourceControl is ucDraggableSimple)
                {
                    ucDraggableSimple firstPointer = (ucDraggableSimple)sourceControl;
                    if (firstPointer.Partners.Count > 0 && firstPointer.Partners[0] is ucDraggableSimple)
                    {
                        ucDraggableSimple secondPointer = (ucDraggableSimple)firstPointer.Partners[0];
                        Controls.Remove(firstPointer);
                        Controls.Remove(secondPointer);
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(ERROR_GUI_COULD_NOT_CLOSE_GRADIENT_MARKERS, ERROR_GUI_COULD_NOT_CLOSE_GRADIENT_MARKERS_DETAILS, ex.Message + " " + ex.StackTrace, ERROR_GUI_COULD_NOT_CLOSE_GRADIENT_MARKERS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Shows or hides the scene map on the main form reached through _showShapes, and does
        /// nothing when either is missing.
        /// </summary>
        private void imageMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null && _showShapes.FrmMainForm != null)
            {
                _showShapes.FrmMainForm.ShowHideSceneMap();
            }
        }

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles a SnowControl overlay through three cases. On the first call it is created at
        /// (0,0), sized to the form, given the form's BackColor and started. Later, if it is on the
        /// form, it is stopped and removed, but the instance is kept in _snowControl. Otherwise
        /// that kept instance is added back and restarted. Each call ends with Invalidate.
        /// </summary>
        public void AddRemoveSnowControl()
        {
            if (_snowControl == null)
            {
                _snowControl = new SnowControl();
                Controls.Add(_snowControl);
                _snowControl.Size = new Size(Width, Height);
                _snowControl.Location = new Point(0, 0);
                _snowControl.BackColor = BackColor;
                // A disabled control does not take mouse or keyboard input.
                _snowControl.Enabled = false;
                _snowControl.Start();
            }
            else
            {
                if (Controls.Contains(_snowControl))
                {
                    _snowControl.Stop();
                    // Application.DoEvents processes pending window messages after Stop and before
                    // the overlay is removed.
                    Application.DoEvents();
                    Controls.Remove(_snowControl);
                }
                else
                {
                    Controls.Add(_snowControl);
                    // On re-adding, only the size is refreshed to the form's current Size;
                    // Location and BackColor keep the values set at creation.
                    _snowControl.Size = Size;
                    _snowControl.Start();
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Each of these handlers passes one PREDEFINED_SHAPE value to ChangeShapeTo.
        /// </summary>
        private void parallelogramLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(PREDEFINED_SHAPE.PARALLELOGRAM_LEFT);
        }

        private void parallelogramDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(PREDEFINED_SHAPE.PARALLELOGRAM_DOWN);
        }

        private void parallelogramUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(PREDEFINED_SHAPE.PARALLELOGRAM_UP);
        }

        private void trapezoidLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(PREDEFINED_SHAPE.TRAPEZOID_LEFT);
        }
    }
}
