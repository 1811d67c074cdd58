/*
 * Describes one scene by its name, an identifier string, the list of shapes it contains, and where
 * it comes from as a file name, full file path and URL. All values are plain properties without
 * validation. Nothing here checks that the identifier is unique or that the name, path and URL
 * agree.
 */
using System.Collections.Generic;

namespace ApplicationWrapper
{
    /// <summary>
    /// AppScene
    /// </summary>
    public class AppScene
    {
        #region Attributes

        /// <summary>
        /// _sceneName
        /// </summary>
        private string _sceneName;

        /// <summary>
        /// _sceneUniqueIdentifier
        /// </summary>
        private string _sceneUniqueIdentifier;

        /// <summary>
        /// _shapes
        /// </summary>
        private List<AppShape> _shapes;

        /// <summary>
        /// _fileName
        /// </summary>
        private string _fileName;

        /// <summary>
        /// _fullFilePath
        /// </summary>
        private string _fullFilePath;

        /// <summary>
        /// _url
        /// </summary>
        private string _url;

        #endregion

        #region Constructor

        /// <summary>
        /// AppScene
        /// </summary>
        public AppScene()
        {
            // Every string starts empty rather than null, so a fresh scene can have string methods
            // called on these values; a setter can still store null.
            _sceneName = string.Empty;
            _sceneUniqueIdentifier = string.Empty;
            // The list is created once here and the getter returns this same instance, so callers
            // add or remove shapes in place. The setter swaps in another list by reference, and
            // assigning null leaves Shapes null.
            _shapes = new List<AppShape>();

            _fileName = string.Empty;
            _fullFilePath = string.Empty;

            _url = string.Empty;
        }

        #endregion

        #region Getters and setters

        /// <summary>
        /// SceneName
        /// </summary>
        public string SceneName
        {
            get { return _sceneName; }
            set { _sceneName = value; }
        }

        /// <summary>
        /// SceneUniqueIdentifier
        /// </summary>
        public string SceneUniqueIdentifier
        {
            get { return _sceneUniqueIdentifier; }
            set { _sceneUniqueIdentifier = value; }
        }

        /// <summary>
        /// Shapes
        /// </summary>
        public List<AppShape> Shapes
        {
            get { return _shapes; }
            set { _shapes = value; }
        }

        /// <summary>
        /// FileName
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// FullFilePath
        /// </summary>
        public string FullFilePath
        {
            get { return _fullFilePath; }
            set { _fullFilePath = value; }
        }

        /// <summary>
        /// Url
        /// </summary>
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }        

        #endregion
    }
}
