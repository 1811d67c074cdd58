/*
 * Keeps the runtime state of the shape-creation form: the shape being built, a point counter, a
 * flag for whether creation is in progress, paint caches, and drawing tools created up front. The
 * constructor builds the designer controls before any of this state is used by handlers.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using mshtml;

using ApplicationWrapper;
using System.Drawing.Imaging;
using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes.UserControls;

namespace GarmeDor.ScreenShapes
{
    public partial class frmCreateShapes : AppGeneralForm
    {
        public frmCreateShapes()
        {
            // Must run first, since the control fields are null until it has built them.
            InitializeComponent();
        }

        frmMain _frmMainForm;

        AppImageHolder _imageHolder = null;

        ucDraggableSimple _lastClickedShape = null;
        frmColorPicker _colorPicker;
        frmShowShapes _frmShowShapes;
        frmHorizontalColorPicker _quickColorPicker;

        List<frmElementDragger> _referencePoints;
        AppGuiFunction gui = null;

        int _pointNumber = 0;

        string _groupGuid = string.Empty;
        bool _creatingNewShape = false;
        /// <summary>
        /// Starts as an empty shape rather than null, so code reading it never has to check for
        /// null.
        /// </summary>
        AppShape _currentShape = new AppShape();

        System.Drawing.Pen _penForLines;

        public ReceiveInstructionDelegate _receiveInstructionsDelegate;

        System.Drawing.SolidBrush _solidBrushGreen = new System.Drawing.SolidBrush(System.Drawing.Color.Green);
        System.Drawing.SolidBrush _solidBrushRed = new System.Drawing.SolidBrush(System.Drawing.Color.Red);

        /// <summary>
        /// _paintKeys and _paintPoints are separate lists, so keeping them in step is up to the
        /// code that fills them.
        /// </summary>
        List<string> _paintKeys = new List<string>();
        List<Point> _paintPoints = new List<Point>();
        Hashtable _paintHashTable = new Hashtable();
        List<string> _excludeRegionKeys = new List<string>();

        Bitmap _paintBitmap = null;

        Graphics _newShapeGraphics;
        Font _fontPaint = new Font("Arial", 9, FontStyle.Regular);
        SolidBrush _brushPaint = new SolidBrush(Color.White );
        PointF _pointPaint;

        ucDraggableNewShape ucPointPaint;

        List<Point> paintPoints;

        Bitmap paintedImage;
    }
}
