/*
 * Formats a byte count as a short size or transfer-rate text, dividing by 1024 until the value
 * drops below 1024 and taking the localized unit at that step.
 */
using System.Globalization;
using IxvaTro.InstallationManager.Localization;

namespace IxvaTro.InstallationManager.Helpers;

public static class BytesToStringConverterHelper
{
    public static string ConvertBytesToString(long bytes, bool useSpeedFormat = false)
    {
        // Zero shows as a dash for sizes but as zero bytes per second for speeds.
        if (bytes == 0)
        {
            return useSpeedFormat == false ? "-" : "0 " + Resources.BytesPerSecondText;
        }

        string[] suffixArray = useSpeedFormat
            ? new[]
            {
                Resources.BytesPerSecondText,
                Resources.KilobytesPerSecondText,
                Resources.MegabytesPerSecondText,
                Resources.GigabytesPerSecondText,
                Resources.TerabytesPerSecondText,
                Resources.PetabytesPerSecondText,
                Resources.ExabytesPerSecondText
            }
            : new[]
            {
                Resources.ByteText,
                Resources.KilobyteText,
                Resources.MegabyteText,
                Resources.GigabyteText,
                Resources.TerabyteText,
                Resources.PetabyteText,
                Resources.ExabyteText
            };

        var fractionalPart = (double)bytes;
        var i = 0;

        // Each pass computes the scaled value before the integer division, so 1536 stops at index
        // 1 with 1.5; long.MaxValue reaches at most index 6, the last unit.
        for (i = 0; i < suffixArray.Length && bytes >= 1024; i++, bytes /= 1024)
        {
            fractionalPart = bytes / 1024.0;
        }

        // Speeds always keep one decimal; sizes keep one only up to 10, so 1536 gives 1.5 and
        // 20480 gives 20.
        return fractionalPart <= 10 | useSpeedFormat
            ? string.Format(CultureInfo.InvariantCulture, "{0:0.0} {1}", fractionalPart, suffixArray[i])
            : string.Format(CultureInfo.InvariantCulture, "{0:0} {1}", fractionalPart, suffixArray[i]);
    }
}
