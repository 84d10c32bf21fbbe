/*
 * Converts a Color into a new SolidColorBrush and a SolidColorBrush back into its Color. Null
 * passes through in both directions, and any other type throws InvalidOperationException naming
 * that type.
 */
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace GuiClr.Conv;

[ValueConversion(typeof (Color), typeof (SolidColorBrush))]
public class ColorToSolidColorBrushConverter : SingletonConverter<ColorToSolidColorBrushConverter>,
    IValueConverter
{
    #region Implement IValueConverter

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
        {
            return null;
        }

        if (value is Color)
        {
            // A fresh brush is made on each call, so brushes are not shared between bindings.
            return new SolidColorBrush((Color) value);
        }
        else
        {
            Type valueType = value.GetType();
            throw (new InvalidOperationException("Unsupported type [" + valueType.Name + "]"));
        }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
        {
            return null;
        }

        if (value is SolidColorBrush)
        {
            // Only the brush's Color comes back; its Opacity and transforms are not carried over.
            return (((SolidColorBrush) value).Color);
        }
        else
        {
            Type valueType = value.GetType();
            throw (new InvalidOperationException("Unsupported type [" + valueType.Name + "]"));
        }
    }

    #endregion
}
