/*
 * Compares a bound number against the converter parameter and returns a boxed bool. The base picks
 * the Compare overload from the value's runtime type (double, float, int or uint), converts the
 * parameter to that type and puts the value on the left. Each subclass supplies one operator for
 * all four overloads.
 */
using System.Globalization;
using System.Windows.Data;

namespace GuiClr.Conv;

public abstract class NumericComparisonConverter<T> : SingletonConverter<T>, IValueConverter where T : IValueConverter, new()
{
    public abstract bool Compare(double lhs, double rhs);

    public abstract bool Compare(float lhs, float rhs);

    public abstract bool Compare(int lhs, int rhs);

    public abstract bool Compare(uint lhs, uint rhs);

    #region IValueConverter Implementation

    /// <summary>
    /// The parameter is converted to the value's type, a string read invariantly as markup writes
    /// it ("0.5"); any conversion failure, such as "abc" or a negative number for a uint, is
    /// swallowed and gives false.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        try
        {
            // E.g. GreaterThanConverter with a double 5.0 and parameter "3" evaluates 5.0 > 3.0
            // and returns true.
            if (value is double)
                return Compare((double) value, System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture));
            if (value is float)
                return Compare((float) value, System.Convert.ToSingle(parameter, CultureInfo.InvariantCulture));
            // The int and uint branches convert without a format provider, so string parameters
            // are read with the current culture.
            if (value is int)
                return Compare((int) value, System.Convert.ToInt32(parameter));
            if (value is uint)
                return Compare((uint) value, System.Convert.ToUInt32(parameter));
        }
        catch
        {
        }

        // Also the result for values outside the four handled types, such as long, decimal or
        // null.
        return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return null;
    }

    #endregion
}

[ValueConversion(typeof (object), typeof (object))]
public class GreaterThanConverter : NumericComparisonConverter<GreaterThanConverter>
{
    public override bool Compare(double lhs, double rhs)
    {
        return lhs > rhs;
    }

    public override bool Compare(float lhs, float rhs)
    {
        return lhs > rhs;
    }

    public override bool Compare(int lhs, int rhs)
    {
        return lhs > rhs;
    }

    public override bool Compare(uint lhs, uint rhs)
    {
        return lhs > rhs;
    }
}

[ValueConversion(typeof (object), typeof (object))]
public class LessThanConverter : NumericComparisonConverter<LessThanConverter>
{
    public override bool Compare(double lhs, double rhs)
    {
        // With a float 0.5f and parameter "0.75", the parameter becomes a float first, and 0.5 <
        // 0.75 gives true.
        return lhs < rhs;
    }

    public override bool Compare(float lhs, float rhs)
    {
        return lhs < rhs;
    }

    public override bool Compare(int lhs, int rhs)
    {
        return lhs < rhs;
    }

    public override bool Compare(uint lhs, uint rhs)
    {
        return lhs < rhs;
    }
}

[ValueConversion(typeof (object), typeof (object))]
public class LessThanOrEqualToConverter : NumericComparisonConverter<LessThanOrEqualToConverter>
{
    public override bool Compare(double lhs, double rhs)
    {
        // For doubles and floats this is false whenever either side is NaN, so it is not simply
        // the negation of GreaterThanConverter.
        return lhs <= rhs;
    }

    public override bool Compare(float lhs, float rhs)
    {
        return lhs <= rhs;
    }

    public override bool Compare(int lhs, int rhs)
    {
        return lhs <= rhs;
    }

    public override bool Compare(uint lhs, uint rhs)
    {
        return lhs <= rhs;
    }
}

[ValueConversion(typeof (object), typeof (object))]
public class NumericEqualityConverter : NumericComparisonConverter<NumericEqualityConverter>
{
    public override bool Compare(double lhs, double rhs)
    {
        // double.Epsilon is the smallest positive double, so only a difference of exactly zero
        // passes; a computed 0.30000000000000004 does not equal the parameter "0.3".
        return Math.Abs(lhs - rhs) < double.Epsilon;
    }

    public override bool Compare(float lhs, float rhs)
    {
        return Math.Abs(lhs - rhs) < float.Epsilon;
    }

    public override bool Compare(int lhs, int rhs)
    {
        return lhs == rhs;
    }

    public override bool Compare(uint lhs, uint rhs)
    {
        return lhs == rhs;
    }
}

[ValueConversion(typeof (object), typeof (object))]
public class NumericInqualityConverter : NumericComparisonConverter<NumericInqualityConverter>
{
    public override bool Compare(double lhs, double rhs)
    {
        // NaN on either side gives false here as well as in NumericEqualityConverter; otherwise
        // this is true for any difference larger than double.Epsilon.
        return Math.Abs(lhs - rhs) > double.Epsilon;
    }

    public override bool Compare(float lhs, float rhs)
    {
        return Math.Abs(lhs - rhs) > float.Epsilon;
    }

    public override bool Compare(int lhs, int rhs)
    {
        return lhs != rhs;
    }
    public override bool Compare(uint lhs, uint rhs)
    {
        return lhs != rhs;
    }
}
