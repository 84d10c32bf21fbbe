namespace GuiClr.WpfBase;

/// <summary>
/// Source of localized strings by key; registered with EagleClr.Localization.
/// </summary>
public interface ILocalizationLookup
{
    /// <summary>Null when the key is unknown.</summary>
    string? GetResource(string key);
}
