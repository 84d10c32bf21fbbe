using System;

namespace GuiClr.WpfBase
{
    /// <summary>
    /// collection of limit operations, limiting an input value
    /// </summary>
    public static class LimitOperations
    {
        /// <summary>
        /// The lower bound is tested first. If lowerLimit exceeds upperLimit, a value below both
        /// returns lowerLimit. Example: 7.LimitTo(0, 6) gives 6.
        /// </summary>
        public static T LimitTo<T>(this T inValue, T lowerLimit, T upperLimit) where T:IComparable
        {
            if (inValue.CompareTo(lowerLimit) < 0) {
                return lowerLimit;
            }
            if (inValue.CompareTo(upperLimit) > 0) {
                return upperLimit;
            }
            return inValue;
        }
        
        /// <summary>
        /// no lower limit
        /// </summary>
        public static T LimitTo<T>(this T inValue, T upperLimit) where T:IComparable
        {
            if (inValue.CompareTo(upperLimit) > 0) {
                return upperLimit;
            }
            return inValue;
        }

        /// <summary>
        /// no lower limit, no uppper limit when NaN
        /// </summary>
        public static double LimitTo_NoNan(this double inValue, double upperLimit)
        {
            // A NaN limit means no limit. A NaN input sorts below every number in CompareTo, so it
            // is returned unchanged.
            if (Double.IsNaN(upperLimit)) {
                return inValue;
            }

            if (inValue.CompareTo(upperLimit) > 0) {
                return upperLimit;
            }
            return inValue;
        }
    }
}
