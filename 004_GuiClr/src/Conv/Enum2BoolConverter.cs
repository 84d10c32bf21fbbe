/*
 * Turns an enum binding into a boolean that is true only when the bound value equals the member
 * named by the converter parameter. A true target is turned back into that member. Convert reads
 * the enum type from the value itself, but ConvertBack parses against EnumType, which must be set
 * first.
 */
using System.Globalization;
using System.Windows.Data;
using Ardalis.GuardClauses;

namespace GuiClr.Conv;

public class Enum2BoolConverter : SingletonConverter<Enum2BoolConverter>, System.Windows.Data.IValueConverter
{
    private System.Type? m_type;
    public virtual object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        Guard.Against.Null(value);

        long valueBits, parameterBits;
        // Both sides are unboxed at their exact underlying width and widened to long. For example,
        // value Mode.B (1) with parameter "B" gives 1 == 1, so the result is true. The else branch
        // unboxes as Int32, so it expects an int-backed enum.
        if (System.Enum.GetUnderlyingType(value.GetType()) == typeof(Int64))
        {
            valueBits = (Int64)value;
            parameterBits = (Int64)System.Enum.Parse(value.GetType(), parameter as string);
        }
        else
        {
            valueBits = (Int32)value;
            parameterBits = (Int32)System.Enum.Parse(value.GetType(), parameter as string);
        }

        return (valueBits == parameterBits);
    }

    public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // Returns the enum member named by the parameter when the target turns true; a false target
        // (another member was chosen) leaves the source untouched. Null while EnumType is unset.
        return EnumType is null ? null : value is true ? System.Enum.Parse(EnumType, parameter as string) : Binding.DoNothing;
    }

    /// <summary>
    /// The setter throws on null or on a non-enum type, so once EnumType is set it is always an
    /// enum that ConvertBack can parse against.
    /// </summary>
    public System.Type? EnumType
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
