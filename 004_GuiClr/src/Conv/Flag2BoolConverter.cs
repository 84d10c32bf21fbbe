/*
 * Reports whether a flags enum value shares bits with the member or members named by the converter
 * parameter. ConvertBack returns the named member when the target is true, parsed against
 * EnumType, which must be set first. A null value or null parameter yields Binding.DoNothing
 * instead of an exception.
 */
using System.Globalization;
using System.Windows.Data;
using System.Windows;
using Ardalis.GuardClauses;

namespace GuiClr.Conv;

public class Flag2BoolConverter : SingletonConverter<Flag2BoolConverter>, System.Windows.Data.IValueConverter
{
    private System.Type? m_type;
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is null)
        {
            return Binding.DoNothing;
        }

        if (parameter is null)
        {
            return Binding.DoNothing;
        }

        long valueBits, parameterBits;
        if (Enum.GetUnderlyingType(value.GetType()) == typeof(Int64))
        {
            valueBits = (Int64)value;
            parameterBits = (Int64)Enum.Parse(value.GetType(), parameter as string);
        }
        else if (Enum.GetUnderlyingType(value.GetType()) == typeof(UInt64))
        {
            // Unsigned 64-bit enums get their own branch because a boxed ulong can't be unboxed as
            // long.
            ulong val = (UInt64)value;
            ulong param = (UInt64)Enum.Parse(value.GetType(), parameter as string);
            if ((val & param) > 0UL)
            {
                return true;
            }
                    
            return false;
        }
        else if (value.GetType() == null || !(parameter is string))
        {
            // A non-string parameter, such as an enum value, goes to Enum.HasFlag. HasFlag needs
            // all of the parameter's bits set, not just any one of them.
            return ((Enum)value).HasFlag((Enum)(parameter));
        }
        else
        {
            valueBits = (Int32)value;
            parameterBits = (Int32)Enum.Parse(value.GetType(), parameter as string);
        }

        // The result is true if any bit overlaps. For example, value Read|Write (3) with parameter
        // "Write, Exec" (6) gives 3 & 6 = 2, so true. A zero-valued member always yields false.
        if ((valueBits & parameterBits) > 0)
        {
            return true;
        }
        
        return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Returns the member named by the parameter; it does nothing if EnumType, the value or the
        // parameter is null, or if the value is false.
        return (EnumType == null) ? Binding.DoNothing : (value == null || value is false) ? Binding.DoNothing : parameter == null ? Binding.DoNothing : Enum.Parse(EnumType, parameter as string);
    }

    public Type? EnumType
    {
        get => m_type;
        set {
            Guard.Against.Null(value);
            if (!value.IsEnum) {
                throw new ArgumentException("Value must be an Enum");
            }

            m_type = value;
        }
    }
}
