using System.Resources;
using GuiClr.WpfBase;

namespace EagleClr;

/// <summary>
/// Process-wide string lookup: converters, markup and views ask it for a string by key; the
/// application registers the lookups that hold its strings. A key no lookup knows is taken from
/// the library's own strings (Localization.resx), else comes back as the key itself, so a missing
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
        return ms_strings.GetString(key) ?? key;
    }

    private static readonly ResourceManager ms_strings = new(typeof(Localization));
    private static readonly object ms_lock = new();
    private static readonly List<ILocalizationLookup> ms_providers = new();
}
