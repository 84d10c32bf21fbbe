using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GuiClr.Conv;

/// <summary>
/// Multiplies a number by the ratio given as parameter (e.g. "0.5"); ConvertBack divides by it.
/// A value or parameter that is not a number, or a zero ratio on the way back, gives UnsetValue.
/// </summary>
[ValueConversion(typeof(double), typeof(double))]
public class RatioConverter : SingletonConverter<RatioConverter>, IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (!TryGetNumbers_(value, parameter, out var number, out var ratio))
        {
            return DependencyProperty.UnsetValue;
        }
        return number * ratio;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (!TryGetNumbers_(value, parameter, out var number, out var ratio) || ratio == 0.0)
        {
            return DependencyProperty.UnsetValue;
        }
        return number / ratio;
    }

    private static bool TryGetNumbers_(object value, object parameter, out double number, out double ratio)
    {
        number = 0;
        ratio = 0;
        return TryGetNumber_(value, CultureInfo.CurrentCulture, out number)
            && TryGetNumber_(parameter, CultureInfo.InvariantCulture, out ratio);
    }

    /// <summary>
    /// Strings are parsed (values in the current culture, markup parameters invariantly); other
    /// numbers are converted.
    /// </summary>
    private static bool TryGetNumber_(object value, IFormatProvider provider, out double number)
    {
        number = 0;
        switch (value)
        {
            case null:
                return false;
            case string text:
                return double.TryParse(text, NumberStyles.Float, provider, out number);
            case IConvertible convertible:
                try
                {
                    number = convertible.ToDouble(CultureInfo.InvariantCulture);
                    return true;
                }
                catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException)
                {
                    return false;
                }
            default:
                return false;
        }
    }
}
