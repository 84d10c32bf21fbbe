/*
 * Bundles all bound values into one object so a command can receive them as a single parameter.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Ardalis.GuardClauses;

namespace IxvaTro.InstallationManager.Converters;

public class MultipleCommandParameterConverter : IMultiValueConverter
{
	public virtual object Convert(object[]? values, Type targetType, object? parameter, CultureInfo culture)
	{
		Guard.Against.Null(values);

		// Returns a new array holding the same elements, so later changes to the incoming array
		// don't reach it.
		return values.Clone();
	}

	public object[]? ConvertBack(object? value, Type[]? targetTypes, object? parameter, CultureInfo culture)
	{
		throw new NotImplementedException();
	}
}
