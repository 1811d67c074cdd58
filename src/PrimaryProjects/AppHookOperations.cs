using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Reports the mouse anywhere on the screen: a timer polls the mouse position and buttons and
    /// raises OnMouseActivity (screen coordinates) when the mouse moves or a button is pressed.
    /// Create it on a window's thread; the events come on that thread.
    /// </summary>
    public class AppHookOperations
    {
        private const int POLLING_INTERVAL = 15;

        #region Private Instance variables
        private Timer _timer;
        private Point _lastPosition;
        private MouseButtons _lastButtons;
        #endregion

        public event MouseEventHandler OnMouseActivity;

        /// <summary>
        /// The name the mouse grabber's listeners use for OnMouseActivity
        /// </summary>
        public event MouseEventHandler OnMouseActivityX
        {
            add { OnMouseActivity += value; }
            remove { OnMouseActivity -= value; }
        }

        #region Constructor
        /// <summary>
        /// Starts listening to the mouse (if installMouseHook). No listener of the application
        /// uses the keyboard, so installKeyboardHook adds nothing.
        /// </summary>
        public AppHookOperations(bool installMouseHook, bool installKeyboardHook)
        {
            _lastPosition = Control.MousePosition;
            _lastButtons = Control.MouseButtons;

            _timer = new Timer();
            _timer.Interval = POLLING_INTERVAL;
            _timer.Tick += new System.EventHandler(Timer_Tick);
            if (installMouseHook)
            {
                _timer.Start();
            }
        }
        #endregion

        public void Stop()
        {
            _timer.Stop();
        }

        private void Timer_Tick(object sender, System.EventArgs e)
        {
            Point position = Control.MousePosition;
            MouseButtons buttons = Control.MouseButtons;

            MouseButtons pressed = buttons & ~_lastButtons;
            bool moved = (position != _lastPosition);

            _lastPosition = position;
            _lastButtons = buttons;

            MouseEventHandler handler = OnMouseActivity;
            if (handler == null)
            {
                return;
            }
            if (pressed != MouseButtons.None)
            {
                handler(this, new MouseEventArgs(pressed, 1, position.X, position.Y, 0));
            }
            else if (moved)
            {
                handler(this, new MouseEventArgs(buttons, 0, position.X, position.Y, 0));
            }
        }
    }
}
