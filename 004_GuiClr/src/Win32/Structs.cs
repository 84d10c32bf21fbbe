using System.Runtime.InteropServices;

namespace GuiClr.Win32;

[StructLayout(LayoutKind.Sequential)]
public struct POINT
{
    public int x;
    public int y;
}

[StructLayout(LayoutKind.Sequential)]
public struct RECT
{
    public int left;
    public int top;
    public int right;
    public int bottom;
}

[StructLayout(LayoutKind.Sequential)]
public struct MINMAXINFO
{
    public POINT reserved;
    public POINT maxSize;
    public POINT maxPosition;
    public POINT minTrackSize;
    public POINT maxTrackSize;
}

/// <summary>
/// A class, so GetMonitorInfo fills the caller's instance; cbSize is set as the API requires.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public class MONITORINFO
{
    public int cbSize = Marshal.SizeOf(typeof(MONITORINFO));
    public RECT rcMonitor;
    public RECT rcWork;
    public int dwFlags;
}

[StructLayout(LayoutKind.Sequential)]
public struct WINDOWPLACEMENT
{
    public int length;
    public int flags;
    public int showCmd;
    public POINT ptMinPosition;
    public POINT ptMaxPosition;
    public RECT rcNormalPosition;

    /// <summary>An empty placement with length set, as GetWindowPlacement requires.</summary>
    public static WINDOWPLACEMENT Default => new() { length = Marshal.SizeOf(typeof(WINDOWPLACEMENT)) };

    public RECT NormalPosition => rcNormalPosition;
}
