/*
 * Declares the modifier flags and the user32 imports that register and unregister system-wide
 * hotkeys on a window handle; flags combine bitwise, so Ctrl|Shift is 6.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace 开心小说阅读器.BLL
{
    class HotKey
    {
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
    }
}
