using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace Player {
    /// <summary>
    /// Hosts the native child window the engine draws into; its handle is handed to the engine as
    /// the player's output window. Also holds the Win32 keyboard helpers the windows use.
    /// </summary>
    public class EngineImage : HwndHost {

        /// <summary>
        /// Win32 RECT, laid out as the WM_SIZING lParam points to it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        private const int WS_CHILD = 0x40000000;
        private const int WS_VISIBLE = 0x10000000;
        private const int WS_CLIPSIBLINGS = 0x04000000;
        private const int SW_HIDE = 0;
        private const int SW_SHOW = 5;

        /// <summary>
        /// Zero until the element is placed in a window, which creates the child window.
        /// </summary>
        public nint EngineWindowHandle {
            get { return Handle; }
        }

        /// <summary>
        /// Shows the engine's window unless the element itself is hidden, as it is behind the
        /// splash view.
        /// </summary>
        public void Show() {
            if (Visibility == Visibility.Visible) {
                ShowWindow(Handle, SW_SHOW);
            }
        }

        public void Hide() {
            ShowWindow(Handle, SW_HIDE);
        }

        /// <summary>
        /// Fills the 256 virtual-key states of the calling thread.
        /// </summary>
        public static bool GetKeyboardState(byte[] state) {
            return NativeGetKeyboardState(state);
        }

        /// <summary>
        /// The high bit of a key's state is set while the key is down.
        /// </summary>
        public static bool IsKeyPressed(ref byte[] state, KEY key) {
            return (state[(int)key] & 0x80) != 0;
        }

        protected override HandleRef BuildWindowCore(HandleRef hwndParent) {
            nint hwnd = CreateWindowEx(0, "static", "", WS_CHILD | WS_VISIBLE | WS_CLIPSIBLINGS, 0, 0, (int)ActualWidth, (int)ActualHeight, hwndParent.Handle, 0, 0, 0);
            return new HandleRef(this, hwnd);
        }

        protected override void DestroyWindowCore(HandleRef hwnd) {
            DestroyWindow(hwnd.Handle);
        }

        [DllImport("user32.dll", EntryPoint = "CreateWindowExW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern nint CreateWindowEx(int exStyle, string className, string windowName, int style, int x, int y, int width, int height, nint parent, nint menu, nint instance, nint param);

        [DllImport("user32.dll")]
        private static extern bool DestroyWindow(nint hwnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(nint hwnd, int command);

        [DllImport("user32.dll", EntryPoint = "GetKeyboardState")]
        private static extern bool NativeGetKeyboardState(byte[] state);
    }
}
