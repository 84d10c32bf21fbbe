/*
 * Spaces out plate text written in Arabic script: if any character falls in the listed ranges, a
 * space follows each letter. Other text is returned unchanged, and non-string or blank input
 * becomes null.
 */
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace GuiClr.Conv;

[ValueConversion(typeof(string), typeof(string))]
public class LicensePlateStringConverter : SingletonConverter<LicensePlateStringConverter>, System.Windows.Data.IValueConverter
{
    /// Convert license string
    /// (arabic alphabet)
    /// - U+0600 — U+06FF
    /// - U+0750 — U+077F
    ///- U+FB50 — U+FC3F
    ///- U+FE70 — U+FEFC
    public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (!(value is string str) || string.IsNullOrWhiteSpace(str)) {
            return null;
        }

        var regex = new Regex(@"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFC3F]|[\uFE70-\uFEFC]");
        if (regex.IsMatch(str)) {
            string output = "";
            foreach (char ch in str) {
                output += ch;
                // Char.IsLetter also matches Latin letters, and digits get no space. Two digits
                // followed by two letters therefore end with a trailing space.
                if (Char.IsLetter(ch)) {
                    output += " ";
                }
            }
            return output;
        }
        return str;
    }

    public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        return null;
    }
}
