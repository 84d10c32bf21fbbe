/*
 * Maps a bound value to the configurable Positive or Negative result for use in bindings.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace IxvaTro.InstallationManager.Converters;

public class BinaryConverter : IValueConverter
{
	public object? Positive { get; set; } = true;

	public object? Negative { get; set; } = false;

	/// <summary>
	/// With a parameter and a non-null value, equality decides: value 2 and parameter 2 give
	/// Positive. Otherwise null, empty strings, false and 0 give Negative, and anything else gives
	/// Positive.
	/// </summary>
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
		=> value switch
		{
			not null when parameter is not null => parameter.Equals(value) is var equal ? equal ? Positive : Negative : null,
			null => Negative,
			string s=> string.IsNullOrEmpty(s) ? Negative : Positive,
			bool b => b ? Positive : Negative,
			int i => i is 0 ? Negative: Positive,
			_ => Positive
		};

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
	{
		throw new NotImplementedException();
	}
}
