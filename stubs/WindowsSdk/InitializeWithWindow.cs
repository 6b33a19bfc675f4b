// Stand-in for WinRT.Interop.InitializeWithWindow (the C#/WinRT projection's helper), which ties a
// Windows Runtime object to its owner window so its dialogs have a parent.
using System;

namespace WinRT.Interop {

    public static class InitializeWithWindow {
        public static void Initialize(object target, IntPtr hwnd) {
            // The stand-in's store opens no dialog, so there is no owner window to keep.
        }
    }
}
