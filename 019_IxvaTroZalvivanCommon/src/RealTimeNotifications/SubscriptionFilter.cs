using System.Globalization;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications;

/// <summary>
/// The "_sub" query value a client sends to subscribe (see Zalvivan.Net Subscribe):
/// "channelId,subscriptionId" or "channelId,subscriptionId,rateLimit,rateWindow".
/// Any other shape throws <see cref="FormatException"/>.
/// </summary>
public sealed class SubscriptionFilter
{
    public SubscriptionFilter(string value)
    {
        ArgumentNullException.ThrowIfNull(value);
        var parts = value.Split(',');
        if (parts.Length is not (2 or 4) || parts.Any(string.IsNullOrWhiteSpace))
        {
            throw new FormatException($"Invalid subscription '{value}'");
        }

        ChannelId = parts[0];
        SubscriptionId = parts[1];
        if (parts.Length == 4)
        {
            RateLimit = int.Parse(parts[2], NumberStyles.None, CultureInfo.InvariantCulture);
            RateWindow = int.Parse(parts[3], NumberStyles.None, CultureInfo.InvariantCulture);
        }
    }

    public string ChannelId { get; }

    public string SubscriptionId { get; }

    public int? RateLimit { get; }

    public int? RateWindow { get; }
}
