/*
 * Holds the settings for one shape: its kind, predefined form, geometry, text overlay, background
 * images and colors, transparency, z-order, a URL and attached WinForms controls. The class has no
 * logic beyond constructor defaults and get/set properties, each of which reads or writes one
 * backing field without validation or copying. The Hashtable, lists and bitmaps are handed out by
 * reference, so a caller that mutates Points, ExcludeRegionKeys, Controls or a background bitmap
 * changes this shape's own state. Each new instance gets an identifier built from two fresh GUIDs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ApplicationGeneral;


namespace ApplicationWrapper
{
    /// <summary>
    /// AppShape
    /// </summary>
    public class AppShape
    {

        #region Attributes

        /// <summary>
        /// _uniqueIdentifier
        /// </summary>
        private string _uniqueIdentifier;

        /// <summary>
        /// _shapeType
        /// </summary>
        private AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE _shapeType;

        /// <summary>
        /// _predefinedShape
        /// </summary>
        private AppDefs.PREDEFINED_SHAPE _predefinedShape;

        /// <summary>
        /// _shapeName
        /// </summary>
        private string _shapeName;

        /// <summary>
        /// _points
        /// </summary>
        private Hashtable _points;

        /// <summary>
        /// _excludeRegionKeys
        /// </summary>
        private List<string> _excludeRegionKeys;

        /// <summary>
        /// _size
        /// </summary>
        private Size _size;

        /// <summary>
        /// _size2
        /// </summary>
        private Size _size2;

        /// <summary>
        /// _location
        /// </summary>
        private Point _location;

        /// <summary>
        /// _needsRegionForCorner
        /// </summary>
        private bool _needsRegionForCorner;

        /// <summary>
        /// _cornerLocationX
        /// </summary>
        private int _cornerLocationX;

        /// <summary>
        /// _cornerLocationY
        /// </summary>
        private int _cornerLocationY;

        /// <summary>
        /// _fileName
        /// </summary>
        private string _fileName;

        /// <summary>
        /// _fullFilePath
        /// </summary>
        private string _fullFilePath;

        /// <summary>
        /// _textPositioningControl
        /// </summary>
        private bool _textPositioningControl;

        /// <summary>
        /// _textToShowPosition
        /// </summary>
        private Point _textToShowPosition;

        /// <summary>
        /// _textToShow
        /// </summary>
        private string _textToShow;

        /// <summary>
        /// _textToShowColor
        /// </summary>
        private Color _textToShowColor;

        /// <summary>
        /// _textToShowFontFamilyName;
        /// </summary>
        private string _textToShowFontFamilyName;

        /// <summary>
        /// _textToShowFontSize;
        /// </summary>
        private float _textToShowFontSize;

        /// <summary>
        /// _isClickThrough
        /// </summary>
        private bool _isClickThrough;

        /// <summary>
        /// _alpha
        /// </summary>
        private int _alpha;

        /// <summary>
        /// _marginOffset
        /// </summary>
        private int _marginOffset;

        /// <summary>
        /// _backGroundImage
        /// </summary>
        private Bitmap _backGroundImage;

        /// <summary>
        /// _backGroundImageFullPath
        /// </summary>
        private string _backGroundImageFullPath;

        /// <summary>
        /// _backGroundImage2
        /// </summary>
        private Bitmap _backGroundImage2;

        /// <summary>
        /// _backGroundImage2FullPath
        /// </summary>
        private string _backGroundImage2FullPath;

        /// <summary>
        /// _backGroundColor
        /// </summary>
        private Color _backGroundColor;

        /// <summary>
        /// _isTransparencyKey
        /// </summary>
        private bool _isTransparencyKey;

        /// <summary>
        /// _transparencyKeyColor
        /// </summary>
        private Color _transparencyKeyColor;

        /// <summary>
        /// _zOrder
        /// </summary>
        private int _zOrder;

        /// <summary>
        /// _url
        /// </summary>
        private string _url;

        /// <summary>
        /// _controls
        /// </summary>
        private List<Control> _controls;

        /// <summary>
        /// _selectedBackgroundImageLayout
        /// </summary>
        private ImageLayout _selectedBackgroundImageLayout;

        #endregion

        #region Constructor 

        /// <summary>
        /// AppShape
        /// </summary>
        public AppShape()
        {
            // A new shape starts as the PREDEFINED type with PREDEFINED_SHAPE.NONE, so it is the
            // predefined kind but no specific predefined form has been chosen yet.
            _shapeType = AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED;
            _predefinedShape = AppDefs.PREDEFINED_SHAPE.NONE;
            _shapeName = string.Empty;
            // Points is a non-generic Hashtable, so its keys and values are untyped objects.
            // Creating it and the exclude-key list here means callers can add entries at once
            // without a null check, as long as no setter later replaces them with null.
            _points = new Hashtable();
            _excludeRegionKeys = new List<string>();

            // Both sizes and the location start at zero, so the shape has no area until a caller
            // assigns a real Size.
            _size = new Size(0, 0);
            _size2 = new Size(0, 0);
            _location = new Point(0, 0);

            // The file name and the full path are separate fields, and setting one never updates
            // the other.
            _fileName = string.Empty;
            _fullFilePath = string.Empty;

            // Two GUID strings joined by a hyphen give 36 + 1 + 36 = 73 characters, e.g.
            // "xxxxxxxx-...-xxxx-yyyyyyyy-...-yyyy". A new value is made per instance, but the
            // UniqueIdentifier setter can overwrite it, so it is only as unique as what callers
            // assign.
            _uniqueIdentifier = Guid.NewGuid().ToString() + "-" + Guid.NewGuid().ToString();

            // The text overlay starts empty, in white, with its positioning flag off and its
            // position at (10, 10).
            _textToShow = string.Empty;
            _textToShowColor = Color.White;
            _textPositioningControl = false;
            _textToShowPosition = new Point(10, 10);

            // Only the font family name and size are stored, as a string and a float of 10; no
            // Font object is created here.
            _textToShowFontFamilyName = "Verdana";
            _textToShowFontSize = 10;

            // Click-through is off by default. Alpha starts at 255, the highest value a
            // System.Drawing color alpha channel holds; nothing in this class keeps later values
            // within 0 to 255.
            _isClickThrough = false;
            _alpha = 255;

            // The margin offset defaults to 10.
            _marginOffset = 10;

            // No background bitmap is loaded at construction. The bitmap and its path are
            // independent fields, so assigning a path does not load an image and assigning an
            // image does not set a path.
            _backGroundImage = null;
            _backGroundImageFullPath = string.Empty;

            // The second background image pair follows the same rule: null bitmap and empty path,
            // each set on its own.
            _backGroundImage2 = null;
            _backGroundImage2FullPath = string.Empty;

            // The background color defaults to white.
            _backGroundColor = Color.White;

            // The transparency key is off, with black held as its color until a caller enables it.
            _isTransparencyKey = false;
            _transparencyKeyColor = Color.Black;

            // ZOrder starts at int.MaxValue, the largest possible int, so a default shape compares
            // above any shape given a smaller z-order value.
            _zOrder = int.MaxValue;

            // The URL starts empty and the controls list starts empty but non-null.
            _url = string.Empty;
            _controls = new List<Control>();
            // Background images default to ImageLayout.Stretch.
            _selectedBackgroundImageLayout = ImageLayout.Stretch;
        }

        #endregion

        #region Getters and setters

        /// <summary>
        /// ShapeType
        /// </summary>
        public AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE ShapeType
        {
            get { return _shapeType; }
            set { _shapeType = value; }
        }

        /// <summary>
        /// Size
        /// </summary>
        public Size Size
        {
            get { return _size; }
            // Size is a struct, so the getter returns a copy; to change width or height, assign a
            // whole new Size.
            set { _size = value; }
        }

        /// <summary>
        /// Location
        /// </summary>
        public Point Location
        {
            get { return _location; }
            // Point is also a struct; changing X or Y needs a new Point assigned through this
            // setter.
            set { _location = value; }
        }

        /// <summary>
        /// ExcludeRegionKeys
        /// </summary>
        public List<string> ExcludeRegionKeys
        {
            // Returns the stored list itself, so adding or removing keys through it changes this
            // shape directly; the setter accepts null.
            get { return _excludeRegionKeys; }
            set { _excludeRegionKeys = value; }
        }

        /// <summary>
        /// ShapeName
        /// </summary>
        public string ShapeName
        {
            get { return _shapeName; }
            set { _shapeName = value; }
        }

        /// <summary>
        /// Points
        /// </summary>
        public Hashtable Points
        {
            // Returns the live Hashtable; the setter swaps in the caller's table by reference, so
            // later changes the caller makes to it show up here.
            get { return _points; }
            set { _points = value; }
        }

        /// <summary>
        /// NeedsRegionForCorner
        /// </summary>
        public bool NeedsRegionForCorner
        {
            get { return _needsRegionForCorner; }
            // This flag is not set in the constructor, so it starts false, and the corner
            // coordinates below start at 0.
            set { _needsRegionForCorner = value; }
        }

        /// <summary>
        /// CornerLocationX
        /// </summary>
        public int CornerLocationX
        {
            get { return _cornerLocationX; }
            set { _cornerLocationX = value; }
        }

        /// <summary>
        /// CornerLocationY
        /// </summary>
        public int CornerLocationY
        {
            get { return _cornerLocationY; }
            set { _cornerLocationY = value; }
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
        /// UniqueIdentifier
        /// </summary>
        public string UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            // Overwriting this replaces the GUID-based value made in the constructor; nothing
            // checks that the new value is unique or non-empty.
            set { _uniqueIdentifier = value; }
        }        

        /// <summary>
        /// PredefinedShape
        /// </summary>
        public AppDefs.PREDEFINED_SHAPE PredefinedShape
        {
            get { return _predefinedShape; }
            set { _predefinedShape = value; }
        }

        /// <summary>
        /// TextToShow
        /// </summary>
        public string TextToShow
        {
            get { return _textToShow; }
            set { _textToShow = value; }
        }

        /// <summary>
        /// TextToShowColor
        /// </summary>
        public Color TextToShowColor
        {
            get { return _textToShowColor; }
            set { _textToShowColor = value; }
        }

        /// <summary>
        /// TextPositioningControl
        /// </summary>
        public bool TextPositioningControl
        {
            get { return _textPositioningControl; }
            set { _textPositioningControl = value; }
        }

        /// <summary>
        /// TextToShowFontFamilyName
        /// </summary>
        public string TextToShowFontFamilyName
        {
            get { return _textToShowFontFamilyName; }
            // Any string is accepted; nothing checks that a font family with this name exists.
            set { _textToShowFontFamilyName = value; }
        }

        /// <summary>
        /// TextToShowFontSize
        /// </summary>
        public float TextToShowFontSize
        {
            get { return _textToShowFontSize; }
            // The size is stored as given, including zero or negative values.
            set { _textToShowFontSize = value; }
        }

        /// <summary>
        /// TextToShowPosition
        /// </summary>
        public Point TextToShowPosition
        {
            get { return _textToShowPosition; }
            // Defaults to (10, 10) from the constructor; as a struct it is copied on get.
            set { _textToShowPosition = value; }
        }

        /// <summary>
        /// MarginOffset
        /// </summary>
        public int MarginOffset
        {
            get { return _marginOffset; }
            set { _marginOffset = value; }
        }

        /// <summary>
        /// Alpha
        /// </summary>
        public int Alpha
        {
            get { return _alpha; }
            // Any int is stored unchanged, including values below 0 or above 255.
            set { _alpha = value; }
        }

        /// <summary>
        /// IsClickThrough
        /// </summary>
        public bool IsClickThrough
        {
            get { return _isClickThrough; }
            set { _isClickThrough = value; }
        }

        /// <summary>
        /// BackGroundImage
        /// </summary>
        public Bitmap BackGroundImage
        {
            get { return _backGroundImage; }
            // The bitmap is stored by reference and not copied or disposed here, so disposing it
            // elsewhere leaves this shape holding a disposed image.
            set { _backGroundImage = value; }
        }

        /// <summary>
        /// BackGroundColor 
        /// </summary>
        public Color BackGroundColor
        {
            get { return _backGroundColor; }
            set { _backGroundColor = value; }
        }

        /// <summary>
        /// Size2
        /// </summary>
        public Size Size2
        {
            get { return _size2; }
            set { _size2 = value; }
        }

        /// <summary>
        /// ZOrder
        /// </summary>
        public int ZOrder
        {
            get { return _zOrder; }
            // Any int is accepted; int.MaxValue remains the default until set.
            set { _zOrder = value; }
        }

        /// <summary>
        /// IsTransparencyKey
        /// </summary>
        public bool IsTransparencyKey
        {
            get { return _isTransparencyKey; }
            set { _isTransparencyKey = value; }
        }

        /// <summary>
        /// TransparencyKeyColor
        /// </summary>
        public Color TransparencyKeyColor
        {
            get { return _transparencyKeyColor; }
            // Holds the key color even when IsTransparencyKey is false.
            set { _transparencyKeyColor = value; }
        }

        /// <summary>
        /// BackGroundImage2FullPath
        /// </summary>
        public string BackGroundImage2FullPath
        {
            get { return _backGroundImage2FullPath; }
            set { _backGroundImage2FullPath = value; }
        }

        /// <summary>
        /// BackGroundImage2
        /// </summary>
        public Bitmap BackGroundImage2
        {
            get { return _backGroundImage2; }
            // Like the first background image, this is stored by reference and not tied to
            // BackGroundImage2FullPath.
            set { _backGroundImage2 = value; }
        }

        /// <summary>
        /// BackGroundImageFullPath
        /// </summary>
        public string BackGroundImageFullPath
        {
            get { return _backGroundImageFullPath; }
            set { _backGroundImageFullPath = value; }
        }

        /// <summary>
        /// Url
        /// </summary>
        public string Url
        {
            get { return _url; }
            // The URL is stored as plain text with no format check.
            set { _url = value; }
        }

        /// <summary>
        /// Controls
        /// </summary>
        public List<Control> Controls
        {
            get { return _controls; }
            // Returns the live list of controls; the setter replaces it by reference and accepts
            // null.
            set { _controls = value; }
        }

        /// <summary>
        /// SelectedBackgroundImageLayout
        /// </summary>
        public ImageLayout SelectedBackgroundImageLayout
        {
            get { return _selectedBackgroundImageLayout; }
            // Defaults to Stretch; any ImageLayout value can be assigned.
            set { _selectedBackgroundImageLayout = value; }
        }
        #endregion

    }
}
