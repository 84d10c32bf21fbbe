using System.Runtime.InteropServices;

namespace GuiClr.Win32;

/// <summary>
/// gdi32.dll functions used for window regions and bitmap handles.
/// </summary>
public static class Gdi32
{
    [DllImport("gdi32.dll")]
    public static extern IntPtr CreateRectRgnIndirect([In] ref RECT lprc);

    [DllImport("gdi32.dll")]
    public static extern IntPtr CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h);

    [DllImport("gdi32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool DeleteObject(IntPtr hObject);
}
