/*
 * Shows a float or double fraction as a percentage string. The value is scaled by 100 and rounded
 * in decimal, then placed into a format string looked up by key.
 */
using System.Globalization;
using System.Windows.Data;

namespace GuiClr.Conv;

[ValueConversion(typeof (float), typeof (string))]
public class FloatPercentageConverter : SingletonConverter<FloatPercentageConverter>, IValueConverter
{
    private const int k_numDecimals = 0;

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        decimal d;
        if (value is float)
        {
            var f = (float) value;
            d = new decimal(f);
        }
        else if (value is double)
        {
            var dbl = (double) value;
            d = new decimal(dbl);
        }
        else
        {
            // Binding.DoNothing leaves the target's current text in place for other types.
            return Binding.DoNothing;
        }

        int numDecimals = k_numDecimals;
        if (parameter != null)
        {
            // A parameter that fails to parse sets numDecimals to 0, the out value of a failed
            // TryParse.
            int.TryParse((string) parameter, out numDecimals);
        }

        // decimal.Round rounds halves to even: 0.125 with 0 decimals gives 12.5, shown as 12.
        return string.Format(EagleClr.Localization.GetString("FloatPercentageConverterString"),
            decimal.ToDouble(decimal.Round(d * new decimal(100), numDecimals)));
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return null;
    }
}
