/*
 * Combines several bound values into one bool: each value is first reduced to true or false by a
 * shared BinaryConverter, then the results are joined with the operation named by the converter
 * parameter.
 */
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace IxvaTro.InstallationManager.Converters;

public class BooleanMultiConverter : IMultiValueConverter
{
	private static readonly BinaryConverter BinaryConverter = new();

	public virtual object Convert(object[]? values, Type targetType, object? parameter, CultureInfo culture)
	{
		// No values, or an unknown operation below, yield UnsetValue, which tells WPF the binding
		// produced no value.
		if (values is null || values.Length is 0)
			return DependencyProperty.UnsetValue;

		// The parameter must match a member name exactly, such as And or Nor; case counts.
		if (parameter is not string op || Enum.IsDefined(typeof(BooleanOperation), op) is false)
			return DependencyProperty.UnsetValue;

		switch (Enum.Parse<BooleanOperation>(op))
		{
			case BooleanOperation.And:
				// All and Any stop at the first value that settles the result; passing a null
				// parameter keeps BinaryConverter out of its equality branch.
				return values.All(value => ParseValue(value, targetType, null, culture));

			case BooleanOperation.Or:
				return values.Any(value => ParseValue(value, targetType, null, culture));

			case BooleanOperation.Nand:
				return !values.All(value => ParseValue(value, targetType, null, culture));

			case BooleanOperation.Nor:
				return !values.Any(value => ParseValue(value, targetType, null, culture));

			default:
				return DependencyProperty.UnsetValue;
		}
	}

	public object[]? ConvertBack(object? value, Type[]? targetTypes, object? parameter, CultureInfo culture)
	{
		throw new NotImplementedException();
	}

	private static bool ParseValue(object? value, Type targetType, object? parameter, CultureInfo culture)
	{
		return (bool)(BinaryConverter.Convert(value, targetType, parameter, culture) ?? false);
	}

	private enum BooleanOperation
	{
		And,

		Or,

		Nand,

		Nor
	}
}
