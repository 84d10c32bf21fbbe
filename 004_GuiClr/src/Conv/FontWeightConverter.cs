/*
 * Picks a FontWeight for a value. True, or any non-null non-bool, gives the weight named by the
 * parameter (Bold if none), while false and null give Normal.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace GuiClr.Conv;

[ValueConversion(typeof (bool), typeof (FontWeight))]
public class FontWeightConverter : SingletonConverter<FontWeightConverter>, IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var strWeight = parameter as string;
        FontWeight resultWeight = FontWeights.Bold;
        if (strWeight != null)
        {
            // The parameter is parsed invariantly on every call, so markup names such as
            // "SemiBold" are accepted.
            resultWeight = (FontWeight) new System.Windows.FontWeightConverter().ConvertFromInvariantString(strWeight);
        }

        if (value is bool)
            return (bool) value ? resultWeight : FontWeights.Normal;

        return value == null ? FontWeights.Normal : resultWeight;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return null;
    }
}
