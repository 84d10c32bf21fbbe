/*
 * Base for multi-binding converters that compare the first two bound values, with subclasses
 * supplying one Compare per numeric type. Convert picks the overload by matching boxed types and
 * answers false whenever it can't compare.
 */
using System.Windows.Data;
using Ardalis.GuardClauses;

namespace GuiClr.Conv;

public abstract class NumericComparisonMultiConverter<T> : SingletonMultiConverter<T>, System.Windows.Data.IMultiValueConverter where T : System.Windows.Data.IMultiValueConverter, new()
{
    public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        Ardalis.GuardClauses.Guard.Against.Null(values);
        // At least two values are required; the indexing sits outside the try, so a shorter array
        // throws.
        object lhs = values[0];
        object rhs = values[1];
        if (lhs == null || rhs == null) {
            return false;
        }

        try {
            // Both values must have the same type. An int paired with a double, or an unset value,
            // falls through to false, as does any exception thrown by Compare.
            if (lhs is double && rhs is double) {
                return Compare((double)lhs, (double)rhs);
            }

            if (lhs is float && rhs is float) {
                return Compare((float)lhs, (float)rhs);
            }

            if (lhs is int && rhs is int) {
                return Compare((int)lhs, (int)rhs);
            }
        } catch {
        }

        return false;
    }

    public abstract bool Compare(double lhs, double rhs);
    public abstract bool Compare(float lhs, float rhs);
    public abstract bool Compare(int lhs, int rhs);
    public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
    {
        return null;
    }
}
