using System.Globalization;
using System.Windows.Data;
using Ardalis.GuardClauses;

namespace GuiClr.Conv;

/// <summary>
/// Returns full opacity for true and the opacity parsed from the parameter for false.
/// </summary>
[ValueConversion(typeof (bool), typeof (double))]
public class BoolToOpacityConverter : SingletonConverter<BoolToOpacityConverter>, System.Windows.Data.IValueConverter
{
    public const double k_maxOpacity = 1.0;
    
    #region IValueConverter Implementation

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // The parameter is required even when the value is not a bool.
        Guard.Against.Null(parameter, nameof (parameter));
        if (!(value is bool))
            return k_maxOpacity;
        bool flag = (bool) value;
        
        double targetOpacity;
        // The parameter is read invariantly, as markup writes it ("0.5"). A parameter that does not
        // parse, such as "half", leaves the element fully opaque rather than failing.
        if (!double.TryParse(System.Convert.ToString(parameter, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out targetOpacity))
            return k_maxOpacity;
        
        return flag ? k_maxOpacity : targetOpacity;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return null;
    }

    #endregion
}
