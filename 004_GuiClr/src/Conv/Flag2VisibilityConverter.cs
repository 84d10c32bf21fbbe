/*
 * Makes an element Visible when a flags enum value shares at least one bit with the member or
 * members named by the converter parameter, and Collapsed otherwise. A null value or parameter
 * throws via the guards, and there is no reverse conversion.
 */
using System.Globalization;
using System.Windows.Data;
using System.Windows;
using Ardalis.GuardClauses;

namespace GuiClr.Conv;

public class Flag2VisibilityConverter : SingletonConverter<Flag2VisibilityConverter>, System.Windows.Data.IValueConverter
{
    public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        Guard.Against.Null(value);
        Guard.Against.Null(parameter);

        long valueBits, parameterBits;
        if (value.GetType().IsEnum && System.Enum.GetUnderlyingType(value.GetType()) == typeof(long))
        {
            valueBits = (long)value;
            parameterBits = (long)System.Enum.Parse(value.GetType(), parameter as string);
        }
        else
        {
            // Unsigned 64-bit enums are tested separately because a boxed ulong can't be unboxed
            // as long.
            if (System.Enum.GetUnderlyingType(value.GetType()) == typeof(UInt64))
            {
                UInt64 val = (UInt64)value;
                UInt64 param = (UInt64)System.Enum.Parse(value.GetType(), parameter as string);
                if ((val & param) > 0UL)
                {
                    return System.Windows.Visibility.Visible;
                }
                    
                return System.Windows.Visibility.Collapsed;
            }
            else
            {
                valueBits = (int)value;
                // In the int path, a non-string parameter such as an enum value is parsed from its
                // ToString() name.
                string str = parameter as string;
                if (str is null) {
                    str = parameter.ToString();
                }
                parameterBits = (int)System.Enum.Parse(value.GetType(), str);
            }
        }

        // For example, value 0b101 with parameter 0b100 gives 4 > 0, so the element is Visible.
        if ((valueBits & parameterBits) > 0)
        {
            return Visibility.Visible;
        }
        
        return Visibility.Collapsed;
    }

    public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        return null;
    }
}
