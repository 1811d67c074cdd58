/*
 * Groups a named, identified collection of shapes together with a collection of scenes. The
 * descriptor's own shape list is separate from each scene's Shapes list, and nothing here keeps
 * them in step, so adding a shape to one does not place it in the other.
 */
using System.Collections.Generic;

namespace ApplicationWrapper
{
    public class AppShapeSceneDescriptor
    {
        #region Attributes

        /// <summary>
        /// _shapes
        /// </summary>
        private List<AppShape> _shapes;

        /// <summary>
        /// _scenes
        /// </summary>
        private List<AppScene> _scenes;

        /// <summary>
        /// _descriptorName
        /// </summary>
        private string _descriptorName;

        /// <summary>
        /// _descriptorUniqueIdentifier
        /// </summary>
        private string _descriptorUniqueIdentifier;

        #endregion

        #region Constructor

        /// <summary>
        /// AppShapeSceneDescriptor
        /// </summary>
        public AppShapeSceneDescriptor()
        {
            // Both lists start empty, not null, so a fresh descriptor can be iterated right away;
            // the getters expose these instances for in-place edits, and the setters replace them
            // by reference.
            _shapes = new List<AppShape>();
            _scenes = new List<AppScene>();

            // Name and identifier default to empty strings; no value is generated for the
            // identifier.
            _descriptorName = string.Empty;
            _descriptorUniqueIdentifier = string.Empty;
        }

        #endregion

        #region Getters and setters

        /// <summary>
        /// Shapes
        /// </summary>
        public List<AppShape> Shapes
        {
            get { return _shapes; }
            set { _shapes = value; }
        }

        /// <summary>
        /// Scenes
        /// </summary>
        public List<AppScene> Scenes
        {
            get { return _scenes; }
            set { _scenes = value; }
        }

        /// <summary>
        /// DescriptorName
        /// </summary>
        public string DescriptorName
        {
            get { return _descriptorName; }
            set { _descriptorName = value; }
        }

        /// <summary>
        /// DescriptorUniqueIdentifier
        /// </summary>
        public string DescriptorUniqueIdentifier
        {
            get { return _descriptorUniqueIdentifier; }
            set { _descriptorUniqueIdentifier = value; }
        }

        #endregion

    }
}
