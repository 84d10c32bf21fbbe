/*
 * Chains converters: Convert passes the value through each entry of Converters in list order, with
 * the same target type, parameter and culture, and returns the last result. An empty list returns
 * the value unchanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
namespace GuiClr.Conv
{
	/// <summary>
	/// Child elements written inside this converter in XAML are added to Converters.
	/// </summary>
	[ContentProperty("Converters")]
	public class PipeConverter : IValueConverter
	{
		private List<IValueConverter> m_converters = new List<IValueConverter>();

		public List<IValueConverter> Converters
		{
			get
			{
				return m_converters;
			}
		}

		public PipeConverter()
		{
		}

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			foreach (IValueConverter converter in m_converters)
			{
				value = converter.Convert(value, targetType, parameter, culture);
			}
			return value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
