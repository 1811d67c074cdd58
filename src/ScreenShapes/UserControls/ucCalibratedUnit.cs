using System;
using System.Windows.Forms;

namespace GarmeDor.ScreenShapes.UserControls
{
    /// <summary>
    /// <para>One row of the "Calibrate Units" window: a unit's name, short name and how many pixels
    /// make how many units, with a check box to select the row.</para>
    /// </summary>
    public partial class ucCalibratedUnit : UserControl
    {
        #region Private data

        private frmCalibrateUnits _parentCalibrateUnitsForm;
        private string _tagForUnit;

        #endregion

        #region Initialization

        public ucCalibratedUnit()
        {
            InitializeComponent();

            _tagForUnit = Guid.NewGuid().ToString();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>The "Calibrate Units" window that shows this row.</para>
        /// </summary>
        public frmCalibrateUnits ParentCalibrateUnitsForm
        {
            get { return _parentCalibrateUnitsForm; }
            set { _parentCalibrateUnitsForm = value; }
        }

        /// <summary>
        /// <para>Whether the row is checked.</para>
        /// </summary>
        public bool Selected
        {
            get { return chkSelected.Checked; }
            set { chkSelected.Checked = value; }
        }

        /// <summary>
        /// <para>Long name of the unit.</para>
        /// </summary>
        public string UnitName
        {
            get { return txtUnitName.Text; }
            set { txtUnitName.Text = value; }
        }

        /// <summary>
        /// <para>Short name of the unit.</para>
        /// </summary>
        public string ShortUnitName
        {
            get { return txtShortUnitName.Text; }
            set { txtShortUnitName.Text = value; }
        }

        /// <summary>
        /// <para>Number of pixels measured for LenghtInUnits units.</para>
        /// </summary>
        public decimal NumberOfPixels
        {
            get { return nudNumberOfPixels.Value; }
            set { nudNumberOfPixels.Value = value; }
        }

        /// <summary>
        /// <para>Length, in units, of NumberOfPixels pixels.</para>
        /// </summary>
        public decimal LenghtInUnits
        {
            get { return nudLengthInUnits.Value; }
            set { nudLengthInUnits.Value = value; }
        }

        /// <summary>
        /// <para>Unique identifier of the unit.</para>
        /// </summary>
        public string TagForUnit
        {
            get { return _tagForUnit; }
            set { _tagForUnit = value; }
        }

        #endregion
    }
}
