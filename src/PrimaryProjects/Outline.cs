using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// A rectangle outline drawn on the screen while a shape is being resized.
    /// </summary>
    public static class Outline
    {
        private const int BORDER_WIDTH = 2;

        private static OutlineForm _outlineForm;

        /// <summary>
        /// Shows the outline with its top left corner at the given screen location
        /// </summary>
        public static void Show(Point location, Size size)
        {
            if (_outlineForm == null || _outlineForm.IsDisposed)
            {
                _outlineForm = new OutlineForm();
            }
            _outlineForm.Location = location;
            SetSize(size);
            _outlineForm.Show();
        }

        /// <summary>
        /// Resizes the shown outline, keeping its top left corner
        /// </summary>
        public static void Resize(Size size)
        {
            if (_outlineForm == null || _outlineForm.IsDisposed || !_outlineForm.Visible)
            {
                return;
            }
            SetSize(size);
        }

        public static void Hide()
        {
            if (_outlineForm != null && !_outlineForm.IsDisposed)
            {
                _outlineForm.Hide();
            }
        }

        private static void SetSize(Size size)
        {
            int width = System.Math.Max(size.Width, 2 * BORDER_WIDTH + 1);
            int height = System.Math.Max(size.Height, 2 * BORDER_WIDTH + 1);

            _outlineForm.Size = new Size(width, height);

            Region frame = new Region(new Rectangle(0, 0, width, height));
            frame.Exclude(new Rectangle(BORDER_WIDTH, BORDER_WIDTH, width - 2 * BORDER_WIDTH, height - 2 * BORDER_WIDTH));
            Region oldFrame = _outlineForm.Region;
            _outlineForm.Region = frame;
            if (oldFrame != null)
            {
                oldFrame.Dispose();
            }
        }

        /// <summary>
        /// Borderless top-most window, cut by its region to a frame, which is shown without taking the focus
        /// </summary>
        private class OutlineForm : Form
        {
            public OutlineForm()
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                TopMost = true;
                StartPosition = FormStartPosition.Manual;
                BackColor = Color.Black;
            }

            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }
        }
    }
}
