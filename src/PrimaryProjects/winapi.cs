using System;
using System.Collections.Generic;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Walks the z-order of the application's windows. The order is kept by the windows themselves
    /// (AppGeneralForm moves a window to the top when it is shown, activated or brought to the front,
    /// and to the bottom when it is sent to the back), so it works where user32 is not available.
    /// </summary>
    public static class winapi
    {
        public enum GetWindow_Cmd
        {
            GW_HWNDNEXT = 2,
            GW_HWNDPREV = 3
        }

        // handles of the application's windows, topmost first
        private static readonly List<IntPtr> _zOrder = new List<IntPtr>();

        /// <summary>
        /// The handle of the window below (GW_HWNDNEXT) or above (GW_HWNDPREV) the given window;
        /// IntPtr.Zero when there is none.
        /// </summary>
        public static IntPtr GetWindow(IntPtr hWnd, GetWindow_Cmd uCmd)
        {
            lock (_zOrder)
            {
                int index = _zOrder.IndexOf(hWnd);
                if (index < 0)
                {
                    return IntPtr.Zero;
                }

                int neighbour = (uCmd == GetWindow_Cmd.GW_HWNDNEXT) ? index + 1 : index - 1;
                if (neighbour < 0 || neighbour >= _zOrder.Count)
                {
                    return IntPtr.Zero;
                }
                return _zOrder[neighbour];
            }
        }

        internal static void MoveToTopOfZOrder(IntPtr hWnd)
        {
            lock (_zOrder)
            {
                _zOrder.Remove(hWnd);
                _zOrder.Insert(0, hWnd);
            }
        }

        internal static void MoveToBottomOfZOrder(IntPtr hWnd)
        {
            lock (_zOrder)
            {
                _zOrder.Remove(hWnd);
                _zOrder.Add(hWnd);
            }
        }

        internal static void RemoveFromZOrder(IntPtr hWnd)
        {
            lock (_zOrder)
            {
                _zOrder.Remove(hWnd);
            }
        }
    }
}
