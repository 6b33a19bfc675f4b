// Stand-in for WinRT.Interop.InitializeWithWindow (the C#/WinRT projection's helper), which ties a
// Windows Runtime object to its owner window so its dialogs have a parent.
using System;
using Windows.Services.Store;

namespace WinRT.Interop {

    public static class InitializeWithWindow {
        public static void Initialize(object target, IntPtr hwnd) {
            // The store context is the only object the Player ties to a window.
            ((StoreContext)target).OwnerWindow = hwnd;
        }
    }
}
