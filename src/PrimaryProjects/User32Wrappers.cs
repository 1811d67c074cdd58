using System;
using System.Runtime.InteropServices;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Makes a window click-through (mouse clicks pass to the windows below) and clickable again.
    /// Windows Forms offers no way to do this, so the user32 calls stay; where user32 is not
    /// available (Mono on Linux) the window stays clickable.
    /// </summary>
    public static class User32Wrappers
    {
        public enum GWL
        {
            ExStyle = -20
        }

        private const int WS_EX_TRANSPARENT = 0x20;
        private const int WS_EX_LAYERED = 0x80000;
        private const int LWA_ALPHA = 0x2;

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        private static extern int GetWindowLongNative(IntPtr hWnd, GWL nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLongNative(IntPtr hWnd, GWL nIndex, int dwNewLong);

        [DllImport("user32.dll", EntryPoint = "SetLayeredWindowAttributes")]
        private static extern bool SetLayeredWindowAttributesNative(IntPtr hWnd, int crKey, byte alpha, int dwFlags);

        private static bool HasUser32
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        /// <summary>
        /// The window's style value (0 where user32 is not available)
        /// </summary>
        public static int GetWindowLong(IntPtr hWnd, GWL nIndex)
        {
            if (!HasUser32)
            {
                return 0;
            }
            return GetWindowLongNative(hWnd, nIndex);
        }

        /// <summary>
        /// Makes the window click-through: initial style plus layered and transparent, keeping the form's alpha (0-255)
        /// </summary>
        public static void SetWindowLongOnBehalfOfForm(IntPtr hWnd, GWL nIndex, int initialStyle, int alpha)
        {
            if (!HasUser32)
            {
                return;
            }
            SetWindowLongNative(hWnd, nIndex, initialStyle | WS_EX_LAYERED | WS_EX_TRANSPARENT);
            SetLayeredWindowAttributesNative(hWnd, 0, (byte)alpha, LWA_ALPHA);
        }

        /// <summary>
        /// Gives the window back its initial extended style, so it takes mouse clicks again
        /// </summary>
        public static void SetWindowToClickable(IntPtr hWnd, int initialStyle)
        {
            if (!HasUser32)
            {
                return;
            }
            SetWindowLongNative(hWnd, GWL.ExStyle, initialStyle);
        }
    }
}
