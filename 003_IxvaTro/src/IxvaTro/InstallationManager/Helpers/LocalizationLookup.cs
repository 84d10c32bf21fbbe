/*
 * Looks up localized strings by key in the current resource culture and, once activated through
 * Start, registers itself as a provider with EagleClr.Localization.
 */
using IxvaTro.Common.DependencyInjection;
using IxvaTro.InstallationManager.Localization;
using GuiClr.WpfBase;

namespace IxvaTro.InstallationManager.Helpers;

[Component(
	ImplementsOrDoesntDependOn = typeof(ILocalizationLookup),
	Lifetime = ComponentLifetime.ContainerControlled
)]
public class LocalizationLookup : ILocalizationLookup
{
	public string GetResource(string key)
	{
		return Resources.ResourceManager.GetString(key, Resources.Culture);
	}

	[Activate]
	public void Start()
	{
		EagleClr.Localization.RegisterProvider(this);
	}
}
