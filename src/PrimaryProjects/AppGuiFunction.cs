using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.ScreenShapes;
using GarmeDor.WindowsNudger.Operations;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// The program's persistence (shape, scene and unit files) and the filling of its lists
    /// (system filters, user defined shapes, scenes), plus small helpers of the windows.
    /// A shape file and a scene file are XML documents whose root is SHAPE or SCENE; a scene lives in
    /// &lt;scenes folder&gt;/&lt;SceneUniqueIdentifier&gt;/&lt;FileName&gt; with its pictures in PICTURES/.
    /// </summary>
    public class AppGuiFunction : AppGeneralOperations
    {
        #region Constants
        private const string PICTURES_FOLDER = "PICTURES";
        private const int ARRANGE_GAP = 5;
        #endregion

        #region Constructor
        public AppGuiFunction()
            : base()
        {
        }
        #endregion

        #region Filters
        /// <summary>
        /// Fills the list with the system filters of AppCurrentContext.SystemFilterList
        /// (Name, Category, Supported Pixel Formats, Convert To Pixel Format, Description, Guid; Tag = the filter)
        /// </summary>
        public void PopulateListViewWithSystemFilters(ListView listView)
        {
            List<IFPFilter> filters = AppCurrentContext.GetInstance().SystemFilterList;
            if (filters == null)
            {
                return;
            }

            int imageIndex = GetImageIndexOfTabPageHoldingTheList(listView);
            listView.BeginUpdate();
            try
            {
                foreach (IFPFilter filter in filters)
                {
                    ListViewItem item = new ListViewItem(filter.Name, imageIndex);
                    item.SubItems.Add(filter.FilterCategory);
                    item.SubItems.Add(filter.SupportedPixelFormatsAsString);
                    item.SubItems.Add(filter.ConvertToThisPixelFormat);
                    item.SubItems.Add(filter.Description);
                    item.SubItems.Add(filter.FilterGuid);
                    item.Tag = filter;
                    listView.Items.Add(item);
                }
            }
            finally
            {
                listView.EndUpdate();
            }
        }

        /// <summary>
        /// The original background image of the shape (a picture of its background colour when it has none)
        /// with the filter applied. On success errorFilter is null; otherwise the result is null and
        /// errorFilter tells why.
        /// </summary>
        public Bitmap FilterImage(frmElementDragger shape, IFPFilter filter, out AppError errorFilter)
        {
            errorFilter = null;
            try
            {
                if (shape == null || shape.IsDisposed)
                {
                    errorFilter = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE, AppPrimaryDefs.ERROR_TYPE_INFO,
                        AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS, AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS,
                        AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_TEXT);
                    return null;
                }

                Bitmap image = null;
                if (shape.ImageHolder != null)
                {
                    image = shape.ImageHolder.GetImage();
                    if (image == null)
                    {
                        image = shape.ImageHolder.GetFilteredImage();
                    }
                }
                if (image == null)
                {
                    image = new Bitmap(Math.Max(1, shape.Width), Math.Max(1, shape.Height), PixelFormat.Format32bppArgb);
                    using (Graphics graphics = Graphics.FromImage(image))
                    {
                        graphics.Clear(shape.BackColor);
                    }
                }

                AppFilterOperations filterOperations = new AppFilterOperations();
                AppError filterOperationsError;
                Bitmap filteredImage = filterOperations.FilterImage(filter, image, null, out filterOperationsError);
                if (filterOperationsError != null && filterOperationsError.ErrorNumber != 0)
                {
                    errorFilter = filterOperationsError;
                    return null;
                }
                return filteredImage;
            }
            catch (Exception e)
            {
                errorFilter = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SELECT_FILTER, AppDefs.ERROR_GUI_COULD_NOT_SELECT_FILTER_DETAILS,
                    e.Message + " " + e.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SELECT_FILTER_TEXT);
                return null;
            }
        }
        #endregion

        #region Shapes
        /// <summary>
        /// The shape file of the shape: root SHAPE, one element per property
        /// </summary>
        public XmlDocument CreateXMLDocumentForAppShape(AppShape shape)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));

            XmlElement shapeNode = xmlDoc.CreateElement("", "SHAPE", "");
            xmlDoc.AppendChild(shapeNode);
            AddAppShapeToXMLNode(shape, xmlDoc, shapeNode, "SHAPE_URL", shape.BackGroundImageFullPath);

            return xmlDoc;
        }

        /// <summary>
        /// The shape held by the shape file (FileName and FullFilePath from the file); null when it
        /// cannot be read (error tells why)
        /// </summary>
        public AppShape ReadAppShapeFromShapeFile(string fileName)
        {
            error = new AppError();
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(fileName);
                if (xmlDoc.DocumentElement == null || !xmlDoc.DocumentElement.Name.Equals("SHAPE"))
                {
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE, AppDefs.ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_DETAILS,
                        fileName, AppDefs.ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_TEXT);
                    return null;
                }

                AppShape shape = ReadAppShapeFromXMLNode(xmlDoc.DocumentElement, "SHAPE_URL", null);
                shape.FileName = Path.GetFileName(fileName);
                shape.FullFilePath = fileName;
                return shape;
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE, AppDefs.ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_DETAILS,
                    fileName + " " + e.Message + " " + e.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_TEXT);
                return null;
            }
        }

        /// <summary>
        /// Adds the shape to a list of user defined shapes
        /// (Shape Name, Shape Size, Corner, Region Support For Corner, Point Groups; Tag = the shape)
        /// </summary>
        public void AddShapeToUserDefinedList(ListView listView, AppShape shape)
        {
            ListViewItem item = new ListViewItem(shape.ShapeName, GetImageIndexOfTabPageHoldingTheList(listView));
            item.SubItems.Add(shape.Size.Width.ToString(CultureInfo.InvariantCulture) + " x " + shape.Size.Height.ToString(CultureInfo.InvariantCulture));
            item.SubItems.Add(shape.CornerLocationX.ToString(CultureInfo.InvariantCulture) + ", " + shape.CornerLocationY.ToString(CultureInfo.InvariantCulture));
            item.SubItems.Add(shape.NeedsRegionForCorner ? "Yes" : "No");
            item.SubItems.Add(shape.Points.Count.ToString(CultureInfo.InvariantCulture));
            item.Tag = shape;
            listView.Items.Add(item);
        }

        /// <summary>
        /// The shape of the list with the same unique identifier as the given shape; null when there is none
        /// </summary>
        public AppShape FindShapeInList(ListView listView, AppShape shape)
        {
            ListViewItem item = FindItemOfShape(listView, shape.UniqueIdentifier);
            if (item == null)
            {
                return null;
            }
            return (AppShape)item.Tag;
        }

        /// <summary>
        /// The shapes of the list marked for publishing (yellow rows)
        /// </summary>
        public List<AppShape> GetShapeMarkedForPublishing(ListView listView)
        {
            List<AppShape> shapes = new List<AppShape>();
            foreach (ListViewItem item in listView.Items)
            {
                if (item.Tag is AppShape && IsMarkedForPublishing(item))
                {
                    shapes.Add((AppShape)item.Tag);
                }
            }
            return shapes;
        }

        /// <summary>
        /// Opens the shape for editing in the 'Create Shapes' tab
        /// </summary>
        public void AddShapeToNewCreateShapesTab(frmCreateShapes createShapes, AppShape shape)
        {
            createShapes.LoadShape(shape);
        }

        /// <summary>
        /// Takes the shape file (its path and its text) into the program: when saveInRetrievedShapes, the text
        /// is written into the 'Retrieved Shapes' folder and the shape (re)placed in the given list
        /// (askBeforeOverwriting asks before replacing the same shape or a file of the same name;
        /// otherwise the same shape is replaced and a file of another shape is kept, the new one gets a new name);
        /// when addShapeToScene, the shape is placed on the screen. The shape parameter is not used.
        /// </summary>
        public void ImportShapeFromLocalFile(string fileName, string text, AppShape shape, ListView listView, frmMain mainForm,
            bool saveInRetrievedShapes, bool askBeforeOverwriting, bool addShapeToScene)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(text);
                if (xmlDoc.DocumentElement == null || !xmlDoc.DocumentElement.Name.Equals("SHAPE"))
                {
                    return;
                }
                AppShape importedShape = ReadAppShapeFromXMLNode(xmlDoc.DocumentElement, "SHAPE_URL", null);

                if (saveInRetrievedShapes)
                {
                    string folder = AppCurrentContext.GetInstance().FolderUserDefinedRetrievedShapes;
                    if (!Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }

                    string shapeFileName = AppFileOperations.GetSafeFileNameFromFileName(Path.GetFileName(fileName));
                    if (shapeFileName.Trim().Equals(string.Empty))
                    {
                        shapeFileName = Guid.NewGuid().ToString() + ".xml";
                    }
                    string targetFile = Path.Combine(folder, shapeFileName);

                    ListViewItem existingItem = FindItemOfShape(listView, importedShape.UniqueIdentifier);
                    if (existingItem != null)
                    {
                        if (askBeforeOverwriting)
                        {
                            error = new AppError(AppDefs.ERROR_GUI_SHAPE_ALREADY_FOUND_IN_RETRIEVED_LIST_OVERWRITE_IT, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                AppDefs.ERROR_GUI_SHAPE_ALREADY_FOUND_IN_RETRIEVED_LIST_OVERWRITE_IT_DETAILS, AppDefs.ERROR_GUI_SHAPE_ALREADY_FOUND_IN_RETRIEVED_LIST_OVERWRITE_IT_DETAILS,
                                AppDefs.ERROR_GUI_SHAPE_ALREADY_FOUND_IN_RETRIEVED_LIST_OVERWRITE_IT_TEXT);
                            error.HandleError(true, false);
                            if (!error.IsOkOrCancel)
                            {
                                return;
                            }
                        }
                        AppShape existingShape = (AppShape)existingItem.Tag;
                        if (!string.IsNullOrEmpty(existingShape.FullFilePath))
                        {
                            targetFile = existingShape.FullFilePath;
                        }
                        listView.Items.Remove(existingItem);
                    }
                    else if (File.Exists(targetFile) && !IsSameFile(targetFile, fileName))
                    {
                        bool overwrite = false;
                        if (askBeforeOverwriting)
                        {
                            error = new AppError(AppDefs.ERROR_GUI_SHAPE_WITH_SAME_FILE_NAME_ALREADY_FOUND_IN_RETRIEVED_SHAPE_LIST_OVERWRITE_IT, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                AppDefs.ERROR_GUI_SHAPE_WITH_SAME_FILE_NAME_ALREADY_FOUND_IN_RETRIEVED_SHAPE_LIST_OVERWRITE_IT_DETAILS,
                                AppDefs.ERROR_GUI_SHAPE_WITH_SAME_FILE_NAME_ALREADY_FOUND_IN_RETRIEVED_SHAPE_LIST_OVERWRITE_IT_DETAILS,
                                AppDefs.ERROR_GUI_SHAPE_WITH_SAME_FILE_NAME_ALREADY_FOUND_IN_RETRIEVED_SHAPE_LIST_OVERWRITE_IT_TEXT);
                            error.HandleError(true, false);
                            overwrite = error.IsOkOrCancel;
                        }
                        if (overwrite)
                        {
                            foreach (ListViewItem item in listView.Items)
                            {
                                if (item.Tag is AppShape && IsSameFile(((AppShape)item.Tag).FullFilePath, targetFile))
                                {
                                    listView.Items.Remove(item);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            targetFile = Path.Combine(folder, Guid.NewGuid().ToString() + ".xml");
                        }
                    }

                    if (!IsSameFile(targetFile, fileName))
                    {
                        File.WriteAllText(targetFile, text, new UTF8Encoding(false));
                    }
                    importedShape.FileName = Path.GetFileName(targetFile);
                    importedShape.FullFilePath = targetFile;
                    AddShapeToUserDefinedList(listView, importedShape);
                }

                if (addShapeToScene && mainForm != null && mainForm.ShowShapes != null)
                {
                    mainForm.ShowShapes.AddShapeToSceneWithUserSelectedValues(importedShape);
                }
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_COPY_XML_FILE_FOR_SHAPE, AppDefs.ERROR_GUI_COULD_NOT_COPY_XML_FILE_FOR_SHAPE_DETAILS,
                    fileName + " " + e.Message + " " + e.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_COPY_XML_FILE_FOR_SHAPE_TEXT);
                error.HandleError(true, false);
            }
        }
        #endregion

        #region Scenes
        /// <summary>
        /// The scene file of the scene: root SCENE, its properties and SHAPES/SHAPE with the properties and
        /// the Windows Forms controls (CONTROLS) of every shape. The background image of the n-th shape
        /// that has one is named Pic&lt;n&gt;.bmp, the name the picture is saved under in PICTURES/.
        /// </summary>
        public XmlDocument CreateXMLDocumentForScene(AppScene scene)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));

            XmlElement sceneNode = xmlDoc.CreateElement("", "SCENE", "");
            xmlDoc.AppendChild(sceneNode);

            AddValueToXMLNode(xmlDoc, sceneNode, "SCENE_NAME", scene.SceneName);
            AddValueToXMLNode(xmlDoc, sceneNode, "SCENE_UNIQUE_IDENTIFIER", scene.SceneUniqueIdentifier);
            AddValueToXMLNode(xmlDoc, sceneNode, "SCENE_URL", scene.Url);

            XmlElement shapesNode = xmlDoc.CreateElement("", "SHAPES", "");
            sceneNode.AppendChild(shapesNode);

            int pictureCounter = 0;
            foreach (AppShape shape in scene.Shapes)
            {
                string backGroundImageFullPath = string.Empty;
                if (shape.BackGroundImage != null)
                {
                    pictureCounter++;
                    backGroundImageFullPath = "Pic" + pictureCounter.ToString(CultureInfo.InvariantCulture) + ".bmp";
                }

                XmlElement shapeNode = xmlDoc.CreateElement("", "SHAPE", "");
                shapesNode.AppendChild(shapeNode);
                AddAppShapeToXMLNode(shape, xmlDoc, shapeNode, "SHAPE_IN_SCENE_URL", backGroundImageFullPath);
            }

            return xmlDoc;
        }

        /// <summary>
        /// The scene held by the scene file, with the background images of its shapes read from PICTURES/
        /// and FileName and FullFilePath from the file; null when the file holds no scene
        /// </summary>
        public static AppScene ReadScene(string fileName)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(fileName);

                AppScene scene = ReadSceneFromXMLDocument(xmlDoc, Path.Combine(Path.GetDirectoryName(Path.GetFullPath(fileName)), PICTURES_FOLDER));
                if (scene != null)
                {
                    scene.FileName = Path.GetFileName(fileName);
                    scene.FullFilePath = fileName;
                }
                return scene;
            }
            catch (Exception e)
            {
                AppError readError = new AppError(AppDefs.ERROR_GUI_COULD_NO_READ_SCENE, AppDefs.ERROR_GUI_COULD_NO_READ_SCENE_DETAILS,
                    fileName + " " + e.Message + " " + e.StackTrace, AppDefs.ERROR_GUI_COULD_NO_READ_SCENE_TEXT);
                readError.HandleError(false, true);
                return null;
            }
        }

        /// <summary>
        /// Adds the scene to a list of scenes, or updates the row that holds the same scene object or a
        /// scene with the same unique identifier ("", Scene Name, Shape Count, File Name, Unique Identifier,
        /// Full Path; Tag = the scene)
        /// </summary>
        public void AddOrUpdateSceneInScenesForm(ListView listView, AppScene scene)
        {
            if (scene == null)
            {
                return;
            }

            ListViewItem item = null;
            foreach (ListViewItem listItem in listView.Items)
            {
                if (listItem.Tag == scene)
                {
                    item = listItem;
                    break;
                }
            }
            if (item == null)
            {
                foreach (ListViewItem listItem in listView.Items)
                {
                    if (listItem.Tag is AppScene && ((AppScene)listItem.Tag).SceneUniqueIdentifier.ToUpper().Equals(scene.SceneUniqueIdentifier.ToUpper()))
                    {
                        item = listItem;
                        break;
                    }
                }
            }

            bool newItem = item == null;
            if (newItem)
            {
                item = new ListViewItem(string.Empty, GetImageIndexOfTabPageHoldingTheList(listView));
                for (int i = 0; i < 5; i++)
                {
                    item.SubItems.Add(string.Empty);
                }
            }

            item.SubItems[1].Text = scene.SceneName;
            item.SubItems[2].Text = scene.Shapes.Count.ToString(CultureInfo.InvariantCulture);
            item.SubItems[3].Text = scene.FileName;
            item.SubItems[4].Text = scene.SceneUniqueIdentifier;
            item.SubItems[5].Text = scene.FullFilePath;
            item.Tag = scene;
            // added once filled: a list sorted by a column compares the new row's cells
            if (newItem)
            {
                listView.Items.Add(item);
            }
        }

        /// <summary>
        /// The scenes of the list marked for publishing (yellow rows)
        /// </summary>
        public List<AppScene> GetScenesMarkedForPublishing(ListView listView)
        {
            List<AppScene> scenes = new List<AppScene>();
            foreach (ListViewItem item in listView.Items)
            {
                if (item.Tag is AppScene && IsMarkedForPublishing(item))
                {
                    scenes.Add((AppScene)item.Tag);
                }
            }
            return scenes;
        }

        /// <summary>
        /// The names of the background pictures (in PICTURES/) of the scene file given as text
        /// </summary>
        public List<string> GetPictureNamesFromSceneFilePassedAsString(string text)
        {
            List<string> names = new List<string>();

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(text);
            foreach (XmlNode pictureNode in xmlDoc.SelectNodes("SCENE/SHAPES/SHAPE/SHAPE_BACK_GROUND_IMAGE_FULL_PATH"))
            {
                string name = pictureNode.InnerText.Trim();
                if (!name.Equals(string.Empty) && !names.Contains(name))
                {
                    names.Add(name);
                }
            }
            return names;
        }

        /// <summary>
        /// Takes the scene file (its path and its text, its pictures in PICTURES/ next to it) into the
        /// 'Retrieved Scenes' folder and list, asking before replacing a retrieved scene with the same
        /// unique identifier, then shows it on the screen. The scene parameter is not used.
        /// </summary>
        public void ImportSceneFromLocalFile(string fileName, string text, AppScene scene, frmMain mainForm)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(text);
                AppScene sceneInText = ReadSceneFromXMLDocument(xmlDoc, null);
                if (sceneInText == null)
                {
                    return;
                }

                string sceneIdentifier = AppFileOperations.GetSafeFileNameFromFileName(sceneInText.SceneUniqueIdentifier);
                if (sceneIdentifier.Trim().Equals(string.Empty))
                {
                    sceneIdentifier = Guid.NewGuid().ToString();
                }
                string sceneFileName = AppFileOperations.GetSafeFileNameFromFileName(Path.GetFileName(fileName));
                if (sceneFileName.Trim().Equals(string.Empty))
                {
                    sceneFileName = Guid.NewGuid().ToString() + ".xml";
                }

                string sourceFolder = Path.GetDirectoryName(Path.GetFullPath(fileName));
                string sceneFolder = Path.Combine(AppCurrentContext.GetInstance().FolderUserDefinedRetrievedScenes, sceneIdentifier);
                string picturesFolder = Path.Combine(sceneFolder, PICTURES_FOLDER);
                string sceneFile = Path.Combine(sceneFolder, sceneFileName);

                if (!IsSameFile(sceneFolder, sourceFolder))
                {
                    if (Directory.Exists(sceneFolder))
                    {
                        error = new AppError(AppDefs.ERROR_GUI_SCENE_ALREADY_FOUND_IN_RETREIVED_SCENES_OVERWRITE_IT, AppPrimaryDefs.ERROR_TYPE_QUESTION,
                            AppDefs.ERROR_GUI_SCENE_ALREADY_FOUND_IN_RETREIVED_SCENES_OVERWRITE_IT_DETAILS, AppDefs.ERROR_GUI_SCENE_ALREADY_FOUND_IN_RETREIVED_SCENES_OVERWRITE_IT_DETAILS,
                            AppDefs.ERROR_GUI_SCENE_ALREADY_FOUND_IN_RETREIVED_SCENES_OVERWRITE_IT_TEXT);
                        error.HandleError(true, false);
                        if (!error.IsOkOrCancel)
                        {
                            return;
                        }

                        // the old scene file(s) and pictures go
                        foreach (string oldFile in Directory.GetFiles(sceneFolder))
                        {
                            File.Delete(oldFile);
                        }
                        if (Directory.Exists(picturesFolder))
                        {
                            foreach (string oldPicture in Directory.GetFiles(picturesFolder))
                            {
                                File.Delete(oldPicture);
                            }
                        }
                    }

                    Directory.CreateDirectory(picturesFolder);
                    string sourcePicturesFolder = Path.Combine(sourceFolder, PICTURES_FOLDER);
                    foreach (string pictureName in GetPictureNamesFromSceneFilePassedAsString(text))
                    {
                        string sourcePicture = Path.Combine(sourcePicturesFolder, Path.GetFileName(pictureName));
                        if (File.Exists(sourcePicture))
                        {
                            File.Copy(sourcePicture, Path.Combine(picturesFolder, Path.GetFileName(pictureName)), true);
                        }
                    }
                    File.WriteAllText(sceneFile, text, new UTF8Encoding(false));
                }
                else
                {
                    sceneFile = Path.GetFullPath(fileName);
                }

                AppScene importedScene = ReadScene(sceneFile);
                if (importedScene == null)
                {
                    return;
                }
                mainForm.Scenes.AddSceneToLocalOrOnlineListView(importedScene);

                List<AppShape> shapesNotRendered = mainForm.RenderScene(importedScene);
                if (shapesNotRendered.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (AppShape shapeNotRendered in shapesNotRendered)
                    {
                        sb.Append(shapeNotRendered.ShapeName + "/" + shapeNotRendered.UniqueIdentifier + AppDefs.NEWLINE);
                    }
                    error = new AppError(AppDefs.ERROR_GUI_THE_FOLLOWING_SHAPES_COULD_NOT_BE_FOUND_TO_BE_RENDERED, AppPrimaryDefs.ERROR_TYPE_INFO,
                        AppDefs.ERROR_GUI_THE_FOLLOWING_SHAPES_COULD_NOT_BE_FOUND_TO_BE_RENDERED_DETAILS + sb.ToString(),
                        AppDefs.ERROR_GUI_THE_FOLLOWING_SHAPES_COULD_NOT_BE_FOUND_TO_BE_RENDERED_DETAILS + sb.ToString(),
                        AppDefs.ERROR_GUI_THE_FOLLOWING_SHAPES_COULD_NOT_BE_FOUND_TO_BE_RENDERED_TEXT);
                    error.HandleError(true, false);
                }
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_COPY_SCENE_TO_RETRIEVED_SCENE_FOLDER, AppDefs.ERROR_GUI_COULD_NOT_COPY_SCENE_TO_RETRIEVED_SCENE_FOLDER_DETAILS,
                    fileName + " " + e.Message + " " + e.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_COPY_SCENE_TO_RETRIEVED_SCENE_FOLDER_TEXT);
                error.HandleError(true, false);
            }
        }
        #endregion

        #region Units
        /// <summary>
        /// The calibrated units of the units file (UNITS/UNIT); an empty list when the file does not exist
        /// </summary>
        public static List<GarmeDor.ScreenShapes.UserControls.ucCalibratedUnit> ReadUnitsIntoList(string fileName)
        {
            List<GarmeDor.ScreenShapes.UserControls.ucCalibratedUnit> units = new List<GarmeDor.ScreenShapes.UserControls.ucCalibratedUnit>();
            if (!File.Exists(fileName))
            {
                return units;
            }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(fileName);
            foreach (XmlNode unitNode in xmlDoc.SelectNodes("UNITS/UNIT"))
            {
                GarmeDor.ScreenShapes.UserControls.ucCalibratedUnit unit = new GarmeDor.ScreenShapes.UserControls.ucCalibratedUnit();
                unit.UnitName = GetValueFromXMLNode(unitNode, "UNIT_NAME", string.Empty);
                unit.ShortUnitName = GetValueFromXMLNode(unitNode, "SHORT_UNIT_NAME", string.Empty);
                unit.NumberOfPixels = ParseDecimal(GetValueFromXMLNode(unitNode, "NUMBER_OF_PIXELS", "0"));
                unit.LenghtInUnits = ParseDecimal(GetValueFromXMLNode(unitNode, "LENGTH_IN_UNITS", "0"));
                unit.TagForUnit = GetValueFromXMLNode(unitNode, "UNIQUE_ID", string.Empty);
                units.Add(unit);
            }
            return units;
        }

        /// <summary>
        /// The units file writes the numbers in the current culture; read them in it, else culture-invariant
        /// </summary>
        private static decimal ParseDecimal(string text)
        {
            decimal value;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                return value;
            }
            return decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture);
        }
        #endregion

        #region Images
        /// <summary>
        /// Saves the image in the format the file extension names (a GIF is saved as BMP, with ".bmp" added);
        /// false when it fails (error tells why)
        /// </summary>
        public bool SaveImage(Image imageToSave, string fileName)
        {
            error = new AppError();
            try
            {
                ImageFormat format = AppImageConvertorOperations.GetImageFormatBasedOnFileName(fileName);
                if (format == ImageFormat.Gif)
                {
                    format = ImageFormat.Bmp;
                    fileName += ".bmp";
                }
                imageToSave.Save(fileName, format);
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_DETAILS,
                    e.StackTrace + " " + e.Message, AppDefs.ERROR_GUI_COULD_NOT_SAVE_IMAGE_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A 32bpp copy of the image (a snapshot of the shape) in which everything outside the region
        /// of the shape is transparent; the whole image when the shape has no region
        /// </summary>
        public static Bitmap SaveImageAccordingToRegion(Bitmap image, Region region, Form shape)
        {
            Bitmap result = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
            using (Graphics graphics = Graphics.FromImage(result))
            {
                graphics.Clear(Color.Transparent);
                if (region != null)
                {
                    graphics.SetClip(region, CombineMode.Replace);
                }
                graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
            }
            return result;
        }
        #endregion

        #region Layout
        /// <summary>
        /// Places the containers of the panel in rows, left to right
        /// </summary>
        public void ArrangeAllContainers(Panel panel)
        {
            try
            {
                ArrangeControlsInRows(panel);
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CONTAINERS, AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CONTAINERS_DETAILS,
                    e.Message + " " + e.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CONTAINERS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Places the controls of the panel in rows, left to right
        /// </summary>
        public void ArrangeAllControls(Panel panel)
        {
            try
            {
                ArrangeControlsInRows(panel);
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CONTROLS, AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CONTROLS_DETAILS,
                    e.Message + " " + e.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_CONTROLS_TEXT);
                error.HandleError(true, false);
            }
        }

        private void ArrangeControlsInRows(Panel panel)
        {
            int availableWidth = panel.ClientSize.Width;
            Point scrollOffset = panel.AutoScrollPosition;
            int left = ARRANGE_GAP;
            int top = ARRANGE_GAP;
            int rowHeight = 0;

            panel.SuspendLayout();
            try
            {
                foreach (Control control in panel.Controls)
                {
                    if (left > ARRANGE_GAP && left + control.Width + ARRANGE_GAP > availableWidth)
                    {
                        left = ARRANGE_GAP;
                        top = top + rowHeight + ARRANGE_GAP;
                        rowHeight = 0;
                    }
                    control.Location = new Point(left + scrollOffset.X, top + scrollOffset.Y);
                    left = left + control.Width + ARRANGE_GAP;
                    rowHeight = Math.Max(rowHeight, control.Height);
                }
            }
            finally
            {
                panel.ResumeLayout();
            }
        }

        /// <summary>
        /// Makes the controls on every page of the tab control visible (also those of the pages not shown),
        /// except the plain picture boxes of the draggable wrappers
        /// </summary>
        public void MakeAllControlsInsideTheTabVisible(TabControl tabControl)
        {
            foreach (TabPage tabPage in tabControl.TabPages)
            {
                MakeControlsVisible(tabPage.Controls);
            }
        }

        private void MakeControlsVisible(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is AppMyPictureBox || !(control is PictureBox))
                {
                    control.Visible = true;
                }
                MakeControlsVisible(control.Controls);
            }
        }

        /// <summary>
        /// Lets the user choose a folder; "" when the user cancels
        /// </summary>
        public string BrowserForFolder(string initialDirectory)
        {
            FolderBrowserDialog browsedir = new FolderBrowserDialog();

            if (initialDirectory != null &&
                !initialDirectory.Equals(string.Empty) &&
                Directory.Exists(initialDirectory))
            {
                browsedir.SelectedPath = initialDirectory;
            }
            else
            {
                browsedir.SelectedPath = Directory.GetCurrentDirectory();
            }
            browsedir.ShowNewFolderButton = true;

            string folderName = string.Empty;
            if (browsedir.ShowDialog() == DialogResult.OK)
            {
                folderName = browsedir.SelectedPath;
            }

            browsedir.Dispose();
            return folderName;
        }

        /// <summary>
        /// Writes the message (e.g. an AppError) to the trace log
        /// </summary>
        public void LogMessage(object message)
        {
            if (message != null)
            {
                Trace.WriteLine(DateTime.Now.ToString("s", CultureInfo.InvariantCulture) + " " + message.ToString());
            }
        }
        #endregion

        #region Lists
        /// <summary>
        /// The image of the tab page the list lies on (-1 when it lies on none); the rows show it
        /// </summary>
        private static int GetImageIndexOfTabPageHoldingTheList(ListView listView)
        {
            Control parent = listView.Parent;
            while (parent != null && !(parent is TabPage))
            {
                parent = parent.Parent;
            }
            if (parent == null)
            {
                return -1;
            }
            return ((TabPage)parent).ImageIndex;
        }

        private static ListViewItem FindItemOfShape(ListView listView, string uniqueIdentifier)
        {
            foreach (ListViewItem item in listView.Items)
            {
                if (item.Tag is AppShape && ((AppShape)item.Tag).UniqueIdentifier.ToUpper().Equals(uniqueIdentifier.ToUpper()))
                {
                    return item;
                }
            }
            return null;
        }

        private static bool IsMarkedForPublishing(ListViewItem item)
        {
            return item.BackColor.ToArgb() == Color.Yellow.ToArgb();
        }

        private static bool IsSameFile(string firstPath, string secondPath)
        {
            if (string.IsNullOrEmpty(firstPath) || string.IsNullOrEmpty(secondPath))
            {
                return false;
            }
            return Path.GetFullPath(firstPath).TrimEnd(Path.DirectorySeparatorChar).Equals(Path.GetFullPath(secondPath).TrimEnd(Path.DirectorySeparatorChar),
                StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region XML of shapes and scenes
        /// <summary>
        /// Writes the properties of the shape into the SHAPE node; the URL goes into urlNodeName
        /// (SHAPE_URL in a shape file, SHAPE_IN_SCENE_URL in a scene)
        /// </summary>
        private static void AddAppShapeToXMLNode(AppShape shape, XmlDocument xmlDoc, XmlNode shapeNode, string urlNodeName, string backGroundImageFullPath)
        {
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_UNIQUE_IDENTIFIER", shape.UniqueIdentifier);
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_NAME", shape.ShapeName);
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_TYPE", shape.ShapeType.ToString());
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_PREDEFINED_SHAPE", shape.PredefinedShape.ToString());
            AddValueToXMLNode(xmlDoc, shapeNode, urlNodeName, shape.Url);

            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_SIZE_WIDTH", ToInvariant(shape.Size.Width));
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_SIZE_HEIGHT", ToInvariant(shape.Size.Height));
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_SIZE2_WIDTH", ToInvariant(shape.Size2.Width));
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_SIZE2_HEIGHT", ToInvariant(shape.Size2.Height));
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_LOCATION_X", ToInvariant(shape.Location.X));
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_LOCATION_Y", ToInvariant(shape.Location.Y));
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_Z_ORDER", ToInvariant(shape.ZOrder));

            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_NEEDS_REGION_FOR_CORNER", shape.NeedsRegionForCorner.ToString());
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_CORNER_LOCATION_X", ToInvariant(shape.CornerLocationX));
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_CORNER_LOCATION_Y", ToInvariant(shape.CornerLocationY));

            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_TEXT_POSITIONING_CONTROL", shape.TextPositioningControl.ToString());
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_TEXT_TO_SHOW_POSITION_X", ToInvariant(shape.TextToShowPosition.X));
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_TEXT_TO_SHOW_POSITION_Y", ToInvariant(shape.TextToShowPosition.Y));
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_TEXT_TO_SHOW", shape.TextToShow);
            AddColorToXMLNode(xmlDoc, shapeNode, "SHAPE_TEXT_TO_SHOW_COLOR", shape.TextToShowColor);
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_TEXT_TO_SHOW_FONT_FAMILY_NAME", shape.TextToShowFontFamilyName);
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_TEXT_TO_SHOW_FONT_SIZE", shape.TextToShowFontSize.ToString("R", CultureInfo.InvariantCulture));

            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_IS_CLICK_THROUGH", shape.IsClickThrough.ToString());
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_ALPHA", ToInvariant(shape.Alpha));
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_MARGIN_OFFSET", ToInvariant(shape.MarginOffset));

            AddColorToXMLNode(xmlDoc, shapeNode, "SHAPE_BACK_GROUND_COLOR", shape.BackGroundColor);
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_BACK_GROUND_IMAGE_FULL_PATH", backGroundImageFullPath);
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_SELECTED_BACKGROUND_IMAGE_LAYOUT", shape.SelectedBackgroundImageLayout.ToString());
            AddValueToXMLNode(xmlDoc, shapeNode, "SHAPE_IS_TRANSPARENCY_KEY", shape.IsTransparencyKey.ToString());
            AddColorToXMLNode(xmlDoc, shapeNode, "SHAPE_TRANSPARENCY_KEY_COLOR", shape.TransparencyKeyColor);

            // point groups: a list of points, an ellipse or an arc under their key
            XmlElement pointsNode = xmlDoc.CreateElement("", "SHAPE_POINTS", "");
            shapeNode.AppendChild(pointsNode);
            foreach (DictionaryEntry pointsGroup in shape.Points)
            {
                XmlElement pointsGroupNode = xmlDoc.CreateElement("", "POINTS_GROUP", "");
                pointsNode.AppendChild(pointsGroupNode);
                AddValueToXMLNode(xmlDoc, pointsGroupNode, "POINTS_GROUP_KEY", pointsGroup.Key.ToString());

                if (pointsGroup.Value is List<Point>)
                {
                    XmlElement lineNode = xmlDoc.CreateElement("", "LINE", "");
                    pointsGroupNode.AppendChild(lineNode);
                    foreach (Point point in (List<Point>)pointsGroup.Value)
                    {
                        XmlElement pointNode = xmlDoc.CreateElement("", "POINT", "");
                        lineNode.AppendChild(pointNode);
                        AddValueToXMLNode(xmlDoc, pointNode, "POINT_X", ToInvariant(point.X));
                        AddValueToXMLNode(xmlDoc, pointNode, "POINT_Y", ToInvariant(point.Y));
                    }
                }
                else if (pointsGroup.Value is AppEllipse)
                {
                    AppEllipse ellipse = (AppEllipse)pointsGroup.Value;
                    XmlElement ellipseNode = xmlDoc.CreateElement("", "ELLIPSE", "");
                    pointsGroupNode.AppendChild(ellipseNode);
                    AddRectangleToXMLNode(xmlDoc, ellipseNode, "CONTAINING_RECTANGLE", ellipse.ContainingRectangle);
                    AddColorToXMLNode(xmlDoc, ellipseNode, "BACK_COLOR", ellipse.BackColor);
                }
                else if (pointsGroup.Value is AppArc)
                {
                    AppArc arc = (AppArc)pointsGroup.Value;
                    XmlElement arcNode = xmlDoc.CreateElement("", "ARC", "");
                    pointsGroupNode.AppendChild(arcNode);
                    AddRectangleToXMLNode(xmlDoc, arcNode, "CONTAINING_RECTANGLE", arc.ContainingRectangle);
                    AddValueToXMLNode(xmlDoc, arcNode, "START_ANGLE", arc.StartAngle.ToString("R", CultureInfo.InvariantCulture));
                    AddValueToXMLNode(xmlDoc, arcNode, "SWEEP_ANGLE", arc.SweepAngle.ToString("R", CultureInfo.InvariantCulture));
                    AddColorToXMLNode(xmlDoc, arcNode, "BACK_COLOR", arc.BackColor);
                }
            }

            XmlElement excludeRegionKeysNode = xmlDoc.CreateElement("", "SHAPE_EXCLUDE_REGION_KEYS", "");
            shapeNode.AppendChild(excludeRegionKeysNode);
            foreach (string key in shape.ExcludeRegionKeys)
            {
                AddValueToXMLNode(xmlDoc, excludeRegionKeysNode, "KEY", key);
            }

            // the Windows Forms controls of the shape (with their contained controls)
            if (shape.Controls != null && shape.Controls.Count > 0)
            {
                XmlElement controlsNode = xmlDoc.CreateElement("", "CONTROLS", "");
                shapeNode.AppendChild(controlsNode);
                AppXMLControlProperties xmlControlProperties = new AppXMLControlProperties();
                foreach (Control control in shape.Controls)
                {
                    if (control != null)
                    {
                        xmlControlProperties.AddControlToXMLNode(control, xmlDoc, controlsNode);
                    }
                }
            }
        }

        /// <summary>
        /// The shape held by a SHAPE node; its background image is read from picturesFolder when given
        /// </summary>
        private static AppShape ReadAppShapeFromXMLNode(XmlNode shapeNode, string urlNodeName, string picturesFolder)
        {
            AppShape shape = new AppShape();

            shape.UniqueIdentifier = GetValueFromXMLNode(shapeNode, "SHAPE_UNIQUE_IDENTIFIER", shape.UniqueIdentifier);
            shape.ShapeName = GetValueFromXMLNode(shapeNode, "SHAPE_NAME", shape.ShapeName);
            shape.ShapeType = (AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE)GetEnumFromXMLNode(shapeNode, "SHAPE_TYPE", shape.ShapeType);
            shape.PredefinedShape = (AppDefs.PREDEFINED_SHAPE)GetEnumFromXMLNode(shapeNode, "SHAPE_PREDEFINED_SHAPE", shape.PredefinedShape);
            shape.Url = GetValueFromXMLNode(shapeNode, urlNodeName, shape.Url);

            shape.Size = new Size(GetIntFromXMLNode(shapeNode, "SHAPE_SIZE_WIDTH", shape.Size.Width), GetIntFromXMLNode(shapeNode, "SHAPE_SIZE_HEIGHT", shape.Size.Height));
            shape.Size2 = new Size(GetIntFromXMLNode(shapeNode, "SHAPE_SIZE2_WIDTH", shape.Size2.Width), GetIntFromXMLNode(shapeNode, "SHAPE_SIZE2_HEIGHT", shape.Size2.Height));
            shape.Location = new Point(GetIntFromXMLNode(shapeNode, "SHAPE_LOCATION_X", shape.Location.X), GetIntFromXMLNode(shapeNode, "SHAPE_LOCATION_Y", shape.Location.Y));
            shape.ZOrder = GetIntFromXMLNode(shapeNode, "SHAPE_Z_ORDER", shape.ZOrder);

            shape.NeedsRegionForCorner = GetBoolFromXMLNode(shapeNode, "SHAPE_NEEDS_REGION_FOR_CORNER", shape.NeedsRegionForCorner);
            shape.CornerLocationX = GetIntFromXMLNode(shapeNode, "SHAPE_CORNER_LOCATION_X", shape.CornerLocationX);
            shape.CornerLocationY = GetIntFromXMLNode(shapeNode, "SHAPE_CORNER_LOCATION_Y", shape.CornerLocationY);

            shape.TextPositioningControl = GetBoolFromXMLNode(shapeNode, "SHAPE_TEXT_POSITIONING_CONTROL", shape.TextPositioningControl);
            shape.TextToShowPosition = new Point(GetIntFromXMLNode(shapeNode, "SHAPE_TEXT_TO_SHOW_POSITION_X", shape.TextToShowPosition.X),
                GetIntFromXMLNode(shapeNode, "SHAPE_TEXT_TO_SHOW_POSITION_Y", shape.TextToShowPosition.Y));
            shape.TextToShow = GetValueFromXMLNode(shapeNode, "SHAPE_TEXT_TO_SHOW", shape.TextToShow);
            shape.TextToShowColor = GetColorFromXMLNode(shapeNode, "SHAPE_TEXT_TO_SHOW_COLOR", shape.TextToShowColor);
            shape.TextToShowFontFamilyName = GetValueFromXMLNode(shapeNode, "SHAPE_TEXT_TO_SHOW_FONT_FAMILY_NAME", shape.TextToShowFontFamilyName);
            shape.TextToShowFontSize = float.Parse(GetValueFromXMLNode(shapeNode, "SHAPE_TEXT_TO_SHOW_FONT_SIZE",
                shape.TextToShowFontSize.ToString("R", CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);

            shape.IsClickThrough = GetBoolFromXMLNode(shapeNode, "SHAPE_IS_CLICK_THROUGH", shape.IsClickThrough);
            shape.Alpha = GetIntFromXMLNode(shapeNode, "SHAPE_ALPHA", shape.Alpha);
            shape.MarginOffset = GetIntFromXMLNode(shapeNode, "SHAPE_MARGIN_OFFSET", shape.MarginOffset);

            shape.BackGroundColor = GetColorFromXMLNode(shapeNode, "SHAPE_BACK_GROUND_COLOR", shape.BackGroundColor);
            shape.BackGroundImageFullPath = GetValueFromXMLNode(shapeNode, "SHAPE_BACK_GROUND_IMAGE_FULL_PATH", shape.BackGroundImageFullPath);
            shape.SelectedBackgroundImageLayout = (ImageLayout)GetEnumFromXMLNode(shapeNode, "SHAPE_SELECTED_BACKGROUND_IMAGE_LAYOUT", shape.SelectedBackgroundImageLayout);
            shape.IsTransparencyKey = GetBoolFromXMLNode(shapeNode, "SHAPE_IS_TRANSPARENCY_KEY", shape.IsTransparencyKey);
            shape.TransparencyKeyColor = GetColorFromXMLNode(shapeNode, "SHAPE_TRANSPARENCY_KEY_COLOR", shape.TransparencyKeyColor);

            foreach (XmlNode pointsGroupNode in shapeNode.SelectNodes("SHAPE_POINTS/POINTS_GROUP"))
            {
                string key = GetValueFromXMLNode(pointsGroupNode, "POINTS_GROUP_KEY", string.Empty);
                XmlNode lineNode = pointsGroupNode.SelectSingleNode("LINE");
                XmlNode ellipseNode = pointsGroupNode.SelectSingleNode("ELLIPSE");
                XmlNode arcNode = pointsGroupNode.SelectSingleNode("ARC");
                if (lineNode != null)
                {
                    List<Point> line = new List<Point>();
                    foreach (XmlNode pointNode in lineNode.SelectNodes("POINT"))
                    {
                        line.Add(new Point(GetIntFromXMLNode(pointNode, "POINT_X", 0), GetIntFromXMLNode(pointNode, "POINT_Y", 0)));
                    }
                    shape.Points[key] = line;
                }
                else if (ellipseNode != null)
                {
                    AppEllipse ellipse = new AppEllipse();
                    ellipse.ContainingRectangle = GetRectangleFromXMLNode(ellipseNode, "CONTAINING_RECTANGLE");
                    ellipse.BackColor = GetColorFromXMLNode(ellipseNode, "BACK_COLOR", ellipse.BackColor);
                    shape.Points[key] = ellipse;
                }
                else if (arcNode != null)
                {
                    AppArc arc = new AppArc();
                    arc.ContainingRectangle = GetRectangleFromXMLNode(arcNode, "CONTAINING_RECTANGLE");
                    arc.StartAngle = double.Parse(GetValueFromXMLNode(arcNode, "START_ANGLE", "0"), CultureInfo.InvariantCulture);
                    arc.SweepAngle = double.Parse(GetValueFromXMLNode(arcNode, "SWEEP_ANGLE", "0"), CultureInfo.InvariantCulture);
                    arc.BackColor = GetColorFromXMLNode(arcNode, "BACK_COLOR", arc.BackColor);
                    shape.Points[key] = arc;
                }
            }

            foreach (XmlNode keyNode in shapeNode.SelectNodes("SHAPE_EXCLUDE_REGION_KEYS/KEY"))
            {
                shape.ExcludeRegionKeys.Add(keyNode.InnerText);
            }

            // the picture is read into memory, so that the file stays free
            if (picturesFolder != null && !shape.BackGroundImageFullPath.Equals(string.Empty))
            {
                string pictureFile = Path.Combine(picturesFolder, Path.GetFileName(shape.BackGroundImageFullPath));
                if (File.Exists(pictureFile))
                {
                    using (FileStream pictureStream = File.OpenRead(pictureFile))
                    {
                        using (Image picture = Image.FromStream(pictureStream))
                        {
                            shape.BackGroundImage = new Bitmap(picture);
                        }
                    }
                }
            }

            XmlNode controlsNode = shapeNode.SelectSingleNode("CONTROLS");
            if (controlsNode != null)
            {
                shape.Controls = ReadControlsFromXMLNode(controlsNode);
            }

            return shape;
        }

        /// <summary>
        /// The Windows Forms controls under a CONTROLS node, each with its contained controls
        /// </summary>
        private static List<Control> ReadControlsFromXMLNode(XmlNode controlsNode)
        {
            List<Control> controls = new List<Control>();
            AppXMLControlProperties xmlControlProperties = new AppXMLControlProperties();
            foreach (XmlNode controlNode in controlsNode.ChildNodes)
            {
                if (controlNode.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                Control control = null;
                switch (controlNode.Name)
                {
                    case "BUTTON": control = xmlControlProperties.RetrieveButtonControlFromXMLNode(controlNode); break;
                    case "CHECKBOX": control = xmlControlProperties.RetrieveCheckboxControlFromXMLNode(controlNode); break;
                    case "RADIOBUTTON": control = xmlControlProperties.RetrieveRadioButtonControlFromXMLNode(controlNode); break;
                    case "COMBOBOX": control = xmlControlProperties.RetrieveComboBoxControlFromXMLNode(controlNode); break;
                    case "DATETIMEPICKER": control = xmlControlProperties.RetrieveDateTimePickerControlFromXMLNode(controlNode); break;
                    case "HSCROLLBAR": control = xmlControlProperties.RetrieveHScrollBarControlFromXMLNode(controlNode); break;
                    case "VSCROLLBAR": control = xmlControlProperties.RetrieveVScrollBarControlFromXMLNode(controlNode); break;
                    case "LINKLABEL": control = xmlControlProperties.RetrieveLinkLabelControlFromXMLNode(controlNode); break;
                    case "LABEL": control = xmlControlProperties.RetrieveLabelControlFromXMLNode(controlNode); break;
                    case "PROGRESSBAR": control = xmlControlProperties.RetrieveProgressBarControlFromXMLNode(controlNode); break;
                    case "TEXTBOX": control = xmlControlProperties.RetrieveTextBoxControlFromXMLNode(controlNode); break;
                    case "RICHTEXTBOX": control = xmlControlProperties.RetrieveRichTextBoxControlFromXMLNode(controlNode); break;
                    case "CHECKEDLISTBOX": control = xmlControlProperties.RetrieveCheckedListBoxControlFromXMLNode(controlNode); break;
                    case "LISTBOX": control = xmlControlProperties.RetrieveListBoxControlFromXMLNode(controlNode); break;
                    case "GROUPBOX": control = xmlControlProperties.RetrieveGroupBoxControlFromXMLNode(controlNode); break;
                    case "NUMERICUPDOWN": control = xmlControlProperties.RetrieveNumericUpDownBoxControlFromXMLNode(controlNode); break;
                    case "PICTUREBOX": control = xmlControlProperties.RetrievePictureBoxFromXMLNode(controlNode); break;
                    case "PANEL": control = xmlControlProperties.RetrievePanelFromXMLNode(controlNode); break;
                    case "TABCONTROL": control = xmlControlProperties.RetrieveTabControlFromXMLNode(controlNode); break;
                    case "MONTHCALENDAR": control = xmlControlProperties.RetrieveMonthCalendarControlFromXMLNode(controlNode); break;
                    case "TREEVIEW": control = xmlControlProperties.RetrieveTreeViewFromXMLNode(controlNode); break;
                }
                if (control != null)
                {
                    controls.Add(control);
                }
            }
            return controls;
        }

        /// <summary>
        /// The scene held by a scene document (null when its root is not SCENE); the background images
        /// of its shapes are read from picturesFolder when given
        /// </summary>
        private static AppScene ReadSceneFromXMLDocument(XmlDocument xmlDoc, string picturesFolder)
        {
            XmlNode sceneNode = xmlDoc.DocumentElement;
            if (sceneNode == null || !sceneNode.Name.Equals("SCENE"))
            {
                return null;
            }

            AppScene scene = new AppScene();
            scene.SceneName = GetValueFromXMLNode(sceneNode, "SCENE_NAME", scene.SceneName);
            scene.SceneUniqueIdentifier = GetValueFromXMLNode(sceneNode, "SCENE_UNIQUE_IDENTIFIER", scene.SceneUniqueIdentifier);
            scene.Url = GetValueFromXMLNode(sceneNode, "SCENE_URL", scene.Url);
            foreach (XmlNode shapeNode in sceneNode.SelectNodes("SHAPES/SHAPE"))
            {
                scene.Shapes.Add(ReadAppShapeFromXMLNode(shapeNode, "SHAPE_IN_SCENE_URL", picturesFolder));
            }
            return scene;
        }

        private static void AddValueToXMLNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            XmlElement valueNode = xmlDoc.CreateElement("", name, "");
            valueNode.InnerText = value ?? string.Empty;
            parentNode.AppendChild(valueNode);
        }

        private static void AddColorToXMLNode(XmlDocument xmlDoc, XmlNode parentNode, string name, Color color)
        {
            AddValueToXMLNode(xmlDoc, parentNode, name + "_A", ToInvariant(color.A));
            AddValueToXMLNode(xmlDoc, parentNode, name + "_R", ToInvariant(color.R));
            AddValueToXMLNode(xmlDoc, parentNode, name + "_G", ToInvariant(color.G));
            AddValueToXMLNode(xmlDoc, parentNode, name + "_B", ToInvariant(color.B));
        }

        private static void AddRectangleToXMLNode(XmlDocument xmlDoc, XmlNode parentNode, string name, Rectangle rectangle)
        {
            AddValueToXMLNode(xmlDoc, parentNode, name + "_X", ToInvariant(rectangle.X));
            AddValueToXMLNode(xmlDoc, parentNode, name + "_Y", ToInvariant(rectangle.Y));
            AddValueToXMLNode(xmlDoc, parentNode, name + "_WIDTH", ToInvariant(rectangle.Width));
            AddValueToXMLNode(xmlDoc, parentNode, name + "_HEIGHT", ToInvariant(rectangle.Height));
        }

        private static string ToInvariant(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static string GetValueFromXMLNode(XmlNode parentNode, string name, string defaultValue)
        {
            XmlNode valueNode = parentNode.SelectSingleNode(name);
            if (valueNode == null)
            {
                return defaultValue;
            }
            return valueNode.InnerText;
        }

        private static int GetIntFromXMLNode(XmlNode parentNode, string name, int defaultValue)
        {
            string value = GetValueFromXMLNode(parentNode, name, null);
            if (value == null)
            {
                return defaultValue;
            }
            return int.Parse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        private static bool GetBoolFromXMLNode(XmlNode parentNode, string name, bool defaultValue)
        {
            string value = GetValueFromXMLNode(parentNode, name, null);
            if (value == null)
            {
                return defaultValue;
            }
            return Convert.ToBoolean(value.Trim(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The enum value written by name (or number); the default when it is missing or unknown
        /// </summary>
        private static object GetEnumFromXMLNode(XmlNode parentNode, string name, Enum defaultValue)
        {
            string value = GetValueFromXMLNode(parentNode, name, null);
            if (value == null)
            {
                return defaultValue;
            }
            try
            {
                return Enum.Parse(defaultValue.GetType(), value.Trim(), true);
            }
            catch (ArgumentException)
            {
                return defaultValue;
            }
        }

        private static Color GetColorFromXMLNode(XmlNode parentNode, string name, Color defaultColor)
        {
            if (parentNode.SelectSingleNode(name + "_A") == null)
            {
                return defaultColor;
            }
            return Color.FromArgb(GetIntFromXMLNode(parentNode, name + "_A", 255), GetIntFromXMLNode(parentNode, name + "_R", 0),
                GetIntFromXMLNode(parentNode, name + "_G", 0), GetIntFromXMLNode(parentNode, name + "_B", 0));
        }

        private static Rectangle GetRectangleFromXMLNode(XmlNode parentNode, string name)
        {
            return new Rectangle(GetIntFromXMLNode(parentNode, name + "_X", 0), GetIntFromXMLNode(parentNode, name + "_Y", 0),
                GetIntFromXMLNode(parentNode, name + "_WIDTH", 0), GetIntFromXMLNode(parentNode, name + "_HEIGHT", 0));
        }
        #endregion
    }
}
