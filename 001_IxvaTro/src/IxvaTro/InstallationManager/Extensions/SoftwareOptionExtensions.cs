/*
 * Decides whether a software option applies to a product by checking its valid-workflow flags. An
 * Install run on an already installed product is checked as Update.
 */
using InstallationManager.Models;
using IxvaTro.InstallationManager.Models;
using IxvaTro.UniversalInstaller.Common.Interfaces;

namespace IxvaTro.InstallationManager.Extensions;

public static class SoftwareOptionExtensions
{
	internal static bool IsApplicableFor(this SoftwareOption option, Product product,
		InstallerWorkflow appWorkflow)
	{
		var workflow = product.IsInstalled && appWorkflow == InstallerWorkflow.Install
			? InstallerWorkflow.Update
			: appWorkflow;
		
		return option.ValidWorkflow.HasFlag(workflow);
	}
}
