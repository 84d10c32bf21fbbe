using System.Globalization;
using System.Windows.Data;
using Ardalis.GuardClauses;

namespace GuiClr.Conv;

/// <summary>
/// Inverse of Enum2BoolConverter: true when the bound enum value differs from the member named by
/// the parameter.
/// </summary>
public class Enum2NegBoolConverter : SingletonConverter<Enum2NegBoolConverter>, System.Windows.Data.IValueConverter
{
    private System.Type? m_type;
    public virtual object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        Guard.Against.Null(value);

        long valueBits, parameterBits;
        if (System.Enum.GetUnderlyingType(value.GetType()) == typeof(Int64))
        {
            valueBits = (Int64)value;
            // The parameter must name a member of the value's own enum type, or parsing throws.
            parameterBits = (Int64)System.Enum.Parse(value.GetType(), parameter as string);
        }
        else
        {
            valueBits = (Int32)value;
            parameterBits = (Int32)System.Enum.Parse(value.GetType(), parameter as string);
        }

        return (valueBits != parameterBits);
    }

    public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // Yields the member named by the parameter when the target turns false (the value equals
        // it); a true target names no single member, so the source is left untouched. Null until
        // EnumType is set.
        return EnumType is null ? null : value is false ? System.Enum.Parse(EnumType, parameter as string) : Binding.DoNothing;
    }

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
