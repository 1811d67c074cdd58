/*
 * Shows a dialog that adds a new scene or edits an existing scene's name, file name and tag, then
 * hands the results back through properties that read the text boxes. The caller sets Scene first,
 * or leaves it null for a new scene, and then calls InitializeForm, which picks the folder by mode
 * and fills the boxes with either fresh GUID-based values or the scene's own values.
 * btnAccept_Click validates the name and file name, replaces the tag when an edited scene's file
 * name changed, and sets DialogResult to OK. The caller then reads FileName, FullFilePath,
 * UniqueIdentifier and SceneNameLabelText.
 */
using System;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    public partial class frmSceneProperties : AppGeneralForm
    {
        /// <summary>
        /// Scene being edited; null means the form is adding a new scene. Set it through Scene
        /// before InitializeForm runs, because both InitializeForm and btnAccept_Click branch on
        /// it.
        /// </summary>
        private AppScene _scene;
        /// <summary>
        /// File name shown when editing began. It stays empty for a new scene, which makes
        /// btnAccept_Click skip the tag replacement.
        /// </summary>
        private string _originalFileNameWhenEditing;

        public frmSceneProperties()
        {
            InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;

            _originalFileNameWhenEditing = string.Empty;

        }

        /// <summary>
        /// Returns false if filling the form throws. On success, the window title, file name, scene
        /// name and tag are set for either add or edit mode.
        /// </summary>
        public bool InitializeForm(AppDefs.SCENE_PROPERTIES_MODE scenePropertiesMode)
        {
            try
            {
                // Default folder. The two checks below overwrite it for the favourite and
                // retrieved modes, so any other mode keeps this one.
                txtFolderName.Text = AppCurrentContext.GetInstance().FolderUserDefinedScenes;

                if (scenePropertiesMode == AppDefs.SCENE_PROPERTIES_MODE.FAVOURITE_SCENES)
                {
                    txtFolderName.Text = AppCurrentContext.GetInstance().FolderUserDefinedFavouriteScenes;
                }

                if (scenePropertiesMode == AppDefs.SCENE_PROPERTIES_MODE.RETRIEVED_SCENES)
                {
                    txtFolderName.Text = AppCurrentContext.GetInstance().FolderUserDefinedRetrievedScenes;
                }


                if (_scene == null)
                {
                    this.Text = "Add new scene";
                    // New scenes get random values so the user need not type any: a file name made
                    // of a GUID plus .xml, a GUID as the scene name, and a tag of two GUIDs joined
                    // by a hyphen.
                    txtFileName.Text = Guid.NewGuid().ToString() + ".xml";
                    txtSceneName.Text = Guid.NewGuid().ToString();
                    txtTag.Text = Guid.NewGuid().ToString() + "-" + Guid.NewGuid().ToString();

                    // Selecting the generated name lets the user type over it straight away.
                    txtSceneName.SelectAll();

                    // The warning about tag changes only matters when editing, so it is hidden for
                    // new scenes.
                    lblFileNameInformation.Visible = false;
                }
                else
                {
                    this.Text = "Edit scene properties";
                    txtSceneName.Text = _scene.SceneName;
                    txtTag.Text = _scene.SceneUniqueIdentifier;

                    txtFileName.Text = _scene.FileName;
                    // Remembered so that btnAccept_Click can tell whether the user changed the
                    // file name.
                    _originalFileNameWhenEditing = txtFileName.Text;
                }
            }
            catch (Exception exception)
            {
                // The failure is stored in the inherited error field and false is returned,
                // leaving it to the caller to act on.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SCENE_PROPERTIES_FORM,
                                          AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SCENE_PROPERTIES_FORM_DETAILS,
                                          exception.Message + " " + exception.StackTrace,
                                          AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_SCENE_PROPERTIES_FORM_TEXT);
                return false;
            }

            return true;
        }

        public AppScene Scene
        {
            get { return _scene; }
            set { _scene = value; }
        }

        public string FileName
        {
            get { return txtFileName.Text; }
            set { txtFileName.Text = value; }
        }

        public string FullFilePath
        {
            get
            {
                // Built from both boxes at read time, so it reflects the cleaned name that
                // btnAccept_Click writes back.
                return System.IO.Path.Combine(txtFolderName.Text, txtFileName.Text);
            }
        }
        public string SceneNameLabelText
        {
            get { return txtSceneName.Text; }
            set { txtSceneName.Text = value; }
        }

        /// <summary>
        /// The checks run in order. Each failure shows a message and returns without setting
        /// DialogResult, so the dialog stays open. Only when every check passes is the cleaned file
        /// name written back and DialogResult set to OK.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            try
            {
                //First, let's check if a name was provided for the scene
                if (txtSceneName.Text.Equals(string.Empty))
                {
                    error = new AppError(AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_SCENE_NAME,
                                              AppPrimaryDefs.ERROR_TYPE_INFO,
                                              AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_SCENE_NAME_DETAILS,
                                              AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_SCENE_NAME_DETAILS,
                                              AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_SCENE_NAME_TEXT);

                    error.HandleError(true, false);

                    return;
                }

                //Let's check if a valid file name was provided
                var appFileOperations = new AppFileOperations();
                // val is the cleaned file name; an empty result means nothing usable was entered.
                string val = AppFileOperations.GetSafeFileNameFromFileName(txtFileName.Text);
                if (val.Equals(string.Empty))
                {
                    error = new AppError(AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME,
                                              AppPrimaryDefs.ERROR_TYPE_WARNING,
                                              AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_DETAILS,
                                              AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_DETAILS,
                                              AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_TEXT);

                    error.HandleError(true, false);

                    return;
                }

                //A candidate made only of spaces is not really a valid name, lets check that
                bool validNameWasProvided = false;
                // The flag turns true at any non-space character. For example, "   " leaves it
                // false and is rejected, while " a " passes.
                foreach (char character in val)
                {
                    if (!character.Equals(' '))
                    {
                        validNameWasProvided = true;
                    }
                }

                if (!validNameWasProvided)
                {
                    error = new AppError(AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME,
                                              AppPrimaryDefs.ERROR_TYPE_WARNING,
                                              AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_DETAILS,
                                              AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_DETAILS,
                                              AppDefs.ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_TEXT);

                    error.HandleError(true, false);

                    return;
                }


                //If the file name was changed while editing, a new tag is generated
                string tagForTheScene = string.Empty;
                bool tagWasChanged = false;
                // The comparison ignores case and applies only when editing. Renaming scene.xml to
                // SCENE.xml keeps the tag, while renaming it to other.xml produces a new two-GUID
                // tag.
                if (!_originalFileNameWhenEditing.Equals(string.Empty)  && _scene != null &&
                    !val.ToUpper().Equals(_originalFileNameWhenEditing.ToUpper()))
                {
                    tagForTheScene = Guid.NewGuid().ToString() + "-" + Guid.NewGuid().ToString();
                    tagWasChanged = true;
                }

                //If this is a new scene we have to verify that the file name does not exist 
                if (_scene == null)
                {
                    // The existence check combines the user-defined scenes folder, the tag text as
                    // a subfolder and the cleaned file name. Edits skip this check entirely.
                    string newFullFilePath = System.IO.Path.Combine(
                        AppCurrentContext.GetInstance().FolderUserDefinedScenes, txtTag.Text);

                    newFullFilePath = System.IO.Path.Combine(newFullFilePath, val);

                    if (System.IO.File.Exists(newFullFilePath))
                    {
                        error = new AppError(AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS,
                                                  AppPrimaryDefs.ERROR_TYPE_WARNING,
                                                  AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS_DETAILS,
                                                  AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS_DETAILS,
                                                  AppDefs.ERROR_GUI_FILE_NAME_ALREADY_EXISTS_TEXT);

                        error.HandleError(true, false);

                        return;
                    }
                }

                //If the tagWasChanged then update the tag in the form
                if (tagWasChanged)
                {
                    // Written only after every check has passed, so a rejected save leaves the
                    // previous tag in the box.
                    txtTag.Text = tagForTheScene;
                }

                // Storing the cleaned name makes FileName and FullFilePath return the value that
                // was validated.
                txtFileName.Text = val;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SCENE_PROPERTIES,
                                          AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SCENE_PROPERTIES_DETAILS,
                                          exception.Message + " " + exception.StackTrace,
                                          AppDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SCENE_PROPERTIES_TEXT);

                error.HandleError(true, false);

            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form and reports Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Asks for confirmation, then replaces the file name with a new GUID-based .xml name.
        /// Exceptions are caught and ignored.
        /// </summary>
        private void btnNewFileName_Click(object sender, EventArgs e)
        {
            try
            {
                var appError = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME,
                                                 AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                                 AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME_DETAILS,
                                                 AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME_DETAILS,
                                                 AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME_TEXT);

                appError.HandleError(true, false);

                // The new name is applied only when IsOkOrCancel is true after the question has
                // been shown.
                if (appError.IsOkOrCancel)
                {
                    txtFileName.Text = Guid.NewGuid().ToString() + ".xml";
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Tag text, which btnAccept_Click may have replaced when the file name changed.
        /// </summary>
        public string UniqueIdentifier
        {
            get { return txtTag.Text; }
        }

        /// <summary>
        /// Same confirmation pattern as btnNewFileName_Click, but it generates a bare GUID scene
        /// name with no extension.
        /// </summary>
        private void btnNewName_Click(object sender, EventArgs e)
        {
            try
            {
                var appError = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_OF_THE_SCENE,
                                                 AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                                 AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_OF_THE_SCENE_DETAILS,
                                                 AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_OF_THE_SCENE_DETAILS,
                                                 AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_OF_THE_SCENE_TEXT);

                appError.HandleError(true, false);

                if (appError.IsOkOrCancel)
                {
                    txtSceneName.Text = Guid.NewGuid().ToString();
                }
            }
            catch 
            {
            }
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting a folder path as a process opens it through the shell. Failures such as
                // a missing folder are reported through AppError.
                System.Diagnostics.Process.Start(txtFolderName.Text);
            }
            catch (Exception exception)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SCENES_FOLDER,
                                          AppDefs.ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SCENES_FOLDER_DETAILS,
                                          exception.Message + " " + exception.StackTrace,
                                          AppDefs.ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SCENES_FOLDER_TEXT);

                error.HandleError(true, false);

            }
        }


    }
}
