using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GuiClr.Conv;

/// <summary>
/// An element with opacity above zero is Visible, a fully transparent one Collapsed; ConvertBack
/// gives 1 for Visible and 0 otherwise.
/// </summary>
[ValueConversion(typeof(double), typeof(Visibility))]
public class OpacityToVisibiltiyConverter : SingletonConverter<OpacityToVisibiltiyConverter>, IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is double opacity && opacity > 0.0 ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is Visibility.Visible ? 1.0 : 0.0;
    }
}
