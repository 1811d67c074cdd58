/*
 * Saves the shapes currently on screen as a scene: a folder holding an XML description plus a
 * PICTURES subfolder of background bitmaps. It first gives every shape a relative ZOrder by
 * walking the native window order around one reference shape. It then copies each shape's
 * properties into an AppShape and decides whether this save reuses the current scene's identity or
 * asks the user for new scene properties. Finally it writes the pictures and XML, stores the
 * result as FrmMainForm.CurrentScene and refreshes the matching list on the scenes form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes.UserControls;
using ApplicationWrapper;
using ApplicationGeneral;
using System.Xml;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using AForge.Imaging;
using AForge.Imaging.Filters;
using System.Drawing;
using mshtml;
using System.IO;
using System.Diagnostics;


namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// ShowShapes form.
    /// </summary>
    public partial class frmShowShapes : AppGeneralForm
    {
        /// <summary>
        /// Save the current scene.
        /// </summary>
        public void SaveScene()
        {
            // Current context.
            AppCurrentContext cc = ApplicationGeneral.AppCurrentContext.GetInstance();

            // Where the file will be saved.
            string folder = cc.FolderUserDefinedScenes;
            // Favourite and retrieved folders are only used later, to tell from an existing
            // scene's path which of the three folders and list views it belongs to.
            string folderFavourites = cc.FolderUserDefinedFavouriteScenes;
            // Compared case-insensitively as a path prefix further down.
            string folderRetrievedScenes = cc.FolderUserDefinedRetrievedScenes;

            // When the reference list is null the method does nothing at all: no message, no file.
            if (_referencePoints != null)
            {

                // Clean up shapes.
                CleanUpShapes();

                // Check to see if shapes really exist before saving.
                if (_referencePoints.Count == 0)
                {

                    // Error how to- modify message.
                    error = new AppError(
                    ApplicationGeneral.AppDefs.ERROR_GUI_THERE_ARE_NO_SHAPES_IN_THIS_SCENE,
                    AppPrimaryDefs.ERROR_TYPE_WARNING,
                    ApplicationGeneral.AppDefs.ERROR_GUI_THERE_ARE_NO_SHAPES_IN_THIS_SCENE_DETAILS,
                    ApplicationGeneral.AppDefs.ERROR_GUI_THERE_ARE_NO_SHAPES_IN_THIS_SCENE_DETAILS,
                    ApplicationGeneral.AppDefs.ERROR_GUI_THERE_ARE_NO_SHAPES_IN_THIS_SCENE_TEXT);

                    // Process error.
                    error.HandleError(true, false);

                    // Quit method.
                    return;
                }

                // Scene relationship in z-order.
                // Get the collection of shapes.
                // This was done because the when one moves a draggable item towards the
                // back or the front, the controls z-order does not change.
                // So we use this new approach.
                // 1. Get a dragable shape.
                frmElementDragger lFrameDragger = null;
                // The empty-list return above already guarantees this count is positive.
                if (_referencePoints.Count > 0)
                {
                    // The first live dragger becomes the anchor whose ZOrder is 0; every other
                    // shape's ZOrder is measured relative to it.
                    foreach (frmElementDragger lDragger in _referencePoints)
                    {
                        // Skip cdisposed created forms.
                        if (lDragger != null && lDragger.IsDisposed == false)
                        {
                            // Disposed or null entries are skipped because reading Handle on a
                            // disposed form would fail.
                            lFrameDragger = lDragger;
                            // Only one anchor is needed, so the search stops at the first match.
                            break;
                        }
                    }
                }

                // Status.
                int lBackItemStatus = 2000; // Status count when moving backwards.
                // Counters for the shapes found below (negative) and above (positive) the anchor,
                // stepping by 10.
                int lBackStatus = 0;
                // Grows by 10 for each dragger found above the anchor.
                int lFrontStatus = 0;
                // The anchor is the zero point, so shapes behind it end up negative and shapes in
                // front of it end up positive.
                lFrameDragger.ZOrder = 0;
                // Each walk below starts again from this handle.
                IntPtr lHandle = lFrameDragger.Handle; // Inital Handle.
                // The 2000 limit caps the walk so it ends even if the window chain never returns
                // zero.
                for (int lIterator = 0; lIterator < lBackItemStatus; lIterator++)
                {
                    // GW_HWNDNEXT
                    // Get next control towards the back.
                    lHandle = winapi.GetWindow(lHandle, winapi.GetWindow_Cmd.GW_HWNDNEXT);

                    // Check to see if we reached the back.
                    if (lHandle.ToString().Equals("0"))
                    {
                        // A zero handle means there is no further window below, so the backward
                        // walk ends.
                        break;
                    }

                    // Get status.
                    foreach (frmElementDragger lDragger in this._referencePoints)
                    {
                        // Every dragger is compared by handle; non-dragger windows met in the
                        // chain are passed over without changing the counter.
                        IntPtr lChildHandle = lDragger.Handle;
                        // Handles are compared through their string forms; equal strings mean the
                        // same native window.
                        if (lChildHandle.ToString().ToUpper().Equals(lHandle.ToString().ToUpper()))
                        {
                            // Example: anchor A, then B and C found below it in that order: B gets
                            // -10 and C gets -20.
                            lBackStatus = lBackStatus - 10;
                            // The stored ZOrder is later copied into the saved shape, so reloading
                            // can rebuild the stacking.
                            lDragger.ZOrder = lBackStatus;
                        }
                    }
                }


                // Reset variables.
                lHandle = lFrameDragger.Handle;

                // Go next
                for (int lIterator = 0; lIterator < lBackItemStatus; lIterator++)
                {  
                    // GW_HWNDPREV
                    // Obtain next control towards the the front.
                    lHandle = winapi.GetWindow(lHandle, winapi.GetWindow_Cmd.GW_HWNDPREV);

                    // Check to see if we reached the front.
                    if (lHandle.ToString().Equals("0"))
                    {
                        // A zero handle means nothing is in front of this window, so the forward
                        // walk ends.
                        break;
                    }

                    // Get status.
                    foreach (frmElementDragger lDragger in this._referencePoints)
                    {
                        // Same handle comparison as the backward walk, now moving towards the
                        // front.
                        if (lDragger.Handle.ToString().ToUpper().Equals(lHandle.ToString().ToUpper()))
                        {
                            // Example: D directly in front of the anchor gets +10, the next one in
                            // front gets +20.
                            lFrontStatus = lFrontStatus + 10;
                            // Together with the backward walk, this turns screen stacking into
                            // ordered numbers around zero.
                            lDragger.ZOrder = lFrontStatus;
                        }
                    }
                }
     

                // Set Shape status list.
                List<AppShape> lShapeList = new List<AppShape>();

                // Set a shape by the list provided by the user.
                AppShape lShape = null; // References current shape

                // Save Shapes.
                foreach (frmElementDragger lDragger in this._referencePoints)
                {
                    // skip disposed controls.
                    if (lDragger != null && lDragger.IsDisposed == false)
                    {

                        // Instantiate shape
                        if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) == false && AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty) == false
                            || (lDragger.Width <= 150 && lDragger.Height <= 150) )
                        {

                            // Instantiate shape
                            lShape = new AppShape();

                            // Set background color always
                            if (lDragger != null && lDragger.IsDisposed == false)
                            {
                                // This check repeats the outer one, so every property below is
                                // read from a live dragger.
                                lShape.SelectedBackgroundImageLayout = lDragger.SelectedBackgroundImageLayout;

                                // Set properties.
                                lShape.ZOrder = lDragger.ZOrder;
                                // Shape type decides below whether the name comes from the
                                // predefined enum or from the dragger's Shape.
                                lShape.ShapeType = lDragger.ShapeType;
                                lShape.PredefinedShape = lDragger.PredefinedShape;
                                lShape.Location = lDragger.Location;
                                lShape.Size = lDragger.Size;
                                // Size2 holds a new Size built from the same width and height as
                                // Size.
                                lShape.Size2 = new Size(lDragger.Size.Width, lDragger.Size.Height);
                                lShape.IsTransparencyKey = lDragger.IsTransparencyKey;
                                lShape.TransparencyKeyColor = lDragger.TransparencyKey;
                                lShape.Url = lDragger.Url;

                                // Text positioning control.
                                if (lDragger.TextPositioningControl != null)
                                {
                                    // Visibility only sets the flag; the position is kept in both
                                    // branches so it survives a hidden positioning control.
                                    if (lDragger.TextPositioningControl.Visible)
                                    {
                                        // Visible positioning control: the flag is saved as true.
                                        lShape.TextPositioningControl = true;
                                        lShape.TextToShowPosition = lDragger.TextToShowPosition;
                                    }
                                    else
                                    {
                                        // Hidden control: the flag is false but the position is
                                        // still saved.
                                        lShape.TextPositioningControl = false;
                                        lShape.TextToShowPosition = lDragger.TextToShowPosition;
                                    }
                                }
                                else
                                {
                                    // Without any positioning control the flag is false and the
                                    // position falls back to (10, 10).
                                    lShape.TextPositioningControl = false;
                                    lShape.TextToShowPosition = new Point(10, 10);

                                }

                                // Text content and styling are copied whatever the positioning
                                // state is.
                                lShape.TextToShow = lDragger.TextToShow;
                                lShape.TextToShowColor = lDragger.TextToShowColor;
                                lShape.TextToShowFontFamilyName = lDragger.TextToShowFontFamilyName;
                                lShape.TextToShowFontSize = lDragger.TextToShowFontSize;


                                // Special properties for Applications with certain version.
                                lShape.MarginOffset = lDragger.MarginOffset;

                                // Set alpha.
                                lShape.Alpha = lDragger.Alpha;

                                // Set click through.
                                lShape.IsClickThrough = lDragger.IsClickThrough;

                                // Set Color.
                                lShape.BackGroundColor = lDragger.BackColor;
                                // Only shapes with an image holder get a background image; this
                                // decides later whether a PicN.bmp file is written.
                                if (lDragger.ImageHolder != null)
                                {
                                    // The image from the holder's GetFilteredImage is what gets
                                    // saved, not the raw source image.
                                    lShape.BackGroundImage = lDragger.ImageHolder.GetFilteredImage();
                                    // This path is replaced further down by the relative picture
                                    // file name once the bitmap is written.
                                    lShape.BackGroundImageFullPath = lDragger.BackGroundImageFullPath;
                                }
                                else
                                {
                                    // A null image means no picture file is written for this
                                    // shape.
                                    lShape.BackGroundImage = null;
                                }

                                // Set name.
                                if (lDragger.ShapeType == AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED)
                                {
                                    // The name comes from the enum value in upper case: a value
                                    // named Circle would give CIRCLE, used as both name and
                                    // identifier.
                                    lShape.ShapeName = lShape.PredefinedShape.ToString().ToUpper();
                                    lShape.UniqueIdentifier = lShape.ShapeName;
                                }
                                else
                                {
                                    // Non-predefined shapes take name and identifier from the
                                    // dragger's Shape object when there is one.
                                    if (lDragger.Shape != null)
                                    {
                                        lShape.ShapeName = lDragger.Shape.ShapeName;
                                        lShape.UniqueIdentifier = lDragger.Shape.UniqueIdentifier;
                                    }
                                    else
                                    {
                                        // With no Shape object, both name and identifier become
                                        // the literal UNDEFINED.
                                        lShape.ShapeName = "UNDEFINED";
                                        lShape.UniqueIdentifier = "UNDEFINED";
                                    }
                                }

                                // Enumerate controls.
                                foreach (Control lControl in lDragger.Controls)
                                {
                                    // Only controls nested inside ucDraggableWinFormsUserControl
                                    // containers get an index; other direct children are ignored
                                    // here.
                                    if (lControl is ucDraggableWinFormsUserControl)
                                    {
                                        // Children of each container are checked for IMyControl.
                                        foreach (Control lControlInScene in lControl.Controls)
                                        {
                                            // Only IMyControl children can hold the ControlZIndex
                                            // value.
                                            if (lControlInScene is IMyControl)
                                            {
                                                IMyControl lMyControl = (IMyControl)lControlInScene;
                                                // The index is that of the container within the
                                                // dragger's Controls, so all IMyControl children of
                                                // one container share it; in WinForms, index 0 is
                                                // the front-most child.
                                                lMyControl.ControlZIndex = lDragger.Controls.GetChildIndex(lControl);
                                                // Writes each assigned index to the console output.
                                                Console.WriteLine(lMyControl.ControlZIndex);
                                            }
                                        }
                                    }
                                }

                                // Build list of controls.
                                List<Control> lControls = this.BuildListOfControls(lDragger);

                                // Assign.
                                lShape.Controls = lControls;

                                // Add shape to list.
                                lShapeList.Add(lShape);
                            }
                        }
                    }
                }


                // Create scene object.
                AppScene lScene = new AppScene();

                // Set shapes.
                lScene.Shapes = lShapeList;
            

                // Scene Name
                lScene.SceneName = "SCENE 1";


                // File name.
                lScene.SceneUniqueIdentifier = Guid.NewGuid().ToString();
               
                // Default file name; it is replaced either by the current scene's name or by the
                // properties dialog result.
                lScene.FileName = "Scene1.xml";

                // A first save means the properties dialog must supply name, identifier and file
                // name.
                bool firstsave = false;
                // No current scene means nothing can be overwritten, so it is treated as a first
                // save.
                if (FrmMainForm.CurrentScene == null)
                {
                    firstsave=true;
                }
                else
                {
                    // A question-type error is used here as the prompt asking whether to overwrite
                    // the active scene.
                    error = new AppError(
                        ApplicationGeneral.AppDefs.ERROR_GUI_THERE_IS_ALREADY_AN_ACTIVE_SCENE_OVERWRITE_IT,
                        AppPrimaryDefs.ERROR_TYPE_QUESTION,
                        ApplicationGeneral.AppDefs.ERROR_GUI_THERE_IS_ALREADY_AN_ACTIVE_SCENE_OVERWRITE_IT_DETAILS,
                        ApplicationGeneral.AppDefs.ERROR_GUI_THERE_IS_ALREADY_AN_ACTIVE_SCENE_OVERWRITE_IT_DETAILS,
                        ApplicationGeneral.AppDefs.ERROR_GUI_THERE_IS_ALREADY_AN_ACTIVE_SCENE_OVERWRITE_IT_TEXT
                        );

                    // The answer is read afterwards from IsOkOrCancel.
                    error.HandleError(true, false);

                    // When true, the new scene takes over the current scene's identity, so it is
                    // written into the same identifier folder under the same file name, replacing
                    // it.
                    if (error.IsOkOrCancel)
                    {
                        // Use previous save
                        lScene.SceneName = FrmMainForm.CurrentScene.SceneName;
                        // Keeping the identifier keeps the folder path the same, since the folder
                        // is built from it.
                        lScene.SceneUniqueIdentifier = FrmMainForm.CurrentScene.SceneUniqueIdentifier;
                        // Same file name, so the XML is written over the existing file.
                        lScene.FileName = FrmMainForm.CurrentScene.FileName;
                        // The copied path is what the favourite and retrieved prefix checks below
                        // examine.
                        lScene.FullFilePath = FrmMainForm.CurrentScene.FullFilePath;
                    }
                    else
                    {
                        // Ask to save and overwrite
                        firstsave = true;

                    }
                }

                // These flags pick which list view on the scenes form gets refreshed at the end.
                bool fromSaved = false;
                // Set when the path lies under the retrieved scenes folder.
                bool fromRetrieved = false;
                // Normal unless the path matches one of the special folders; the mode is also
                // passed to the properties dialog.
                ApplicationGeneral.AppDefs.SCENE_PROPERTIES_MODE lSceneMode = ApplicationGeneral.AppDefs.SCENE_PROPERTIES_MODE.NORMAL_SCENE;
                // Upper-casing both sides makes the prefix test ignore case, matching how Windows
                // paths behave.
                if (lScene.FullFilePath.ToUpper().StartsWith(folderFavourites.ToUpper()))
                {
                    // A favourite scene is saved back into the favourites folder, not the general
                    // one.
                    fromSaved = true;
                    folder = folderFavourites;
                    // Favourite mode is passed to the properties dialog if it is shown.
                    lSceneMode = AppDefs.SCENE_PROPERTIES_MODE.FAVOURITE_SCENES;
                }
                else if (lScene.FullFilePath.ToUpper().StartsWith(folderRetrievedScenes.ToUpper()))
                {
                    // A retrieved scene likewise stays in the retrieved scenes folder.
                    fromRetrieved = true;
                    folder = folderRetrievedScenes;
                    // Retrieved mode is passed to the properties dialog if it is shown.
                    lSceneMode = AppDefs.SCENE_PROPERTIES_MODE.RETRIEVED_SCENES;
                }

                // Reached for a new scene or when the user declined to overwrite the current one.
                if (firstsave)
                {
                    // Present Form to the User to modify SceneName.
                    frmSceneProperties lFrmSceneProperties = new frmSceneProperties();

                    // If the dialog cannot initialise, its own error is reported and the save ends
                    // before anything is written to disk.
                    if (lFrmSceneProperties.InitializeForm(lSceneMode) == false)
                    {
                        // The dialog's own error is handled rather than a new one being built
                        // here.
                        lFrmSceneProperties.Error.HandleError(true, false);
                        // Nothing has been deleted or created yet, so leaving here changes no
                        // files.
                        return;
                    }

                    // Shown modally, so execution waits until the user closes the dialog.
                    lFrmSceneProperties.ShowDialog();
                    // Only OK lets the save go on; any other result leaves here.
                    if (lFrmSceneProperties.DialogResult == DialogResult.OK)
                    {
                        // The user's entries replace the defaults set earlier.
                        lScene.SceneName = lFrmSceneProperties.SceneNameLabelText;
                        // The identifier chosen here also names the scene's folder.
                        lScene.SceneUniqueIdentifier = lFrmSceneProperties.UniqueIdentifier;
                        // The file name chosen here is used for the XML file inside that folder.
                        lScene.FileName = lFrmSceneProperties.FileName;
                    }
                    else
                    {
                        // Cancelling the dialog leaves without touching disk or the current scene.
                        return;
                    }
                }

                // Attempt to save to the following path.
                folder = Path.Combine(folder, lScene.SceneUniqueIdentifier);
                // Pictures live in a PICTURES subfolder of the scene's identifier folder.
                string lPictures = Path.Combine(folder, "PICTURES");
                // Old pictures are cleared so that bitmaps from an earlier save that now has fewer
                // images do not linger.
                try
                {
                    // Delete all pictures...
                    string[] files = Directory.GetFiles(lPictures);
                    // Every file in PICTURES is deleted, not only PicN.bmp ones.
                    foreach (string file in files)
                    {
                        // Any failure, such as the folder not existing yet on a first save, is
                        // swallowed by the empty catch.
                        File.Delete(file);
                    }
                }
                catch
                {
                }

                // CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(folder))
                {
                    // Created here if this is the first save of this identifier.
                    Directory.CreateDirectory(folder);
                }

                // Make sure that its exist.
                if (!Directory.Exists(lPictures))
                {
                    // Ensures the picture folder exists before bitmaps are written into it.
                    Directory.CreateDirectory(lPictures);
                }

                // Save Pictures.
                int PictureCounter = 0;
                // Holds the full path of the picture being written.
                string curr = String.Empty;
                // Pictures are numbered only across shapes that have an image.
                foreach (AppShape lShp in lScene.Shapes)
                {
                    // Shapes without an image are skipped and use no number.
                    if (lShp.BackGroundImage != null)
                    {
                        // Example: shapes [image, none, image] produce Pic1.bmp and Pic2.bmp.
                        PictureCounter++;
                        // Full path used only for writing the file.
                        curr = Path.Combine(lPictures, "Pic" + PictureCounter + ".bmp");
                        // Written before the XML, so the document can refer to the file name set
                        // next.
                        lShp.BackGroundImage.Save(curr);
                        // Only the relative name is stored, so the XML refers to the picture
                        // relative to the scene folder.
                        lShp.BackGroundImageFullPath = "Pic" + PictureCounter + ".bmp";
                    }
                }

                // Create xml document for scene
                XmlDocument lXmlDocument = gui.CreateXMLDocumentForScene(lScene);

                // Save the file in the following directory.
                string fullPath = Path.Combine(folder, lScene.FileName);
                // Writes the XML into the identifier folder, overwriting any file with the same
                // name.
                lXmlDocument.Save(fullPath);

                // Save full path for future reference.
                lScene.FullFilePath = fullPath;

                //  Save the current scene as a reference.
                FrmMainForm.CurrentScene = lScene;

                // Add to scenes list and update current scene.
                if (fromSaved)
                {
                    // Favourite scenes update the favourites list view.
                    gui.AddOrUpdateSceneInScenesForm(FrmMainForm.Scenes.FavouriteSceneListView, lScene);
                } else if (fromRetrieved)
                {
                    // Retrieved scenes update the retrieved list view.
                    gui.AddOrUpdateSceneInScenesForm(FrmMainForm.Scenes.RetrievedSceneListView, lScene);
                }
                else
                {
                    // All other scenes go to the general scene list view.
                    gui.AddOrUpdateSceneInScenesForm(FrmMainForm.Scenes.SceneListView, lScene);
                }

            }
        }

    }
}
