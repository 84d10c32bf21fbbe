/*
 * Defines comparison rules for NumericComparisonMultiConverter<T>: each class overrides the
 * double, float and int Compare overloads with a single operator (greater than, less than, less
 * than or equal, equality or inequality) applied as lhs op rhs.
 */
using System.Windows.Data;

namespace GuiClr.Conv;

[ValueConversion(typeof (object), typeof (object))]
public class GreaterThanMultiConverter : NumericComparisonMultiConverter<GreaterThanMultiConverter>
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
}

[ValueConversion(typeof (object), typeof (object))]
public class LessThanMultiConverter : NumericComparisonMultiConverter<LessThanMultiConverter>
{
    public override bool Compare(double lhs, double rhs)
    {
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
}

[ValueConversion(typeof (object), typeof (object))]
public class LessThanOrEqualToMultiConverter : NumericComparisonMultiConverter<LessThanOrEqualToMultiConverter>
{
    public override bool Compare(double lhs, double rhs)
    {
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
}

[ValueConversion(typeof (object), typeof (object))]
public class NumericEqualityMultiConverter : NumericComparisonMultiConverter<NumericEqualityMultiConverter>
{
    public override bool Compare(double lhs, double rhs)
    {
        // double.Epsilon is the smallest positive double, so this holds only when the difference
        // is exactly zero; 0.1 + 0.2 against 0.3 is false. NaN on either side also gives false.
        return Math.Abs(lhs - rhs) < double.Epsilon;
    }

    public override bool Compare(float lhs, float rhs)
    {
        // float.Epsilon is likewise the smallest positive float, so only an exact match counts.
        return Math.Abs(lhs - rhs) < float.Epsilon;
    }

    public override bool Compare(int lhs, int rhs)
    {
        return lhs == rhs;
    }
}

[ValueConversion(typeof (object), typeof (object))]
public class NumericInqualityMultiConverter : NumericComparisonMultiConverter<NumericInqualityMultiConverter>
{
    public override bool Compare(double lhs, double rhs)
    {
        // NaN on either side gives false here too, so for NaN neither the equality nor the
        // inequality converter reports true.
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
}
