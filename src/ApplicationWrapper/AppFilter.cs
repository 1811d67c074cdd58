using System;
using System.Collections.Generic;
using System.Text;
using ApplicationGeneral;

namespace ApplicationWrapper
{
    /// <summary>
    /// AppFilter
    /// </summary>
    [Serializable]
    public class AppFilter : IFPFilter
    {
        #region Attributes

        /// <summary>
        ///  _name
        /// </summary>
        protected string _name;

        /// <summary>
        ///  _filterCategory
        /// </summary>
        protected string _filterCategory;

        /// <summary>
        /// _description
        /// </summary>
        protected string _description;

        /// <summary>
        /// _filterDefinition
        /// </summary>
        protected Object _filterDefinition;

        /// <summary>
        /// _fileName
        /// </summary>
        protected string _fileName;

        /// <summary>
        /// SupportedPixelFormats
        /// Filters are applied at the bitmap level.
        /// The bitmap has to have a pixel format supported by the filter object.
        /// </summary>
        protected List<string> _supportedPixelFormats;

        /// <summary>
        /// ConvertToThisPixelFormat
        /// If the bitmap does not have a pixel format supported by the filter object,
        /// we must convert the bitmap to a suitable pixel format.
        /// </summary>
        protected string _convertToThisPixelFormat;

        /// <summary>
        /// _filterType
        /// </summary>        
        protected string _filterType;

        /// <summary>
        /// _pathToDll
        /// </summary>      
        protected string _pathToDll;

        /// <summary>
        /// _filterGuid
        /// </summary>
        protected string _filterGuid;

        /// <summary>
        /// _systemFilter
        /// </summary>
        protected string _systemFilterName;

        /// <summary>
        /// _systemFilterGuid
        /// </summary>
        protected string _systemFilterGuid;

        /// <summary>
        /// _version
        /// </summary>
        protected string _version;

        /// <summary>
        /// _dllFilterInstance
        /// </summary>  
        private Object _dllFilterInstance;

        /// <summary>
        /// _defaultParameters
        /// </summary>
        private string _defaultParameters;

        /// <summary>
        /// _dllFileName
        /// </summary>
        private string _dllFileName;

        #endregion

        #region Constructor

        /// <summary>
        /// AppFilter
        /// </summary>
        public AppFilter()
        {
            _name = String.Empty;

            _filterCategory = String.Empty;

            _description = String.Empty;

            _filterDefinition = null;

            _fileName = String.Empty;

            _supportedPixelFormats = new List<string>();
            _convertToThisPixelFormat = String.Empty;

            _filterGuid = String.Empty;

            _filterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            _pathToDll = String.Empty;  
      
            _systemFilterName = String.Empty;
            _systemFilterGuid = String.Empty;

            _defaultParameters = String.Empty;

            _dllFilterInstance = null;
            _dllFileName = String.Empty;

            _version = "1.0";
        }

        #endregion

        #region Getters and setters

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// FilterDefinition
        /// </summary>
        public Object FilterDefinition
        {
            get { return _filterDefinition; }
            set { _filterDefinition = value; }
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
        /// SupportedPixelFormats
        /// </summary>
        public List<string> SupportedPixelFormats
        {
            get { return _supportedPixelFormats; }
            set { _supportedPixelFormats = value; }
        }

        /// <summary>
        /// SupportedPixelFormatsAsString
        /// </summary>
        public string SupportedPixelFormatsAsString
        {
            get {

                StringBuilder stringBuilder = new StringBuilder();

                if (_supportedPixelFormats != null)
                {
                    bool first = true;

                    foreach(string pixelFormatTag in _supportedPixelFormats)
                    {
                        if (first)
                        {
                            first = false;
                            stringBuilder.Append(pixelFormatTag);
                        }
                        else
                        {
                            stringBuilder.Append("," + pixelFormatTag);
                        }
                    }
                }

                return stringBuilder.ToString();
            }
        }

        /// <summary>
        /// ConvertToThisPixelFormat
        /// </summary>
        public string ConvertToThisPixelFormat
        {
            get { return _convertToThisPixelFormat; }
            set { _convertToThisPixelFormat = value; }
        }

        /// <summary>
        /// FilterType
        /// Possible values are the AppDefs.FILTER_TYPE_ values
        /// </summary>
        public string FilterType
        {
            get { return _filterType; }
            set { _filterType = value; }
        }

        /// <summary>
        /// FilterGuid
        /// </summary>
        public string FilterGuid
        {
            get { return _filterGuid; }
            set { _filterGuid = value; }
        }

        /// <summary>
        /// FilterCategory
        /// </summary>
        public string FilterCategory
        {
            get { return _filterCategory; }
            set { _filterCategory = value; }
        }

        /// <summary>
        /// PathToDll
        /// </summary>
        public string PathToDll
        {
            get { return _pathToDll; }
            set { _pathToDll = value; }
        }

        /// <summary>
        /// SystemFilterName
        /// </summary>
        public string SystemFilterName
        {
            get { return _systemFilterName; }
            set { _systemFilterName = value; }
        }

        /// <summary>
        /// SystemFilterGuid
        /// </summary>
        public string SystemFilterGuid
        {
            get { return _systemFilterGuid; }
            set { _systemFilterGuid = value; }
        }


        /// <summary>
        /// DllFilterInstance
        /// </summary>
        public Object DllFilterInstance
        {
            get { return _dllFilterInstance; }
            set { _dllFilterInstance = value; }
        }

        /// <summary>
        /// DefaultParameters
        /// </summary>
        public string DefaultParameters
        {
            get { return _defaultParameters; }
        }

        /// <summary>
        /// Version
        /// </summary>
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// DllFileName
        /// </summary>
        public string DllFileName
        {
            get { return _dllFileName; }
            set { _dllFileName = value; }
        }

        #endregion
    }
}
