/*
 * Serves localized strings from the installer's Resources table and, when Start runs, registers
 * itself with EagleClr.Localization as a provider.
 */
using System.Resources;
using IxvaTro.InstallationManager.Localization;
using GuiClr.WpfBase;
using IxvaTro.Common.DependencyInjection;

namespace IxvaTro.InstallationManager.Helpers;

[Component(lifetime: ComponentLifetime.Transient)]
#pragma warning disable CA1515 // Consider making public types internal
public class LocalizationLookup : ILocalizationLookup
#pragma warning restore CA1515 // Consider making public types internal
{
    public string? GetResource(string? key)
    {
        // Passes Resources.Culture, so a culture set there takes precedence over the thread's UI
        // culture.
        return Resources.ResourceManager.GetString(key!, Resources.Culture);
    }

    [Activate]
    public void Start()
    {
        EagleClr.Localization.RegisterProvider(this);
    }
}
