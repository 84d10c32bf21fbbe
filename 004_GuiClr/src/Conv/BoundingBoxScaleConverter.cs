/*
 * Maps a Size to a scale factor relative to a 100 by 100 box, taking the tighter of the two axes
 * and clamping it to the range 0.75 to 1.3.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GuiClr.Conv;

public class BoundingBoxScaleConverter : SingletonConverter<BoundingBoxScaleConverter>, IValueConverter
{
    private const double k_maximumScaleSize = 1.3;
    private const double k_minimumScaleSize = 0.75;

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Non-Size input and Size.Empty give a boxed int 0, not a double.
        if (!(value is Size))
            return 0;
        Size size = (Size) value;
        if (size.IsEmpty)
            return 0;
        double height = size.Height;
        double width = size.Width;
        double heightScale = height / 100.0;
        // E.g. 200 by 90 gives min(2.0, 0.9) = 0.9, inside the range, while 40 by 300 gives 0.4,
        // raised to 0.75.
        double scale = Math.Min(width / 100.0, heightScale);
        if (scale > k_maximumScaleSize)
            scale = k_maximumScaleSize;
        else if (scale < k_minimumScaleSize)
            scale = k_minimumScaleSize;
        return scale;
    }

    public object ConvertBack(object value, Type targetType, object parameter,
        CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
