/*
 * Describes a measurement unit by its full and short names, a pixel count paired with a length in
 * that unit, and a free-form tag, and formats itself for display as the short name followed by the
 * full name. The two decimals are only stored; nothing here turns them into a scale.
 */
namespace ApplicationWrapper
{
    /// <summary>
    /// AppUnit
    /// </summary>
    public class AppUnit
    {
        #region Attributes

        /// <summary>
        /// _unitName
        /// </summary>
        private string _unitName;

        /// <summary>
        /// _shortUnitName
        /// </summary>
        private string _shortUnitName;

        /// <summary>
        /// _numberOfPixels
        /// </summary>
        private decimal _numberOfPixels;

        /// <summary>
        /// _lengthInUnits
        /// </summary>
        private decimal _lengthInUnits;

        /// <summary>
        /// _tag
        /// </summary>
        private string _tag;

        #endregion

        #region Constructor

        /// <summary>
        /// AppUnit
        /// </summary>
        public AppUnit()
        {
            _unitName = string.Empty;
            _shortUnitName = string.Empty;
            // Both amounts start at zero, and decimal division by zero throws, so a caller that
            // divides one by the other before both are set gets a DivideByZeroException.
            _numberOfPixels = 0;
            _lengthInUnits = 0;
            _tag = string.Empty;
        }

        #endregion

        #region Getters and setters

        /// <summary>
        /// UnitName
        /// </summary>
        public string UnitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }

        /// <summary>
        /// NumberOfPixels
        /// </summary>
        public decimal NumberOfPixels
        {
            get { return _numberOfPixels; }
            set { _numberOfPixels = value; }
        }

        /// <summary>
        /// LengthInUnits
        /// </summary>
        public decimal LengthInUnits
        {
            get { return _lengthInUnits; }
            set { _lengthInUnits = value; }
        }

        /// <summary>
        /// Tag
        /// </summary>
        public string Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        /// <summary>
        /// ShortUnitName
        /// </summary>
        public string ShortUnitName
        {
            get { return _shortUnitName; }
            set { _shortUnitName = value; }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            // For example, ShortUnitName "cm" and UnitName "centimetre" give "cm - centimetre"; a
            // fresh unit yields just " - ", and a null name is concatenated as empty.
            return _shortUnitName + " - " + _unitName;
        }

        #endregion

    }
}
