/*
 * Publishes the chosen scenes and shapes into a temporary folder picked by the user, which holds
 * two subfolders, "Published Shapes" and "Published Scenes". InitializeForm or the Shapes and
 * Scenes setters must supply both lists before Start Publishing is pressed. btnPublish_Click first
 * checks for name clashes, then copies every shape and every scene with its PICTURES folder. In
 * web mode it also rewrites the URL tags inside the copies. The shape pass builds a map from shape
 * identifier to web URL, and the scene pass reads that map to rewrite the shape URLs stored in
 * each scene. Every failure is reported through AppError.HandleError and stops the run, leaving
 * any files already written in place.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.Transactions;
using System.Data.SqlTypes;
using System.IO;
using GarmeDor.PrimaryProjects;
using ApplicationWrapper;
using ApplicationGeneral;
using System.Xml;

namespace GarmeDor.ScreenShapes
{
    public partial class frmPublish : AppGeneralForm
    {
        /// <summary>
        /// Both lists stay null until InitializeForm or a setter assigns them. btnPublish_Click
        /// reads their Count without a null check, so a null list throws there and is reported as a
        /// general publish failure by the outer catch.
        /// </summary>
        private List<AppShape> _shapes = null;
        private List<AppScene> _scenes = null;

        public frmPublish()
        {
            InitializeComponent();

            //
            // Set icon for this window
            //

            Icon = AppPrimaryDefs.APPLICATION_ICON;
        }

        /// <summary>
        /// Stores the caller's list references as they are and shows their counts. Both fields are
        /// assigned before Count is read. So when scenes or shapes is null, the fields still end up
        /// set, the error is shown, and the method returns false.
        /// </summary>
        public bool InitializeForm(List<AppScene> scenes, List<AppShape> shapes)
        {
            try
            {
                _shapes = shapes;
                _scenes = scenes;
                lblPublishScenesValue.Text = scenes.Count.ToString();
                lblPublishShapesValue.Text = shapes.Count.ToString();
            }
            catch (Exception exc)
            {
                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_PUBLISH_FORM,
                                               AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_PUBLISH_FORM_DETAILS,
                                               exc.StackTrace + " " + exc.Message,
                                               AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_PUBLISH_FORM_TEXT);
                error.HandleError(true, false);
                return false;
            }
            return true;
        }

        private void btnBrowsePublishDirectory_Click(object sender, EventArgs e)
        {
            // An empty result means the dialog was cancelled, so the directory text already typed
            // is kept.
            string response = BrowserForFolder(string.Empty);
            if (!response.Equals(string.Empty))
            {
                txtEnterPublishDirectory.Text = response;
            } 
        }

        /// <summary>
        /// Starts the dialog at initialDirectory only when it is non-null, non-empty and exists on
        /// disk; otherwise it starts at the process's current directory. Returns the chosen path on
        /// OK and an empty string on any other result, and disposes the dialog before returning.
        /// </summary>
        public string BrowserForFolder(string initialDirectory)
        {
            FolderBrowserDialog browsedir = new FolderBrowserDialog();

            if (initialDirectory != null &&
                !initialDirectory.Equals(string.Empty) &&
                Directory.Exists(initialDirectory) == true)
            {
                browsedir.SelectedPath = initialDirectory;
            }
            else
            {
                browsedir.SelectedPath = Directory.GetCurrentDirectory().ToString();
            }
            browsedir.ShowNewFolderButton = true;

            string folderName = string.Empty;
            if (browsedir.ShowDialog() == DialogResult.OK)
            {
                folderName = browsedir.SelectedPath;
            }
            else
            {
                folderName = string.Empty;
            }

            browsedir.Dispose();
            browsedir = null;

            return folderName;
        }

        private void btnPublish_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or whitespace text box also fails Directory.Exists, so it lands in the
                // same "folder does not exist" error.
                string publishDirectory = txtEnterPublishDirectory.Text;
                if (Directory.Exists(publishDirectory) == false)
                {
                    error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_PUBLISH_FOLDER_DOES_NOT_EXIST,
                                                   AppDefs.ERROR_GUI_PUBLISH_FOLDER_DOES_NOT_EXIST_DETAILS,
                                                   AppDefs.ERROR_GUI_PUBLISH_FOLDER_DOES_NOT_EXIST_DETAILS,
                                                   AppDefs.ERROR_GUI_PUBLISH_FOLDER_DOES_NOT_EXIST_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                //
                // Check if there are shapes with the same name to be published
                //

                if (_shapes.Count > 0)
                {
                    // All shapes are copied flat into one folder with overwrite on, so two shapes
                    // with the same file name would silently replace each other. The comparison is
                    // case-insensitive through ToUpper: "C:\a\Box.xml" and "D:\b\BOX.XML" both
                    // become "BOX.XML" and stop the run. Shapes with a null or empty path are left
                    // out of the check.
                    List<string> listShapeFileNames = new List<string>();
                    bool doesExist = false;
                    foreach (AppShape appShape in _shapes)
                    {
                        if(!string.IsNullOrEmpty(appShape.FullFilePath))
                        {
                            string file = Path.GetFileName(appShape.FullFilePath);
                            if(!listShapeFileNames.Contains(file.ToUpper()))
                            {
                                listShapeFileNames.Add(file.ToUpper());
                            } else
                            {
                                listShapeFileNames.Add(file.ToUpper());
                                doesExist = true;
                                break;
                            }
                        }
                    }

                    if(doesExist)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SHAPES_WHICH_SHARE_THE_SAME_NAME,
                            AppDefs.ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SHAPES_WHICH_SHARE_THE_SAME_NAME_DETAILS,
                            AppDefs.ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SHAPES_WHICH_SHARE_THE_SAME_NAME_DETAILS,
                            AppDefs.ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SHAPES_WHICH_SHARE_THE_SAME_NAME_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                }

                //
                // Check if there are scenes in the same directory to be published
                //

                if (_scenes.Count > 0) 
                {
                    // Each scene is written into a subfolder named after its own parent folder, so
                    // two scenes whose parents share a name are rejected. For example,
                    // "C:\x\Home\s1.xml" and "D:\y\Home\s2.xml" both map to "HOME". Two scenes in
                    // the same folder are rejected the same way.
                    List<string> listSceneFolderNames = new List<string>();
                    bool doesExist = false;
                    foreach (AppScene appScene in _scenes)
                    {
                        string sceneFolder = Directory.GetParent(appScene.FullFilePath).Name;
                        if (!listSceneFolderNames.Contains(sceneFolder.ToUpper()))
                        {
                            listSceneFolderNames.Add(sceneFolder.ToUpper());
                        }
                        else
                        {
                            listSceneFolderNames.Add(sceneFolder.ToUpper());
                            doesExist = true;
                            break;
                        }
                    }

                    if (doesExist)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SCENES_WITH_THE_SAME_FOLDER_NAME,
                            AppDefs.ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SCENES_WITH_THE_SAME_FOLDER_NAME_DETAILS,
                            AppDefs.ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SCENES_WITH_THE_SAME_FOLDER_NAME_DETAILS,
                            AppDefs.ERROR_GUI_THERE_ARE_AT_LEAT_TWO_SCENES_WITH_THE_SAME_FOLDER_NAME_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                }
                //
                // Create temporary folders if they do not exist
                //

                string tempShapesFolder = Path.Combine(publishDirectory, "Published Shapes");
                string tempScenesFolder = Path.Combine(publishDirectory, "Published Scenes");

                string[] files;

                // A missing target folder is created. An existing one is checked only for files
                // lying directly in it, not in its subfolders. The user is asked before those
                // files are deleted. If the user declines, publishing still continues, and copies
                // with the same names overwrite the old files.
                if (Directory.Exists(tempShapesFolder) == false)
                {
                    Directory.CreateDirectory(tempShapesFolder);
                }
                else
                {
                    files = Directory.GetFiles(tempShapesFolder);
                    if (files.Length > 0)
                    {
                        error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_PUBLISH_DIRECTORY_FOR_SHAPES_IS_NOT_EMPTY_DELETE_ALL_FILES,
                            AppPrimaryDefs.ERROR_TYPE_QUESTION,
                            AppDefs.ERROR_GUI_PUBLISH_DIRECTORY_FOR_SHAPES_IS_NOT_EMPTY_DELETE_ALL_FILES_DETAILS,
                            AppDefs.ERROR_GUI_PUBLISH_DIRECTORY_FOR_SHAPES_IS_NOT_EMPTY_DELETE_ALL_FILES_DETAILS,
                            AppDefs.ERROR_GUI_PUBLISH_DIRECTORY_FOR_SHAPES_IS_NOT_EMPTY_DELETE_ALL_FILES_TEXT);
                        error.HandleError(true, false);
                        if (error.IsOkOrCancel == true)
                        {
                            try
                            {
                                foreach (string filename in files)
                                {
                                    File.Delete(filename);
                                }
                            }
                            catch (Exception exc)
                            {
                                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_PUBLISH_SHAPES_DIRECTORY,
                                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_PUBLISH_SHAPES_DIRECTORY_DETAILS,
                                    exc.Message + " " + exc.StackTrace,
                                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_PUBLISH_SHAPES_DIRECTORY_TEXT);
                                error.HandleError(true, false);
                                return;
                            }
                        }
                    }
                }

                if (Directory.Exists(tempScenesFolder) == false)
                {
                    Directory.CreateDirectory(tempScenesFolder);
                }
                else
                {
                    // Scene files are written one level down, in per-scene subfolders, so files
                    // from earlier runs in those subfolders are not counted or deleted here.
                    files = Directory.GetFiles(tempScenesFolder);
                    if (files.Length > 0)
                    {
                        error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_PUBLISH_DIRECTORY_FOR_SCENES_IS_NOT_EMPTY_DELETE_ALL_FILES,
                            AppPrimaryDefs.ERROR_TYPE_QUESTION,
                            AppDefs.ERROR_GUI_PUBLISH_DIRECTORY_FOR_SCENES_IS_NOT_EMPTY_DELETE_ALL_FILES_DETAILS,
                            AppDefs.ERROR_GUI_PUBLISH_DIRECTORY_FOR_SCENES_IS_NOT_EMPTY_DELETE_ALL_FILES_DETAILS,
                            AppDefs.ERROR_GUI_PUBLISH_DIRECTORY_FOR_SCENES_IS_NOT_EMPTY_DELETE_ALL_FILES_TEXT);
                        error.HandleError(true, false);
                        if (error.IsOkOrCancel == true)
                        {
                            try
                            {
                                foreach (string filename in files)
                                {
                                    File.Delete(filename);
                                }
                            }
                            catch (Exception exc)
                            {
                                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_PUBLISH_SCENES_DIRECTORY,
                                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_PUBLISH_SCENES_DIRECTORY_DETAILS,
                                    exc.Message + " " + exc.StackTrace,
                                    AppDefs.ERROR_GUI_COULD_NOT_DELETE_FILE_FROM_PUBLISH_SCENES_DIRECTORY_TEXT);
                                error.HandleError(true, false);
                                return;
                            }
                        }
                    }
                }

                // Keys are shape UniqueIdentifier values and values are the web URLs built below;
                // entries are added only in web mode. Hashtable.Add throws on a repeated key, so
                // two shapes with the same identifier end the run through the outer catch.
                Hashtable copiedShapeFiles = new Hashtable();

                // Publish Shape Files
                
                string currentShapeFileName = string.Empty;
                string fileName = string.Empty;

                foreach (AppShape appShape in _shapes)
                {
                    // The copy always overwrites. In web mode the copy, not the original, is then
                    // read and rewritten in place.
                    fileName = Path.GetFileName(appShape.FullFilePath);
                    currentShapeFileName = Path.Combine(tempShapesFolder, fileName);
                    File.Copy(appShape.FullFilePath, currentShapeFileName, true);
                    if (rdoPublishWeb.Checked)
                    {
                        // Rewrite shape file and replace location folder

                        AppFileOperations fileOperations = new AppFileOperations();
                        string output = fileOperations.ReadTextFile(currentShapeFileName);

                        // If either tag is missing, IndexOf returns -1 and Substring throws, which
                        // the outer catch reports as a publish failure. The + 12 skips the 12
                        // characters of "</SHAPE_URL>", so lastPart starts just after the closing
                        // tag.
                        int startIndexOfShapeURL = output.IndexOf("<SHAPE_URL>");
                        int endIndexOfShapeURL= output.IndexOf("</SHAPE_URL>");
                        string firstPart = output.Substring(0, startIndexOfShapeURL);
                        string lastPart = output.Substring(endIndexOfShapeURL + 12);
                        string finalURL = txtFinalDeploymentWebURL.Text;
                        if (!finalURL.EndsWith("/"))
                        {
                            finalURL = finalURL + "/" + Path.GetFileName(currentShapeFileName);
                        }
                        else
                        {
                            finalURL = finalURL + Path.GetFileName(currentShapeFileName);
                        }
                        output = firstPart + "<SHAPE_URL>" + finalURL + "</SHAPE_URL>" + lastPart;

                        bool created = fileOperations.CreateTextFile(currentShapeFileName, output);
                        if (!created)
                        {
                            // The inner file error is shown only when it carries a nonzero number;
                            // the general publish error is shown either way, and publishing stops.
                            if (fileOperations.Error.ErrorNumber != 0)
                            {
                                fileOperations.Error.HandleError(true, false);
                            }
                            error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PUBLISH,
                                AppDefs.ERROR_GUI_COULD_NOT_PUBLISH_DETAILS,
                                AppDefs.ERROR_GUI_COULD_NOT_PUBLISH_DETAILS,
                                AppDefs.ERROR_GUI_COULD_NOT_PUBLISH_TEXT);
                            error.HandleError(true, false);
                            return;
                        }

                        // Keeping track on the Web Path for this shape file..

                        copiedShapeFiles.Add(appShape.UniqueIdentifier, finalURL);
                    }
                }

                // Publish Scene Files

                string currentSceneFolder = string.Empty;
                string currentSceneFileName = string.Empty;
                // One AppFileOperations instance serves every scene, and its error state is
                // inspected right after each read and write.
                AppFileOperations fo = new AppFileOperations();

                foreach (AppScene appScene in _scenes)
                {
                    fileName = Path.GetFileName(appScene.FullFilePath);
                    String sceneFolder = Directory.GetParent(appScene.FullFilePath).Name;
                    String sceneFileFolder = Path.GetDirectoryName(appScene.FullFilePath);
                    currentSceneFolder = Path.Combine(tempScenesFolder, sceneFolder);
                    // The original scene file is read, not a copy. A null result with error number
                    // 0 skips that scene silently, with no folder or pictures written for it. A
                    // null result with a nonzero number aborts the run.
                    string output = fo.ReadTextFile(appScene.FullFilePath);
                    if (output == null)
                    {
                        if (fo.error.ErrorNumber == 0)
                        {
                            continue;
                        }
                        fo.error.HandleError(true, false);
                        error = new AppError(AppDefs.ERROR_GUI_PUBLISH_FAILED,
                            AppDefs.ERROR_GUI_PUBLISH_FAILED_DETAILS,
                            AppDefs.ERROR_GUI_PUBLISH_FAILED_DETAILS,
                            AppDefs.ERROR_GUI_PUBLISH_FAILED_TEXT);
                        error.HandleError(true, false);
                        return;
                    }
                    if (rdoPublishWeb.Checked)
                    {
                        // 1. Overwrite scene URL for scene

                        int startIndexOfSceneURL = output.IndexOf("<SCENE_URL>");
                        int endIndexOfSceneURL= output.IndexOf("</SCENE_URL>");
                        string firstPart = output.Substring(0, startIndexOfSceneURL);
                        string lastPart = output.Substring(endIndexOfSceneURL + 12);
                        string finalURL = txtFinalDeploymentWebURL.Text;

                        // Find if this scene is located in a subdirectory...

                        // We will write scene files in the same folder in the temporary directory where the original scene was

                        string sceneFolderRelative = Directory.GetParent(appScene.FullFilePath).Name;

                        if(chkIWillPublishTheScenesInTheAboveFolder.Checked)
                        {
                            sceneFolderRelative = string.Empty;
                        }

                        if(!sceneFolderRelative.Equals(string.Empty))
                        {
                            if (!finalURL.EndsWith("/"))
                            {
                                finalURL = finalURL + "/" + sceneFolderRelative + "/" + Path.GetFileName(appScene.FullFilePath);
                            }
                            else
                            {
                                finalURL = finalURL + sceneFolderRelative + "/" + Path.GetFileName(appScene.FullFilePath);
                            }
                        } else
                        {
                            if (!finalURL.EndsWith("/"))
                            {
                                finalURL = finalURL + "/" + Path.GetFileName(appScene.FullFilePath);
                            }
                            else
                            {
                                finalURL = finalURL + Path.GetFileName(appScene.FullFilePath);
                            }
                        }

                        output = firstPart + "<SCENE_URL>" + finalURL + "</SCENE_URL>" + lastPart;

                        // 2. Overwrite shape URLs for scene

                        foreach (AppShape appShape in _shapes)
                        {
                            if(appShape.PredefinedShape == AppDefs.PREDEFINED_SHAPE.NONE)
                            {
                                XmlDocument doc = new XmlDocument();
                                doc.LoadXml(output);
                                // The path is taken from the document node, so only scenes whose
                                // root element is SCENE are matched. A scene that is not
                                // well-formed XML makes LoadXml throw into the outer catch.
                                XmlNodeList list = doc.SelectNodes("SCENE/SHAPES/SHAPE");
                                foreach (XmlNode shapeNode in list)
                                {
                                    XmlNode uniqueIdentifierNode = shapeNode.SelectSingleNode("SHAPE_UNIQUE_IDENTIFIER");
                                    // Identifiers are compared by exact, case-sensitive string
                                    // equality.
                                    if (uniqueIdentifierNode != null &&
                                        uniqueIdentifierNode.InnerText != null &&
                                        !uniqueIdentifierNode.InnerText.Equals(string.Empty) &&
                                        uniqueIdentifierNode.InnerText.Equals(appShape.UniqueIdentifier))
                                    {
                                        XmlNode shapeInSceneURLNode = shapeNode.SelectSingleNode("SHAPE_IN_SCENE_URL");
                                        // A matching node is rewritten only when this shape got a
                                        // web URL in the shape pass.
                                        if (shapeInSceneURLNode != null &&
                                            copiedShapeFiles[appShape.UniqueIdentifier] != null)
                                        {
                                            shapeInSceneURLNode.InnerText = copiedShapeFiles[appShape.UniqueIdentifier].ToString();
                                        }
                                    }
                                }

                                MemoryStream stream = new MemoryStream();
                                XmlWriterSettings settings = new XmlWriterSettings();
                                settings.Indent = true;
                                // UTF8Encoding(false) writes no byte-order mark, so the decoded
                                // string does not start with a stray BOM character before it is
                                // parsed again or written out.
                                settings.Encoding = new UTF8Encoding(false);
                                XmlWriter writer = XmlWriter.Create(stream, settings);
                                doc.Save(writer);
                                writer.Close();
                                output = Encoding.UTF8.GetString(stream.ToArray());
                            }
                        }
                    }
                    // CreateDirectory does nothing when the folder already exists; the scene keeps
                    // its original file name inside it.
                    Directory.CreateDirectory(currentSceneFolder);
                    currentSceneFileName = Path.Combine(currentSceneFolder, fileName);
                    bool created = fo.CreateTextFile(currentSceneFileName, output);
                    // A false return with error number 0 is not treated as a failure, and the run
                    // goes on to the pictures step.
                    if (created == false && fo.Error.ErrorNumber != 0)
                    {
                        fo.error.HandleError(true, false);
                        error = new AppError(AppDefs.ERROR_GUI_PUBLISH_FAILED,
                            AppDefs.ERROR_GUI_PUBLISH_FAILED_DETAILS,
                            AppDefs.ERROR_GUI_PUBLISH_FAILED_DETAILS,
                            AppDefs.ERROR_GUI_PUBLISH_FAILED_TEXT);
                        error.HandleError(true, false);
                        return;
                    }

                    // Sort out pictures for scene

                    string currentPicturesFolder = Path.Combine(currentSceneFolder, "PICTURES");
                    if (!Directory.Exists(currentPicturesFolder))
                    {
                        Directory.CreateDirectory(currentPicturesFolder);
                    }
                    string originalPicturesFolder = Path.Combine(sceneFileFolder, "PICTURES");

                    if (Directory.Exists(originalPicturesFolder))
                    {
                        // Only files lying directly in the source PICTURES folder are copied,
                        // overwriting files of the same name; nested folders are not copied.
                        string[] picFiles = Directory.GetFiles(originalPicturesFolder);
                        foreach (string file in picFiles)
                        {
                            string pictureFile = Path.GetFileName(file);
                            string newPictureFile = Path.Combine(currentPicturesFolder, pictureFile);
                            File.Copy(file, newPictureFile, true);
                        }
                    }
                }

                // Deployment done...

                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_PUBLISHED_SUCCESSFULLY,
                        AppPrimaryDefs.ERROR_TYPE_INFO,
                        AppDefs.ERROR_GUI_PUBLISHED_SUCCESSFULLY_DETAILS,
                        AppDefs.ERROR_GUI_PUBLISHED_SUCCESSFULLY_DETAILS,
                        AppDefs.ERROR_GUI_PUBLISHED_SUCCESSFULLY_TEXT);
                error.HandleError(true, false);
            }
            catch (Exception exc)
            {
                error = new GarmeDor.PrimaryProjects.AppError(AppDefs.ERROR_GUI_COULD_NOT_PUBLISH,
                                                    AppDefs.ERROR_GUI_COULD_NOT_PUBLISH_DETAILS,
                                                    exc.Message + " " + exc.StackTrace,
                                                    AppDefs.ERROR_GUI_COULD_NOT_PUBLISH_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Reads or replaces the same list used by btnPublish_Click; the setter does not refresh
        /// the count labels, as InitializeForm does.
        /// </summary>
        public List<AppShape> Shapes
        {
            get
            {
                return _shapes;
            }
            set
            {
                this._shapes = value;
            }
        }

        public List<AppScene> Scenes
        {
            get
            {
                return _scenes;
            }
            set
            {
                this._scenes = value;
            }
        }

        private void btnCancelPublish_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The form has KeyPreview enabled, so Escape closes it even while a child control has
        /// focus.
        /// </summary>
        private void frmPublish_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void btnInfoTemporaryDirectory_Click(object sender, EventArgs e)
        {
            // All three info buttons pass toolTip2 and the directory text box to the shared
            // ShowToolTipForControl call, each with its own text.
            PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2,
                "This temporary folder can be any folder anywhere on your computer and can be deleted after the deployment of the scenes and files."
                + " After publishing, the temporary folder will contain two folders: 'Published Scenes' and 'Published Shapes'."
                + " The 'Published Scenes' folder may contain many other folders each of these containing one scene file."
                + " The 'Published Shapes' folder contains all shape files.", txtEnterPublishDirectory);
        }

        private void btnReadyForWebDeployment_Click(object sender, EventArgs e)
        {
            PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2,
                "Choose this radio box if you intend to deploy the scenes and folders to a Web location."
                + " Deployment must be done manually by copying the scene and shape files to the desired final location.", txtEnterPublishDirectory);
        }

        private void btnReadyForLocalDeployment_Click(object sender, EventArgs e)
        {
            PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2,
                "Choose this radio box if you intend to deploy the scenes and folders to a local folder on your hard drive."
                + " Deployment must be done manually by copying the scene and shape files to the desired final location.", txtEnterPublishDirectory);
        }
    }
}
