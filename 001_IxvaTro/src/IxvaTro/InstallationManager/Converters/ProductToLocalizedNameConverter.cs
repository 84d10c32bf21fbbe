/*
 * Converts a Product into its localized name through the GetLocalizedName extension for WPF
 * bindings. Any other value returns Binding.DoNothing.
 */
using InstallationManager.Models;
using IxvaTro.InstallationManager.Extensions;
using System;
using System.Globalization;
using System.Windows.Data;

namespace IxvaTro.InstallationManager.Converters
{
    internal class ProductToLocalizedNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Product product)
            {
                return product.GetLocalizedName();
            }

            return Binding.DoNothing;
        }

        /// <summary>
        /// Only one-way bindings work, because converting back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
