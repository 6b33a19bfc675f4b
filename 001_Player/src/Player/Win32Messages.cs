namespace Player
{
    /// <summary>
    /// Win32 virtual-key codes, as they arrive in wParam and index the keyboard state array.
    /// </summary>
    public enum KEY
    {
        SHIFT = 0x10,
        CONTROL = 0x11,
        ALT = 0x12,
        ESCAPE = 0x1B,
        SPACE = 0x20,
        LEFT = 0x25,
        RIGHT = 0x27,
        DELETE = 0x2E,
        A = 0x41,
        B = 0x42,
        E = 0x45,
        F = 0x46,
        G = 0x47,
        H = 0x48,
        O = 0x4F,
        R = 0x52,
        S = 0x53,
        T = 0x54,
        W = 0x57
    }

    /// <summary>
    /// Win32 window messages the window hooks handle.
    /// </summary>
    public enum WM
    {
        KEYDOWN = 0x100,
        KEYUP = 0x101,
        SYSKEYDOWN = 0x104,
        SYSKEYUP = 0x105,
        MOUSEMOVE = 0x200,
        SIZING = 0x214
    }

    /// <summary>
    /// The window edge a WM_SIZING message reports in wParam.
    /// </summary>
    public enum WM_SIZING
    {
        LEFT = 1,
        TOP = 3,
        TOPLEFT = 4,
        TOPRIGHT = 5,
        BOTTOMLEFT = 7
    }
}
