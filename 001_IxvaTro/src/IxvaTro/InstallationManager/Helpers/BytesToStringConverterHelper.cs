/*
 * Turns a byte count into a short display string, either a size or a transfer rate, by dividing by
 * 1024 until the value fits one of the localized unit suffixes from Resources.
 */
using System.Globalization;
using IxvaTro.InstallationManager.Localization;

namespace IxvaTro.InstallationManager.Helpers;

public static class BytesToStringConverterHelper
{
    public static string ConvertBytesToString(long bytes, bool useSpeedFormat = false)
    {
        // Zero is handled first: a size shows a dash, and a speed shows zero bytes per second.
        if (bytes == 0)
        {
            return useSpeedFormat ? $"0 {Resources.BytesPerSecondText}" : "-";
        }

        string[] suf = useSpeedFormat
                ? [
                    Resources.BytesPerSecondText,
                    Resources.KilobytesPerSecondText,
                    Resources.MegabytesPerSecondText,
                    Resources.GigabytesPerSecondText,
                    Resources.TerabytesPerSecondText,
                    Resources.PetabytesPerSecondText,
                    Resources.ExabytesPerSecondText,
            ]
                : [
                    Resources.ByteText,
                    Resources.KilobyteText,
                    Resources.MegabyteText,
                    Resources.GigabyteText,
                    Resources.TerabyteText,
                    Resources.PetabyteText,
                    Resources.ExabyteText,
                ];

        var i = 0;
        double dblSByte = bytes;
        // Each pass divides the whole-number count, so only the last division keeps a fraction:
        // 1536 leaves 1.5 with i = 1, which is the kilobyte suffix.
        for (; i < suf.Length && bytes >= 1024; i++, bytes /= 1024)
        {
            dblSByte = bytes / 1024.0;
        }

        // Sizes up to 10 and all speeds keep one decimal; 20480 bytes as a size gives 20 and
        // prints with no decimal.
        return dblSByte <= 10 || useSpeedFormat
            ? string.Format(CultureInfo.InvariantCulture, "{0:0.0} {1}", dblSByte, suf[i])
            : string.Format(CultureInfo.InvariantCulture, "{0:0} {1}", dblSByte, suf[i]);
    }
}
