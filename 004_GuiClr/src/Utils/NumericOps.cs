using System;
using System.Linq;

namespace GuiClr.Utils
{
    /// <summary>
    /// Operations for numeric values.
    /// </summary>
    public static class NumericOps
    {
        /// <summary>
        /// The default threshold is 0.0001, so RoundToThreshold rounds to 4 decimal places. For
        /// example, 1.23456 becomes 1.2346.
        /// </summary>
        const double k_defaultDiffThreshold = 0.0001;

        /// <summary>
        /// Determine if two values differ by less than the threshold.
        /// </summary>
        public static bool IsEqualWithinThreshold(double lhs, double rhs, double threshold = k_defaultDiffThreshold)
        {
            return Math.Abs(lhs - rhs) < threshold;
        }

        public static double RoundToThreshold(double value, double threshold = k_defaultDiffThreshold)
        {
            // A zero threshold gives an infinite multiplier, and the result becomes NaN.
            var multiplier = 1 / threshold;
            return Math.Round(value * multiplier) / multiplier;
        }

        public static double Clip(this double value, double min, double max)
        {
            // Min is applied after max, so if min is greater than max the result is always min.
            return Math.Max(Math.Min(value, max), min);
        }

        public static decimal Clip(decimal value, decimal min, decimal max)
        {
            return Math.Max(Math.Min(value, max), min);
        }

        public static double ClipToUnit(this double value)
        {
            return Clip(value, 0, 1);
        }

        public static int Clip(int value, int min, int max)
        {
            return Math.Max(Math.Min(value, max), min);
        }

        /// <summary>
        /// Determine if a double value is a number.
        /// </summary>
        public static bool HasValue(this double value)
        {
            return !double.IsNaN(value) && !double.IsInfinity(value);
        }

        /// <summary>
        /// Return the minmum from a set of values.
        /// </summary>
        public static T Min<T>(params T[] values) where T : IComparable<T>
        {
            // An empty array or a null array throws here instead of producing
            // InvalidOperationException from LINQ.
            if (values == null || !values.Any())
                throw new ArgumentException("The minimum of zero values cannot be determined");
            return values.Min();
        }

        /// <summary>
        /// Return the maximum from a set of values.
        /// </summary>
        public static T Max<T>(params T[] values) where T : IComparable<T>
        {
            if (values == null || !values.Any())
                throw new ArgumentException("The maximum of zero values cannot be determined");
            return values.Max();
        }
    }
}
