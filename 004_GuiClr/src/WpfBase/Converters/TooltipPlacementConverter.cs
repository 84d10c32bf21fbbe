/*
 * Multi-value converter that returns the offset that centres a tooltip on its target, from the
 * target size in the first value and the tooltip size in the second; if any input is unset it
 * returns NaN.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Linq;
using Ardalis.GuardClauses;

namespace GuiClr.WpfBase.Converters
{
    public class TooltipPlacementConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Guard.Against.Null(values, nameof(values));

            if (values.Any(v => v == DependencyProperty.UnsetValue))
            {
                return Double.NaN;
            }
            double target_dim = (double)values[0];
            double tt_dim = (double)values[1];

            // When menus drop right-aligned, the two sizes are swapped, which negates the result.
            // Example: target 100 and tooltip 40 give 30, or -30 when swapped.
            if (SystemParameters.MenuDropAlignment)
            {
                double t = tt_dim;
                tt_dim = target_dim;
                target_dim = t;
            }

            return (target_dim / 2.0) - (tt_dim / 2.0);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    } //class TooltipPlacementConverter
}
