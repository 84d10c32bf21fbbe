using GuiClr.WpfBase;

namespace EagleClr;

/// <summary>
/// Process-wide string lookup: converters, markup and views ask it for a string by key; the
/// application registers the lookups that hold its strings. A key no lookup knows is taken from
/// the library's own strings (held below), else comes back as the key itself, so a missing
/// translation shows its key instead of nothing.
/// </summary>
public static class Localization
{
    /// <summary>
    /// Lookups are asked in the order they were registered; registering one twice has no effect.
    /// </summary>
    public static void RegisterProvider(ILocalizationLookup provider)
    {
        ArgumentNullException.ThrowIfNull(provider);
        lock (ms_lock)
        {
            if (!ms_providers.Contains(provider))
            {
                ms_providers.Add(provider);
            }
        }
    }

    public static string GetString(string key)
    {
        if (key is null) { return string.Empty; }
        ILocalizationLookup[] providers;
        lock (ms_lock) { providers = ms_providers.ToArray(); }
        foreach (var provider in providers)
        {
            var value = provider.GetResource(key);
            if (value is not null) { return value; }
        }
        return ms_strings.GetValueOrDefault(key) ?? key;
    }

    // The converters pass these to string.Format: FloatPercentageConverter and ConfidenceBar the
    // rounded percentage ({0}); TimeSpanConverter hours, minutes, seconds ({0}..{2}), or from one
    // day up days, hours, minutes, seconds ({0}..{3}). Held here rather than in an embedded
    // resource: ResourceLoader reads the assembly's single one.
    private static readonly Dictionary<string, string> ms_strings = new()
    {
        ["FloatPercentageConverterString"] = "{0}%",
        ["TimeSpanConverterLongString"] = "{0} h {1} min {2} s",
        ["TimeSpanConverterShortString"] = "{0:00}:{1:00}:{2:00}",
        ["TimeSpanConverterDayLongString"] = "{0} d {1} h {2} min {3} s",
        ["TimeSpanConverterDayShortString"] = "{0}d {1:00}:{2:00}:{3:00}",
    };
    private static readonly object ms_lock = new();
    private static readonly List<ILocalizationLookup> ms_providers = new();
}
