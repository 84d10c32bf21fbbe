/*
 * Converts an attribute's text to a value type, returning null when the attribute is null or the
 * conversion throws.
 */
using System.Xml.Linq;

namespace IxvaTro.Common.XML;

public static class XAttributeExtensions
{
    public static T? ValueAs<T>(this XAttribute attribute) where T : struct
    {
        if (attribute == null)
            return null;

        try
        {
            return (T)Convert.ChangeType(attribute.Value, typeof(T));
        }
        catch
        {
            // ignored
        }

        return null;
    }
}
