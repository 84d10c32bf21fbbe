/*
 * Convert parses text into an IPAddress, and ConvertBack turns an IPAddress back into text.
 * Parsing accepts only dotted IPv4 with four byte-sized parts, and a failure gives null.
 */
using System.Globalization;
using System.Net;
using System.Windows.Data;

namespace GuiClr.Conv;

public class IpAddressToStringConverter : IValueConverter
{
    #region IValueConverter Implementation

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is IPAddress)
        {
            return (value as IPAddress).ToString();
        }

        // Any other value, including null, gives null.
        return null;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Null stays null; any other object is parsed through its ToString() text.
        IPAddress valueAsIpAddress = null;

        // Convert raw string to IPAddress 
        if (value != null)
        {
            // Invalid text yields no IPAddress.
            if (!TryParseIpString(value.ToString(), out valueAsIpAddress))
            {
                valueAsIpAddress = null;
            }
        }

        return valueAsIpAddress;
    }

    #endregion

    #region private

    private static bool TryParseIpString(string ipText, out IPAddress ipAddressObject)
    {
        var ipAddressFragments = ipText.Split('.');
        var bytes = new byte[4];
        // NumberStyles.Integer allows surrounding whitespace and a leading sign, so " 10" and
        // "+10" pass. The && chain stops at the first bad part.
        var validText = ipAddressFragments.Length == 4
                        && byte.TryParse(
                            ipAddressFragments[0],
                            NumberStyles.Integer,
                            CultureInfo.InvariantCulture,
                            out bytes[0])
                        && byte.TryParse(
                            ipAddressFragments[1],
                            NumberStyles.Integer,
                            CultureInfo.InvariantCulture,
                            out bytes[1])
                        && byte.TryParse(
                            ipAddressFragments[2],
                            NumberStyles.Integer,
                            CultureInfo.InvariantCulture,
                            out bytes[2])
                        && byte.TryParse(
                            ipAddressFragments[3],
                            NumberStyles.Integer,
                            CultureInfo.InvariantCulture,
                            out bytes[3]);

        // The address is built even for invalid text, from the bytes parsed before the failure and
        // zeros after it, so callers must check the returned flag.
        ipAddressObject = new IPAddress(bytes);

        return validText;
    }

    #endregion
}
