/*
 * Holds one shared object of application-wide settings: folder paths built under the primary
 * context's working folder, skin and font defaults, drawing-tip choices, default values for image
 * filters with a second "Duplicate" copy of many of them, and flags for how scenes are opened,
 * closed and saved. Callers reach it through GetInstance, which builds the object on its first
 * call and returns that same object afterwards, so a value written through any setter is what
 * every later reader gets. The constructor sets every starting value in one pass and nothing
 * recomputes them later. Each property is a plain read and write with no checks, ranges or change
 * notifications.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.IO;
using GarmeDor.PrimaryProjects;

namespace ApplicationGeneral
{
    /// <summary>
    /// Settings holder with a private constructor, so the only way to get an instance is
    /// GetInstance; it has no behaviour beyond storing values.
    /// </summary>
    public class AppCurrentContext
    {
        #region "Private Instance variables"
        /// <summary>
        /// The single shared instance; it stays null until the first GetInstance call and is never
        /// reset here.
        /// </summary>
        private static AppCurrentContext   _appCurrentInstance;  
        /// <summary>
        /// Starts as a small filled circle, with the tip colour starting as yellow.
        /// </summary>
        private AppDefs.DRAWING_TIP        _drawingTip;
        private Color                      _drawingTipColor;
        private bool                       _startDrawingOnShape;

        /// <summary>
        /// Starts with eleven fixed entries added in the constructor. The getter hands out this
        /// same list, so a caller that adds or removes items changes the shared list rather than a
        /// copy.
        /// </summary>
        private List<string>               _availableURLs;
        private int                        _spacingBetweenContainersX;
        private int                        _spacingBetweenContainersY;
        /// <summary>
        /// Starts at 540 and is only stored and returned here; nothing in this class uses it.
        /// </summary>
        private int                        _visualShapeSplitterDistance;
        private bool                       _showWinFormsControlsInSnapshots;
        private bool                       _overwriteSceneWithoutAsking;
        /// <summary>
        /// Starts as an empty list. The getter returns the live list, and the setter replaces it
        /// outright, so code that kept the old list keeps a list the context no longer holds.
        /// </summary>
        private List<IFPFilter>            _systemFilterList;

        #region "Shapes and Scenes Definitions"
        /// <summary>
        /// Both resolutions start at 0 and stay 0 until a caller sets them, so any reader must be
        /// prepared to get zero.
        /// </summary>
        private decimal                    _dotsPerInchX;
        private decimal                    _dotsPerInchY;
        /// <summary>
        /// Each folder field below is built once in the constructor by combining the working folder
        /// with a fixed subfolder name; later changes to the working folder are not reflected
        /// unless a setter is called.
        /// </summary>
        private string                     _folderUserDefinedShapes;
        private string                     _folderUserDefinedBigShapes;
        private string                     _folderUserDefinedRetrievedShapes;
        private string                     _folderUserDefinedScenes;
        private string                     _folderUserDefinedFavouriteScenes;
        private string                     _folderUserDefinedRetrievedScenes;
        private string                     _tempFolderForScreenShapes;
        /// <summary>
        /// Starts true; the name pairs two choices, and the code gives no mapping of true to either
        /// one.
        /// </summary>
        private bool                       _bBig_Icons_Or_Small_Icons;

        #endregion

        #region "Skins"

        private string                     _folderSkins;
        private string                     _skinName;
        private Color                      _defaultFontColor;
        /// <summary>
        /// Built once from the starting font colour (blue). Setting DefaultFontColor later leaves
        /// this brush as it is, so the two can differ until DefaultBrush is also set.
        /// </summary>
        private SolidBrush                 _defaultBrush;
	    private double                     _defaultFontSize;
	    /// <summary>
	    /// These public fields, along with the Cascade, Tile, DragDrop and MoveTo fields below, are
	    /// not set by the constructor, so the integers start at 0 and the position strings start as
	    /// null.
	    /// </summary>
	    public  int MoveLeftBy;
        public int MoveRightBy;
        public int MoveUpBy;
        public int MoveDownBy;
        public int SizeLeftBy;
        public int SizeRightBy;
        public int SizeUpBy;
        public int SizeDownBy;

        public int CascadeX;
        public int CascadeY;
        public string CascadePosition;
        public int TileX;
        public int TileY;
        public int DragDropHideX;
        public int DragDropHideY;
        public string DragDropPosition;

        /// <summary>
        /// Four target values, position and size, kept as bare fields with no property wrappers.
        /// </summary>
        public int MoveToX;
        public int MoveToY;
        public int MoveToWidth;
        public int MoveToHeight;

        #endregion

        #region "Other Instance Elements"
        private bool _bMouseTrapped;
        private bool _attachRotaterWhenClickingOnElementDragger;
        private bool _hasCorners;
        /// <summary>
        /// Not set in the constructor, so it starts at the enum's zero value, whichever member that
        /// is.
        /// </summary>
        private AppDefs.METHODS_FOR_IMAGE_CONVERSION_TO_8BPP     _methodsForImageConversionTo8BPP;
        /// <summary>
        /// Likewise not set in the constructor, so it starts at the enum's zero value.
        /// </summary>
        private AppDefs.CONVERT_TO_8BPP_PIXEL_FORMAT_STATE       _convertTo8BPPPixelFormatState;
        private string                                           _storageForLocalTemporaryFolder;
        #endregion

        #region "Filter Default Values"
        /// <summary>
        /// Every filter default below is a plain stored number, colour, flag or text, with no
        /// clamping. For the colour filter, nothing keeps each Min no higher than its Max: storing
        /// MinRed 200 with MaxRed 150 is accepted as is.
        /// </summary>
        private int    _filterDefaultValue_Threshold;
        /// <summary>
        /// Each _Duplicate field is a separate store filled from its primary field in the
        /// constructor. After that the two are independent, so writing one never changes the other.
        /// </summary>
        private int    _filterDefaultValue_Threshold_Duplicate;
        private int    _filterDefaultValue_CF_MinRed;
        private int    _filterDefaultValue_CF_MaxRed;
        private int    _filterDefaultValue_CF_MinRed_Duplicate;
        private int    _filterDefaultValue_CF_MaxRed_Duplicate;
        private int    _filterDefaultValue_CF_MinGreen;
        private int    _filterDefaultValue_CF_MaxGreen;
        private int    _filterDefaultValue_CF_MinGreen_Duplicate;
        private int    _filterDefaultValue_CF_MaxGreen_Duplicate;
        private int    _filterDefaultValue_CF_MinBlue;
        private int    _filterDefaultValue_CF_MaxBlue;
        private int    _filterDefaultValue_CF_MinBlue_Duplicate;
        private int    _filterDefaultValue_CF_MaxBlue_Duplicate;
        private bool   _filterDefaultValue_CF_OutsideInside;
        private bool   _filterDefaultValue_CF_OutsideInside_Duplicate;
        private Color  _filterDefaultValue_CF_FillColor;
        private Color  _filterDefaultValue_CF_FillColor_Duplicate;
        private int    _filterDefaultValue_IterativeThreshold;
        private int    _filterDefaultValue_IterativeThreshold_Duplicate;
        private int    _filterDefaultValue_IterativeThreshold_MinError;
        private int    _filterDefaultValue_IterativeThreshold_MinError_Duplicate;
        private int _filterDefaultValue_ThresholdWithCarry;
        private int _filterDefaultValue_ThresholdWithCarry_Duplicate;

        /// <summary>
        /// Stored as double, though the constructor gives each one a whole-number starting value.
        /// </summary>
        private double _redCoeficient8BPP;
        private double _redCoeficient8BPP_Duplicate;
        private double _greenCoeficient8BPP;
        private double _greenCoeficient8BPP_Duplicate;
        private double _blueCoeficient8BPP;
        private double _blueCoeficient8BPP_Duplicate;

        /// <summary>
        /// Default text values, each copied into its _Duplicate field at construction.
        /// </summary>
        private string _filterDefaultValue_textWaterMarkTextIE;
        private string _filterDefaultValue_textWaterMarkTextIE_Duplicate;
        private string _filterDefaultValue_textPolaroidIE;
        private string _filterDefaultValue_textPolaroidIE_Duplicate;

        #endregion

        /// <summary>
        /// Starts at 1024 * 1024 * 40 = 41,943,040, which is well inside the int range of
        /// 2,147,483,647.
        /// </summary>
        private int _numberOfBytesPerShapeOrSceneFile;

        /// <summary>
        /// Starts true, while the related ask-before-closing flag starts false.
        /// </summary>
        private bool _whenBrowsingCloseCurrentSceneBeforeRenderingNewOne;
        private bool _whenActivatingNewSceneAskToCloseCurrentSceneBeforeRenderingNewOne;
        private bool _bMouseTrappedMagnifier;

        private bool _show_Or_Hide_Collapsible_Panels;

        /// <summary>
        /// Starts as an empty string and is only stored and returned here; nothing in this class
        /// checks it.
        /// </summary>
        private string _sActiveLicenseKey; 

        #endregion

        #region constructor
        /// <summary>
        /// Private, so only GetInstance can create the object. It reads
        /// AppPrimaryCurrentContext.GetInstance().WorkingFolder for each folder path, so the
        /// working folder must already be usable when GetInstance is first called here.
        /// </summary>
        private AppCurrentContext()
        {
            // Created before anything else, so SystemFilterList is never null unless a caller
            // assigns null.
            this._systemFilterList                       = new List<IFPFilter>();
		    this._attachRotaterWhenClickingOnElementDragger = true;
		    this._visualShapeSplitterDistance            = 540;
            this._bMouseTrapped                          = false;
            this._bMouseTrappedMagnifier = false;
            this._sActiveLicenseKey = string.Empty;

            // Any instance field not assigned in this constructor keeps the language default:
            // false, 0, null or an enum's zero value.
            this._bBig_Icons_Or_Small_Icons = true;

            #region "Shapes and Scenes Definitions"

            this._dotsPerInchX = 0;
            this._dotsPerInchY = 0;

            // Each path here is the working folder joined with a fixed name. For a working folder
            // of C:\App, the first one gives C:\App\CustomShapes.
            this._folderUserDefinedShapes      = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "CustomShapes");
            this._folderUserDefinedBigShapes   = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "CustomBigShapes");
            this._folderUserDefinedScenes      = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "CustomScenes");
            this._folderUserDefinedFavouriteScenes = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "CustomFavouriteScenes");
            this._folderUserDefinedRetrievedScenes = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "RetrievedScenes");
            this._folderUserDefinedRetrievedShapes = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "RetrievedShapes");
            this._tempFolderForScreenShapes    = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "TmpFolder");
            // This path uses a constant from AppDefs instead of a literal folder name.
            this._storageForLocalTemporaryFolder = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, AppDefs.LOCAL_TEMPORARY_FOLDER_STORAGE);

            #endregion
            #region "Skins"

            this._skinName                     = "Metal";
            this._defaultFontColor             = Color.Blue;
            // The brush must be created after _defaultFontColor is set, because it takes its
            // colour from that field at this point.
            this._defaultBrush                 = new SolidBrush(this._defaultFontColor);
	        this._defaultFontSize              = 10;
            this._folderSkins                  = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "Skins");
		    
		    #endregion
		
   		 
            this._hasCorners = true;

            #region "Filter Default Values"

            // The primary values are set first and each _Duplicate is copied right after. The copy
            // has to come after, because until the primary field is assigned it still holds its
            // default, so copying earlier would store 0, false or null instead.
            this._filterDefaultValue_Threshold                    = 50;
            this._filterDefaultValue_Threshold_Duplicate          = this._filterDefaultValue_Threshold;
            // Starting colour-filter ranges: red 100 to 255, green 0 to 75 and blue 0 to 75.
            // Outside/inside starts true and the fill colour starts white.
            this._filterDefaultValue_CF_MinRed                    = 100;
            this._filterDefaultValue_CF_MaxRed                    = 255;
            this._filterDefaultValue_CF_MinRed_Duplicate          = this._filterDefaultValue_CF_MinRed;
            this._filterDefaultValue_CF_MaxRed_Duplicate          = this._filterDefaultValue_CF_MaxRed;
            this._filterDefaultValue_CF_MinGreen                  = 0;
            this._filterDefaultValue_CF_MaxGreen                  = 75;
            this._filterDefaultValue_CF_MinGreen_Duplicate        = this._filterDefaultValue_CF_MinGreen;
            this._filterDefaultValue_CF_MaxGreen_Duplicate        = this._filterDefaultValue_CF_MaxGreen;
            this._filterDefaultValue_CF_MinBlue                   = 0;
            this._filterDefaultValue_CF_MaxBlue                   = 75;
            this._filterDefaultValue_CF_MinBlue_Duplicate         = this._filterDefaultValue_CF_MinBlue;
            this._filterDefaultValue_CF_MaxBlue_Duplicate         = this._filterDefaultValue_CF_MaxBlue;
            this._filterDefaultValue_CF_OutsideInside             = true;
            this._filterDefaultValue_CF_OutsideInside_Duplicate   = this._filterDefaultValue_CF_OutsideInside;
            this._filterDefaultValue_CF_FillColor                 = Color.White;
            this._filterDefaultValue_CF_FillColor_Duplicate       = this._filterDefaultValue_CF_FillColor;
            // Iterative threshold starts at 50 with a minimum error of 2, and threshold-with-carry
            // starts at 50.
            this._filterDefaultValue_IterativeThreshold           = 50;
            this._filterDefaultValue_IterativeThreshold_Duplicate = this._filterDefaultValue_IterativeThreshold;
		    this._filterDefaultValue_IterativeThreshold_MinError  = 2;
		    this._filterDefaultValue_IterativeThreshold_MinError_Duplicate = this._filterDefaultValue_IterativeThreshold_MinError;
            this._filterDefaultValue_ThresholdWithCarry           = 50;
            this._filterDefaultValue_ThresholdWithCarry_Duplicate = this._filterDefaultValue_ThresholdWithCarry;

		    // The three coefficients start at 2125, 7154 and 721, and each is copied into its
		    // _Duplicate field.
		    this._redCoeficient8BPP                              = 2125;
            this._redCoeficient8BPP_Duplicate                    = this._redCoeficient8BPP;
		    this._greenCoeficient8BPP                            = 7154;	
            this._greenCoeficient8BPP_Duplicate                  = this._greenCoeficient8BPP;
		    this._blueCoeficient8BPP                             = 721;
            this._blueCoeficient8BPP_Duplicate                   = this._blueCoeficient8BPP;
            
		    // The text defaults get the same copy-into-duplicate step as the numeric ones.
		    this._filterDefaultValue_textWaterMarkTextIE         = "Image Filter";
            this._filterDefaultValue_textWaterMarkTextIE_Duplicate = this._filterDefaultValue_textWaterMarkTextIE;
		    this._filterDefaultValue_textPolaroidIE              = "Polaroid";
		    this._filterDefaultValue_textPolaroidIE_Duplicate    = this._filterDefaultValue_textPolaroidIE;

            #endregion

            // 40 * 1024 * 1024 works out to 41,943,040.
            this._numberOfBytesPerShapeOrSceneFile = 1024 * 1024 * 40;

            // Closing when browsing is on by default; asking before closing on activation is off.
            this._whenBrowsingCloseCurrentSceneBeforeRenderingNewOne = true;
            this._whenActivatingNewSceneAskToCloseCurrentSceneBeforeRenderingNewOne = false;

            // Snapshots include WinForms controls by default, and scenes are overwritten without
            // asking. Containers are spaced 10 apart on both axes.
            this._showWinFormsControlsInSnapshots = true;
            this._overwriteSceneWithoutAsking = true;
            this._spacingBetweenContainersX = 10;
            this._spacingBetweenContainersY = 10;

            // The list is rebuilt here in a fixed order; a caller that indexes into it relies on
            // that order.
            this._availableURLs = new List<string>();
            this._availableURLs.Add("http://www.shape-scenes.example/ScreenShapes/PublishedScenes/house.xml");
            this._availableURLs.Add("http://www.shape-scenes.example/ScreenShapes/PublishedScenes/olympics.xml");
            this._availableURLs.Add("http://www.shape-scenes.example/ScreenShapes/PublishedScenes/robot.xml");
            this._availableURLs.Add("http://www.shape-scenes.example/ScreenShapes/PublishedScenes/romanian_flag.xml");
            this._availableURLs.Add("http://www.shape-scenes.example/ScreenShapes/PublishedScenes/train.xml");
            this._availableURLs.Add("http://images.google.com/");
            this._availableURLs.Add("http://www.google.com/");
            this._availableURLs.Add("http://images.search.yahoo.com/");
            this._availableURLs.Add("http://www.yahoo.com/");
            this._availableURLs.Add("http://www.shape-scenes.example/");
            this._availableURLs.Add("http://www.wikipedia.org/");

            // The drawing tip settings start with drawing not begun on a shape.
            this._drawingTip = AppDefs.DRAWING_TIP.SMALL_FILLED_CIRCLE;
            this._drawingTipColor = Color.Yellow;
            this._startDrawingOnShape = false;

            this._show_Or_Hide_Collapsible_Panels = false;

        }
   #endregion

   #region "Methods for all transformations"
   /// <summary>
   /// Creates the instance on the first call and returns that same object on every call after.
   /// Because the constructor runs only once, its starting values apply only to that first object.
   /// </summary>
   public static AppCurrentContext GetInstance()
   {
      // The null check is what makes construction happen once; the field is never cleared, so this
      // branch runs only on the first call.
      if(_appCurrentInstance == null)
      {
          _appCurrentInstance = new AppCurrentContext();
      }
      return _appCurrentInstance;
   }
   #endregion
   #region "Trapped Mouse"
   /// <summary>
   /// A plain flag with no side effects; setting it only changes what later readers see.
   /// </summary>
   public bool MouseTrapped
   {
      get {return this._bMouseTrapped;}
      set { this._bMouseTrapped = value;}
   }
   #endregion
  #region "License"
  /// <summary>
  /// Stores whatever string it is given, including null or empty, with no format check.
  /// </summary>
  public string ActiveLicenseKey
  {
      get { return this._sActiveLicenseKey; }
      set { this._sActiveLicenseKey = value; }
  }
  #endregion
   #region "Shapes and Scenes Definitions"
   public bool Big_Icons_Or_Small_Icons
   {
      get { return this._bBig_Icons_Or_Small_Icons; }
      set { this._bBig_Icons_Or_Small_Icons = value;}
   }

   public bool Show_Or_Hide_Collapsible_Panels
   {
       get { return this._show_Or_Hide_Collapsible_Panels; }
       set { this._show_Or_Hide_Collapsible_Panels = value;}
   }
   #endregion

   #region "Shapes and Scenes Definitions"
   /// <summary>
   /// Returns 0 until set, as the constructor gives no other value.
   /// </summary>
   public decimal DotsPerInchX
   {
      get { return this._dotsPerInchX; }
      set { this._dotsPerInchX = value;}
   }

   public decimal DotsPerInchY
   {
      get { return this._dotsPerInchY; }
      set { this._dotsPerInchY = value;}
   }

   /// <summary>
   /// The setter replaces the path built in the constructor; nothing checks that the folder exists.
   /// </summary>
   public string FolderUserDefinedShapes
   {
      get { return this._folderUserDefinedShapes; }
      set { this._folderUserDefinedShapes = value;}
   }

   public string FolderUserDefinedBigShapes
   {
      get { return this._folderUserDefinedBigShapes; }
      set { this._folderUserDefinedBigShapes = value;}
   }


   #endregion

   #region "Skins "
   public string  SkinName
   {
       get {return this._skinName; }
       set {this._skinName = value;}
   }

   /// <summary>
   /// Changing the colour here does not rebuild DefaultBrush; that brush keeps the colour it was
   /// created with.
   /// </summary>
   public Color DefaultFontColor
   {
      get {return this._defaultFontColor; }
      set {this._defaultFontColor = value;}
   }

    public double DefaultFontSize
    {
        get { return this._defaultFontSize; }
        set { this._defaultFontSize = value; }
    }

    /// <summary>
    /// Returns the brush built in the constructor until replaced. The setter swaps in the new brush
    /// and leaves the previous one to the caller.
    /// </summary>
    public SolidBrush DefaultBrush
    {
        get { return this._defaultBrush; }
        set { this._defaultBrush = value; }
    }
   
   public string FolderSkins
   {
      get { return this._folderSkins; }
      set { this._folderSkins = value;}
   }

    #endregion
   #region "Moving Shapes"

   public bool AttachRotaterWhenClickingOnElementDragger
   {
       get {return this._attachRotaterWhenClickingOnElementDragger;}
       set { this._attachRotaterWhenClickingOnElementDragger =value;}
   }

   #endregion

   #region "Scene Properties"
 
   public string FolderUserDefinedScenes
   {
      get { return this._folderUserDefinedScenes; }
      set { this._folderUserDefinedScenes = value;}
   }

   public string FolderUserDefinedFavouriteScenes
   {
       get { return this._folderUserDefinedFavouriteScenes; }
       set { this._folderUserDefinedFavouriteScenes = value; }
   }

   public string TempFolderForScreenShapes
   {
      get { return this._tempFolderForScreenShapes; }
      set { this._tempFolderForScreenShapes = value;}
   } 
    public bool HasCorners 
    {
        get { return this._hasCorners; }
        set { this._hasCorners = value; }
    }

   #endregion

   #region "Filters" 

   /// <summary>
   /// The getter returns the shared list itself, so filters a caller adds are seen by every other
   /// reader of this property.
   /// </summary>
   public List<IFPFilter> SystemFilterList
   {
      get { return this._systemFilterList; }
      set {  this._systemFilterList = value;}
   }

   /// <summary>
   /// Plain stored value with no range check; the starting value is 2125.
   /// </summary>
   public double RedCoeficient8BPP
   {
      get { return this._redCoeficient8BPP; }
      set {  this._redCoeficient8BPP = value;}
   }

   public double GreenCoeficient8BPP
   {
      get { return this._greenCoeficient8BPP; }
      set {  this._greenCoeficient8BPP = value;}
   }

   public double BlueCoeficient8BPP
   {
      get { return this._blueCoeficient8BPP; }
      set {  this._blueCoeficient8BPP = value;}
   }

   /// <summary>
   /// Starts at the enum's zero value because the constructor does not set it.
   /// </summary>
   public AppDefs.METHODS_FOR_IMAGE_CONVERSION_TO_8BPP MethodsForImageConversionTo8BPP
   {
      get { return this._methodsForImageConversionTo8BPP; }
      set {  this._methodsForImageConversionTo8BPP = value;}
   }

   /// <summary>
   /// Starts at the enum's zero value for the same reason.
   /// </summary>
   public AppDefs.CONVERT_TO_8BPP_PIXEL_FORMAT_STATE  ConvertTo8BPPPixelFormatState
   {
      get { return this._convertTo8BPPPixelFormatState; }
      set {  this._convertTo8BPPPixelFormatState = value;}
   }

   /// <summary>
   /// Starts at 50; its _Duplicate counterpart also starts at 50 but is updated separately.
   /// </summary>
   public int FilterDefaultValue_Threshold
   {
      get { return this._filterDefaultValue_Threshold; }
      set {  this._filterDefaultValue_Threshold = value;}
   }
   
   public int FilterDefaultValue_CF_MinRed
   {
      get { return this._filterDefaultValue_CF_MinRed; }
      set {  this._filterDefaultValue_CF_MinRed = value;}
   }
   public int FilterDefaultValue_CF_MaxRed
   {
      get { return this._filterDefaultValue_CF_MaxRed; }
      set {  this._filterDefaultValue_CF_MaxRed = value;}
   }

   public int FilterDefaultValue_CF_MinGreen
   {
      get { return this._filterDefaultValue_CF_MinGreen; }
      set {  this._filterDefaultValue_CF_MinGreen = value;}
   }
   public int FilterDefaultValue_CF_MaxGreen
   {
      get { return this._filterDefaultValue_CF_MaxGreen; }
      set {  this._filterDefaultValue_CF_MaxGreen = value;}
   }

   public int FilterDefaultValue_CF_MinBlue
   {
      get { return this._filterDefaultValue_CF_MinBlue; }
      set {  this._filterDefaultValue_CF_MinBlue = value;}
   }
   public int FilterDefaultValue_CF_MaxBlue
   {
      get { return this._filterDefaultValue_CF_MaxBlue; }
      set {  this._filterDefaultValue_CF_MaxBlue = value;}
   }
   public bool FilterDefaultValue_CF_OutsideInside
   {
      get { return this._filterDefaultValue_CF_OutsideInside; }
      set {  this._filterDefaultValue_CF_OutsideInside = value;}
   }

    
   public Color FilterDefaultValue_CF_FillColor
   {
      get { return this._filterDefaultValue_CF_FillColor; }
      set {  this._filterDefaultValue_CF_FillColor = value;}
   }
  
   public int FilterDefaultValue_IterativeThreshold_MinError
   {
      get { return this._filterDefaultValue_IterativeThreshold_MinError; }
      set {  this._filterDefaultValue_IterativeThreshold_MinError = value;}
   }
   public int FilterDefaultValue_IterativeThreshold
   {
      get { return this._filterDefaultValue_IterativeThreshold; }
      set {  this._filterDefaultValue_IterativeThreshold = value;}
   }
   
   public int FilterDefaultValue_ThresholdWithCarry
   {
      get { return this._filterDefaultValue_ThresholdWithCarry; }
      set {  this._filterDefaultValue_ThresholdWithCarry = value;}
   }
   public string FilterDefaultValue_textWaterMarkTextIE
   {
      get { return this._filterDefaultValue_textWaterMarkTextIE; }
      set {  this._filterDefaultValue_textWaterMarkTextIE = value;}
   }
   public string FilterDefaultValue_textPolaroidIE
   {
      get { return this._filterDefaultValue_textPolaroidIE; }
      set {  this._filterDefaultValue_textPolaroidIE = value;}
   }
   #endregion

   #region "Filter Duplicate Default"

   /// <summary>
   /// Duplicate properties read and write only their own fields. A change to the primary property,
   /// for example FilterDefaultValue_CF_MinRed, is not copied here, and the reverse is also true.
   /// </summary>
   public int FilterDefaultValue_CF_MinRed_Duplicate
   {
       get { return this._filterDefaultValue_CF_MinRed_Duplicate; }
       set { this._filterDefaultValue_CF_MinRed_Duplicate = value; }
   }
   public int FilterDefaultValue_CF_MaxRed_Duplicate
   {
       get { return this._filterDefaultValue_CF_MaxRed_Duplicate; }
       set { this._filterDefaultValue_CF_MaxRed_Duplicate = value; }
   }

   public int FilterDefaultValue_CF_MinGreen_Duplicate
   {
       get { return this._filterDefaultValue_CF_MinGreen_Duplicate; }
       set { this._filterDefaultValue_CF_MinGreen_Duplicate = value; }
   }
   public int FilterDefaultValue_CF_MaxGreen_Duplicate
   {
       get { return this._filterDefaultValue_CF_MaxGreen_Duplicate; }
       set { this._filterDefaultValue_CF_MaxGreen_Duplicate = value; }
   }

   public int FilterDefaultValue_CF_MinBlue_Duplicate
   {
       get { return this._filterDefaultValue_CF_MinBlue_Duplicate; }
       set { this._filterDefaultValue_CF_MinBlue_Duplicate = value; }
   }
   public int FilterDefaultValue_CF_MaxBlue_Duplicate
   {
       get { return this._filterDefaultValue_CF_MaxBlue_Duplicate; }
       set { this._filterDefaultValue_CF_MaxBlue_Duplicate = value; }
   }
   public bool FilterDefaultValue_CF_OutsideInside_Duplicate
   {
       get { return this._filterDefaultValue_CF_OutsideInside_Duplicate; }
       set { this._filterDefaultValue_CF_OutsideInside_Duplicate = value; }
   }


   public Color FilterDefaultValue_CF_FillColor_Duplicate
   {
       get { return this._filterDefaultValue_CF_FillColor_Duplicate; }
       set { this._filterDefaultValue_CF_FillColor_Duplicate = value; }
   }


   /// <summary>
   /// Starts at the same 2125 as RedCoeficient8BPP; after construction each one changes only
   /// through its own setter.
   /// </summary>
   public double RedCoeficient8BPP_Duplicate
   {
       get { return this._redCoeficient8BPP_Duplicate; }
       set { this._redCoeficient8BPP_Duplicate = value; }
   }

   public double GreenCoeficient8BPP_Duplicate
   {
       get { return this._greenCoeficient8BPP_Duplicate; }
       set { this._greenCoeficient8BPP_Duplicate = value; }
   }

   public double BlueCoeficient8BPP_Duplicate
   {
       get { return this._blueCoeficient8BPP_Duplicate; }
       set { this._blueCoeficient8BPP_Duplicate = value; }
   }

   /// <summary>
   /// Starts at 50, copied from the primary threshold when the object is built.
   /// </summary>
   public int FilterDefaultValue_Threshold_Duplicate
   {
       get { return this._filterDefaultValue_Threshold_Duplicate; }
       set { this._filterDefaultValue_Threshold_Duplicate = value; }
   }


   #endregion


   #region "Related to Current Scene or Shape"

   /// <summary>
   /// Returns the live list of eleven starting entries; the setter replaces the whole list and
   /// accepts null.
   /// </summary>
   public List<string>   AvailableURLs
   {
       get { return this._availableURLs; }
       set { this._availableURLs = value;}
   }

   /// <summary>
   /// Both spacings start at 10 and accept any integer, negative values included.
   /// </summary>
   public int            SpacingBetweenContainersX
   {
       get { return this._spacingBetweenContainersX; }
       set { this._spacingBetweenContainersX = value;}
   }
   public int            SpacingBetweenContainersY
   {
       get { return this._spacingBetweenContainersY; }
       set { this._spacingBetweenContainersY = value;}
   }

   /// <summary>
   /// Starts at 540 with no upper or lower bound enforced here.
   /// </summary>
   public int            VisualShapeSplitterDistance
   { 
       get { return this._visualShapeSplitterDistance; }
       set { this._visualShapeSplitterDistance = value;}
   }  

   #endregion

   #region "General Settings"

      public AppDefs.DRAWING_TIP DrawingTip
      {
          get { return this._drawingTip; }
          set {  this._drawingTip = value;}
      }

      public Color DrawingTipColor
      {
          get { return this._drawingTipColor; }
          set {  this._drawingTipColor = value;}
      }

      public bool   StartDrawingOnShape
      { 
          get { return this._startDrawingOnShape; }
          set { this._startDrawingOnShape = value;}
      }  

      /// <summary>
      /// Built in the constructor from the working folder and an AppDefs constant; the setter
      /// overwrites it without checking.
      /// </summary>
      public string StorageForLocalTemporaryFolder
      {
          get { return this._storageForLocalTemporaryFolder; }
          set {  this._storageForLocalTemporaryFolder = value;}
      }
  #endregion

      /// <summary>
      /// Starts as the working folder joined with RetrievedScenes.
      /// </summary>
      public string FolderUserDefinedRetrievedScenes
      {
          get { return this._folderUserDefinedRetrievedScenes; }
          set {this._folderUserDefinedRetrievedScenes =value;}

      }

      /// <summary>
      /// Starts as the working folder joined with RetrievedShapes.
      /// </summary>
      public string FolderUserDefinedRetrievedShapes
      {
          get { return this._folderUserDefinedRetrievedShapes; }
          set { this._folderUserDefinedRetrievedShapes = value; }

      }

      /// <summary>
      /// Starts at 41,943,040; any int is accepted, zero and negative values included.
      /// </summary>
      public int NumberOfBytesPerShapeOrSceneFile
      {
          get { return this._numberOfBytesPerShapeOrSceneFile; }
          set { this._numberOfBytesPerShapeOrSceneFile = value; }

      }

      /// <summary>
      /// Starts true; stored independently of the ask-to-close flag below, so both can be true at
      /// once.
      /// </summary>
      public bool WhenBrowsingCloseCurrentSceneBeforeRenderingNewOne
      {
          get { return this._whenBrowsingCloseCurrentSceneBeforeRenderingNewOne; }
          set { this._whenBrowsingCloseCurrentSceneBeforeRenderingNewOne = value; }
      }

      /// <summary>
      /// Starts false; nothing here keeps it consistent with the browsing flag above.
      /// </summary>
      public bool WhenActivatingNewSceneAskToCloseCurrentSceneBeforeRenderingNewOne
      {
          get { return this._whenActivatingNewSceneAskToCloseCurrentSceneBeforeRenderingNewOne; }
          set { this._whenActivatingNewSceneAskToCloseCurrentSceneBeforeRenderingNewOne = value; }
      }

      /// <summary>
      /// Starts true and is only stored here.
      /// </summary>
      public bool ShowWinFormsControlsInSnapshots
      {
          get { return this._showWinFormsControlsInSnapshots; }
          set {  this._showWinFormsControlsInSnapshots = value;}
      }  

      /// <summary>
      /// Starts true and is only stored here.
      /// </summary>
      public bool OverwriteSceneWithoutAsking
      {
          get { return this._overwriteSceneWithoutAsking; }
          set {  this._overwriteSceneWithoutAsking = value;}
      }

      /// <summary>
      /// A separate flag from MouseTrapped, starting false; setting one leaves the other as it is.
      /// </summary>
      public bool MouseTrappedMagnifier
      {
          get { return this._bMouseTrappedMagnifier; }
          set { this._bMouseTrappedMagnifier = value; }
      }  

     

  }// end of AppCurrentContext






}// end of namespace ApplicationGeneral
