/*
 * Recolours a bitmap to a single colour taken from the parameter, keeping each pixel's alpha so
 * the image's shape survives. The source is brought to Bgra32, copied into an int array with one
 * pixel per element, rewritten, and written into a new 96 DPI WriteableBitmap.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace GuiClr.Conv;

[ValueConversion(typeof (BitmapSource), typeof (BitmapSource))]
public class ImageSourceColourConverter : SingletonConverter<ImageSourceColourConverter>, IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null || !(value is ImageSource) || parameter == null || !(parameter is string))
        {
            return null;
        }

        var source = (BitmapSource) value;
        if (source.Format != PixelFormats.Bgra32)
        {
            // Bgra32 has four bytes per pixel, which is what the int array and the width * 4
            // stride assume.
            source = new FormatConvertedBitmap(source, PixelFormats.Bgra32, null, 0);
        }
        // Accepts any string ColorConverter reads, such as "Red" or "#FF3366"; the colour's own
        // alpha is replaced per pixel below.
        var applyColour = (Color) ColorConverter.ConvertFromString((string) parameter);
        var width = source.PixelWidth;
        var height = source.PixelHeight;

        var rect = new Int32Rect(0, 0, width, height);
        var pixels = new int[width * height];
        source.CopyPixels(rect, pixels, width * 4, 0);

        for (var i = 0; i < height; ++i)
        {
            for (var j = 0; j < width; ++j)
            {
                var c = Utils.ColourOps.IntToColour(pixels[i * width + j]);
                var newColour = applyColour;
                newColour.A = c.A;
                pixels[i * width + j] = Utils.ColourOps.ColourToInt(newColour);
            }
        }

        var writeableBitmap = new WriteableBitmap(width, height, 96, 96,
            PixelFormats.Bgra32, null);
        // AddDirtyRect is allowed only between Lock and Unlock; marking the whole rect tells WPF
        // the entire image changed.
        writeableBitmap.Lock();
        writeableBitmap.WritePixels(rect, pixels, width * 4, 0);
        writeableBitmap.AddDirtyRect(rect);
        writeableBitmap.Unlock();

        return writeableBitmap;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return null;
    }
}
