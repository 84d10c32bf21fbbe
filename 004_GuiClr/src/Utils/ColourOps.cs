using System.Windows.Media;

namespace GuiClr.Utils;

/// <summary>
/// Converts between colours and 32-bit BGRA pixels as read from a bitmap into an int array
/// (0xAARRGGBB).
/// </summary>
public static class ColourOps
{
    public static Color IntToColour(int pixel)
    {
        return Color.FromArgb((byte)(pixel >> 24), (byte)(pixel >> 16), (byte)(pixel >> 8), (byte)pixel);
    }

    public static int ColourToInt(Color colour)
    {
        return (colour.A << 24) | (colour.R << 16) | (colour.G << 8) | colour.B;
    }
}
