namespace GuiClr.Win32;

/// <summary>Window messages handled by the window chrome.</summary>
public enum WM
{
    SETTEXT = 0x000C,
    GETMINMAXINFO = 0x0024,
    WINDOWPOSCHANGED = 0x0047,
    SETICON = 0x0080,
    NCCALCSIZE = 0x0083,
    NCHITTEST = 0x0084,
    NCACTIVATE = 0x0086,
    DWMCOMPOSITIONCHANGED = 0x031E,
}

/// <summary>WM_NCHITTEST results.</summary>
public enum HT
{
    CLIENT = 1,
    CAPTION = 2,
    LEFT = 10,
    RIGHT = 11,
    TOP = 12,
    TOPLEFT = 13,
    TOPRIGHT = 14,
    BOTTOM = 15,
    BOTTOMLEFT = 16,
    BOTTOMRIGHT = 17,
}

/// <summary>SetWindowPos flags.</summary>
[Flags]
public enum SWP : uint
{
    NOSIZE = 0x0001,
    NOMOVE = 0x0002,
    NOZORDER = 0x0004,
    DRAWFRAME = 0x0020,
}

/// <summary>GetWindowLong/SetWindowLong indices.</summary>
public enum GWL
{
    STYLE = -16,
}

/// <summary>Window styles.</summary>
[Flags]
public enum WS : uint
{
    CAPTION = 0x00C00000,
    VISIBLE = 0x10000000,
}

/// <summary>WM_NCCALCSIZE results.</summary>
[Flags]
public enum WVR
{
    REDRAW = 0x0300,
}

/// <summary>MonitorFromWindow / MonitorFromPoint flags.</summary>
public enum MONITOR : uint
{
    DEFAULTTONULL = 0,
    DEFAULTTOPRIMARY = 1,
    DEFAULTTONEAREST = 2,
}

/// <summary>Special hWndInsertAfter values for SetWindowPos.</summary>
public static class HWND
{
    public static readonly IntPtr TOP = IntPtr.Zero;
}
