/*
 * Shows a uint logical id as decimal text and reads text back to a uint. Each subclass reserves
 * one id as its default, which displays as an empty string: uint.MaxValue for devices and
 * uint.MaxValue - 1 for views.
 */
using System.Globalization;
using System.Windows.Data;

namespace GuiClr.Conv;

public abstract class LogicalIdConverter<T> : SingletonConverter<T>, IValueConverter where T : IValueConverter, new()
{
    public abstract uint DefaultLogicalId { get; }

    #region IValueConverter Members

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Once value is uint, the nullable cast has a value, so GetValueOrDefault just unboxes it.
        // Non-uint input, such as an int 5, falls back to the default.
        uint guideProfileUid = value is uint ? ((uint?) value).GetValueOrDefault(DefaultLogicalId) : DefaultLogicalId;
        if (guideProfileUid != DefaultLogicalId)
        {
            return guideProfileUid.ToString();
        }

        return string.Empty;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        try
        {
            // Null or an empty string maps back to the default id; text that does not parse as a number throws
            // FormatException, which is not caught here.
            return value == null || (value is string s && s.Length == 0) ? DefaultLogicalId : System.Convert.ToUInt32(value);
        }
        catch (OverflowException)
        {
            // Text such as "-1" or "4294967296" lies outside the uint range and lands here.
            return DefaultLogicalId;
        }
        catch (InvalidCastException)
        {
            // Types Convert cannot turn into a uint, such as DateTime, land here.
            return DefaultLogicalId;
        }
    }

    #endregion
}

public class DeviceLogicalIdConverter : LogicalIdConverter<DeviceLogicalIdConverter>
{
    /// <summary>
    /// Typing 4294967295 into a device id converts back to this default, which Convert then shows
    /// as empty.
    /// </summary>
    private const uint k_defaultLogicalId = uint.MaxValue; // 0xFFFF_FFFF

    public override uint DefaultLogicalId => k_defaultLogicalId;
}

public class ViewLogicalIdConverter : LogicalIdConverter<ViewLogicalIdConverter>
{
    private const uint k_defaultLogicalId = uint.MaxValue - 1; // 0xFFFF_FFFE

    public override uint DefaultLogicalId => k_defaultLogicalId;
}
