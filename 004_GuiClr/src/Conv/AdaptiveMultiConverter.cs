/*
 * Chains two converters so a multi-binding can end in a single-value converter: the multi-value
 * input converter combines the bound values, and its result is passed through the output
 * converter. Both properties must be set before the first conversion; a null stage throws
 * NullReferenceException.
 */
using System.Globalization;
using System.Windows.Data;

namespace GuiClr.Conv;

public class AdaptiveMultiConverter : IMultiValueConverter
{
    private IMultiValueConverter m_pInputConverter;
    private IValueConverter m_pOutputConverter;

    public IMultiValueConverter InputConverter
    {
        get => m_pInputConverter;
        set => m_pInputConverter = value;
    }

    public IValueConverter OutputConverter
    {
        get => m_pOutputConverter;
        set => m_pOutputConverter = value;
    }

    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // The same target type, parameter and culture reach both stages, so a parameter must make
        // sense to each.
        object outObj = m_pInputConverter.Convert(values, targetType, parameter, culture);
        outObj = m_pOutputConverter.Convert(outObj, targetType, parameter, culture);
        return outObj;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
        CultureInfo culture)
    {
        return null;
    }
}
