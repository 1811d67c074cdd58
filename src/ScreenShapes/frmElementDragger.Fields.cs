/*
 * Declares the Win32 constants and user32 functions for reading and changing a window's extended
 * style and its layered attributes. It also declares the instance fields of this partial form
 * class: drag and resize starting values, overlay text settings, background images, the chosen
 * shape and links to other forms. Nothing here runs any logic; the fields only keep values from
 * one call to the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using AForge.Imaging.Filters;
using GarmeDor.ScreenShapes.UserControls;
using GarmeDor.PrimaryProjects;
using ApplicationWrapper;


namespace GarmeDor.ScreenShapes
{
	public partial class frmElementDragger : AppGeneralForm
	{
        /// <summary>
        /// Passing GWL_EXSTYLE as nIndex makes GetWindowLong and SetWindowLong read or write the
        /// extended window style instead of the basic style.
        /// </summary>
        public const int GWL_EXSTYLE = -20;
        public const int WS_EX_LAYERED = 0x80000;
        /// <summary>
        /// When combined with WS_EX_LAYERED, this extended style lets mouse input pass through the
        /// window to whatever lies beneath it.
        /// </summary>
        public const int WS_EX_TRANSPARENT = 0x20;
        /// <summary>
        /// LWA_ALPHA makes SetLayeredWindowAttributes apply bAlpha (0 to 255) to the whole window,
        /// and LWA_COLORKEY hides pixels that match crKey; the two flags can be ORed.
        /// </summary>
        public const int LWA_ALPHA = 0x2;
        public const int LWA_COLORKEY = 0x1;
        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong);
        [DllImport("user32.dll")]
        private static extern bool SetLayeredWindowAttributes(IntPtr hwnd, uint crKey, byte bAlpha, uint dwFlags);
        private Bitmap _lastDrawnBitmap = null;
        private SnowControl _snowControl;
        private int _zOrder;
        private frmShowShapes _showShapes;
        private AppImageHolder _imageHolder;
        private ucDraggable _textPositioningControl;
        private bool _positionTextControl = false;
        private string _textToShow;
        private Color _textToShowColor;
        private string _textToShowFontFamilyName;
        private float _textToShowFontSize;
        private Point _textToShowPosition;
        private bool _isClickThrough = false;
        private bool _isTransparencyKey;
        private int _initialStyle = 0;
        private Bitmap _bmpDrawForm;
        private Pen penFormForm;
        private Color _colorFormColor;
        private int _alpha;
        private ImageLayout _selectedBackgroundImageLayout;
        private AppShape _shape;
        public bool _isDragging = false;
        public int _startDraggingX;
        public int _startDraggingY;
        public int _startDraggingLeft;
        public int _startDraggingTop;
        private Point startResizePoint;
        private Size startResizeSize;
        private int _pictureBoxWidth;
        private int _pictureBoxHeight;
        private string _referencePointText;
        /// <summary>
        /// This list is created together with the form, so it starts empty and is never null.
        /// </summary>
        private List<frmElementDragger> _referencePoints = new List<frmElementDragger>();
        private int _marginOffset;
        private string _backGroundImageFullPath;
        private Bitmap _backGroundImage2;
        private string _backGroundImage2FullPath;
        public ReceiveInstructionDelegate _receiveInstructionsDelegate;
        private string _url;
        private Boolean alowEnterInControlMove = false;
        private ApplicationGeneral.AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE _shapeType;
        private ApplicationGeneral.AppDefs.PREDEFINED_SHAPE _predefinedShape;
    }
}
