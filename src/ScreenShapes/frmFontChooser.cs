using System;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// <para>Quick font picker: a list of the installed font families and a font size. Choosing a
    /// family raises FontChanged, changing the size raises FontSizeChanged.</para>
    /// </summary>
    public partial class frmFontChooser : AppGeneralForm
    {
        #region Events

        /// <summary>
        /// <para>Raised when another font family is chosen.</para>
        /// </summary>
        public new event System.EventHandler FontChanged;

        /// <summary>
        /// <para>Raised when the font size changes.</para>
        /// </summary>
        public event System.EventHandler FontSizeChanged;

        #endregion

        #region Initialization

        public frmFontChooser()
        {
            InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;

            foreach (FontFamily family in FontFamily.Families)
            {
                if (!lstFonts.Items.Contains(family.Name))
                {
                    lstFonts.Items.Add(family.Name);
                }
            }
        }

        #endregion

        #region Events handling

        private void lstFonts_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSample();

            if (FontChanged != null)
            {
                FontChanged(this, EventArgs.Empty);
            }
        }

        private void nudFontSize_ValueChanged(object sender, EventArgs e)
        {
            ShowSample();

            if (FontSizeChanged != null)
            {
                FontSizeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// <para>Writes the sample text in the chosen font.</para>
        /// </summary>
        private void ShowSample()
        {
            try
            {
                lblSample.Font = new Font(FontName.Equals(string.Empty) ? Font.FontFamily.Name : FontName, FontSize);
            }
            catch (ArgumentException)
            {
                // the family has no regular style; the sample keeps its previous font
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>Name of the chosen font family (empty when none is chosen).</para>
        /// </summary>
        public string FontName
        {
            get
            {
                if (lstFonts.SelectedItem == null)
                {
                    return string.Empty;
                }
                return lstFonts.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// <para>The chosen font size.</para>
        /// </summary>
        public float FontSize
        {
            get { return (float)nudFontSize.Value; }
        }

        #endregion
    }
}
