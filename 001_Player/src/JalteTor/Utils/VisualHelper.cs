using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Media;
using Point = System.Drawing.Point;
using Size = System.Windows.Size;

namespace JalteTor.Utils
{
    /// <summary>
    /// Screen, DPI and native window helpers for the Player's windows.
    /// </summary>
    public static class VisualHelper
    {
        /// <summary>
        /// DPI factors of a visual: 1.0 is 96 dpi, 1.25 is 120 dpi.
        /// </summary>
        public struct Scale
        {
            public double X;
            public double Y;
        }

        public struct POINT
        {
            public int X;
            public int Y;
        }

        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(out POINT point);

        [StructLayout(LayoutKind.Sequential)]
        private struct AccentPolicy
        {
            public int AccentState;
            public int AccentFlags;
            public int GradientColor;
            public int AnimationId;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct WindowCompositionAttributeData
        {
            public int Attribute;
            public IntPtr Data;
            public int SizeOfData;
        }

        [DllImport("user32.dll")]
        private static extern int SetWindowCompositionAttribute(IntPtr hwnd, ref WindowCompositionAttributeData data);

        private const int WCA_ACCENT_POLICY = 19;
        private const int ACCENT_ENABLE_BLURBEHIND = 3;

        public static Scale GetScale(Visual visual)
        {
            DpiScale dpi = VisualTreeHelper.GetDpi(visual);
            return new Scale() { X = dpi.DpiScaleX, Y = dpi.DpiScaleY };
        }

        /// <summary>
        /// The screen of the active window, or the one under the cursor when none of the
        /// program's windows is active.
        /// </summary>
        public static Screen FindCurrentScreen()
        {
            Window active = System.Windows.Application.Current?.Windows.OfType<Window>().FirstOrDefault(window => window.IsActive);
            IntPtr handle = active != null ? new WindowInteropHelper(active).Handle : IntPtr.Zero;
            return handle != IntPtr.Zero ? Screen.FromHandle(handle) : Screen.FromPoint(Control.MousePosition);
        }

        /// <summary>
        /// The screen that holds most of the given area, or the nearest one.
        /// </summary>
        public static Screen FindCurrentScreen(int left, int top, uint width, uint height)
        {
            return Screen.FromRectangle(new Rectangle(left, top, (int)width, (int)height));
        }

        /// <summary>
        /// In pixels: the whole screen when fullScreen is true, else its work area without the
        /// task bar.
        /// </summary>
        public static Rectangle GetScreenMaxBounds(Screen screen, bool fullScreen = true)
        {
            return fullScreen ? screen.Bounds : screen.WorkingArea;
        }

        /// <summary>
        /// Converts a size in pixels to device-independent units at the visual's DPI.
        /// </summary>
        public static Size AdjustSizeForDPIScale(Visual visual, double width, double height)
        {
            Scale scale = GetScale(visual);
            return new Size(width / scale.X, height / scale.Y);
        }

        /// <summary>
        /// Restores a maximized window centred under the cursor, at the top of the cursor's
        /// screen, so that a drag can go on moving it.
        /// </summary>
        public static void UpdateWindowPositionFromMaximized(Window window)
        {
            Scale scale = GetScale(window);
            GetCursorPos(out POINT cursor);
            Rectangle area = Screen.FromPoint(new Point(cursor.X, cursor.Y)).WorkingArea;
            double width = window.RestoreBounds.Width;
            window.WindowState = WindowState.Normal;
            window.Left = cursor.X / scale.X - width / 2;
            window.Top = area.Top / scale.Y;
        }

        /// <summary>
        /// Blurs what lies behind the window's transparent parts.
        /// </summary>
        public static void EnableBlur(Window window)
        {
            var accent = new AccentPolicy() { AccentState = ACCENT_ENABLE_BLURBEHIND };
            int size = Marshal.SizeOf(accent);
            IntPtr accentPtr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(accent, accentPtr, false);
            var data = new WindowCompositionAttributeData() { Attribute = WCA_ACCENT_POLICY, Data = accentPtr, SizeOfData = size };
            SetWindowCompositionAttribute(new WindowInteropHelper(window).Handle, ref data);
            Marshal.FreeHGlobal(accentPtr);
        }

        /// <summary>
        /// The nearest ancestor of type T in the visual tree, or null.
        /// </summary>
        public static T FindVisualParent<T>(this DependencyObject child) where T : DependencyObject
        {
            DependencyObject parent = VisualTreeHelper.GetParent(child);
            while (parent != null && !(parent is T))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }
            return parent as T;
        }
    }
}
