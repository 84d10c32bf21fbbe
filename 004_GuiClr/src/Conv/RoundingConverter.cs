/*
 * Rounds a double or float to hundredths, tenths or whole numbers, upward, downward or to the
 * nearest. It scales by a power of ten, applies Ceiling, Floor or Round, then divides back. Any
 * other value type gives null, and ConvertBack always returns null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace GuiClr.Conv
{
    public class RoundingConverter : SingletonConverter<RoundingConverter>, IValueConverter
    {
        public enum RoundingPrecision
        {
            Hundredth,
            Tenth,
            One
        }

        public enum RoundOffType
        {
            Up,
            Down,
            Nearest
        }

        /// <summary>
        /// Left unset, Precision is Hundredth, the first enum value, so the shared Instance rounds
        /// to two decimals at the nearest value.
        /// </summary>
        public RoundingPrecision Precision { get; set; }
        public RoundOffType Rounding { get; set; } = RoundOffType.Nearest;

        /// <summary>
        /// The power of ten moves the digit being rounded into the units place. A Precision value
        /// outside the enum scales by 1.
        /// </summary>
        private double MultiplicationFactor_
        {
            get
            {
                switch (Precision)
                {
                    case RoundingPrecision.Hundredth:
                        return 100.0;

                    case RoundingPrecision.Tenth:
                        return 10.0;

                    case RoundingPrecision.One:
                        return 1.0;

                    default:
                        return 1.0;
                }
            }
        }

        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double valueDouble;
            if (value is double)
            {
                var valueObj = (double)value;
                valueDouble = valueObj;
            }
            else if (value is float)
            {
                var valueObj = (float)value;
                valueDouble = valueObj;
            }
            else
            {
                return null;
            }

            if (Rounding == RoundOffType.Up)
            {
                // Up uses Ceiling: 1.234 at Tenth scales to 12.34, rises to 13 and gives 1.3.
                return Math.Ceiling(valueDouble * MultiplicationFactor_) / MultiplicationFactor_;
            }
            else if (Rounding == RoundOffType.Nearest)
            {
                // Math.Round sends midpoints to even: 0.125 at Hundredth scales to 12.5, rounds to
                // 12 and gives 0.12.
                return Math.Round(valueDouble * MultiplicationFactor_) / MultiplicationFactor_;
            }
            else
            {
                // Any other Rounding value lands here, and Floor goes toward negative infinity:
                // -1.21 at Tenth gives -1.3.
                return Math.Floor(valueDouble * MultiplicationFactor_) / MultiplicationFactor_;
            }            
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
