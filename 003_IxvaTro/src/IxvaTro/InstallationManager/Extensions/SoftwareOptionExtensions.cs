/*
 * Decides whether a software option can be offered for a product in the current workflow, treating
 * an install over an installed product as an upgrade.
 */
using IxvaTro.UniversalInstaller.Common.Interfaces;
using UniversalInstaller.Common;
using InstallationManager.Models;
using IxvaTro.InstallationManager.Models;

namespace IxvaTro.InstallationManager.Extensions;

public static class SoftwareOptionExtensions
{
    internal static bool IsApplicableFor(this SoftwareOption option, Product product, InstallerWorkflow appWorkflow)
    {
        var effectiveWorkflow = product.IsInstalled
            && appWorkflow == InstallerWorkflow.Install
            ? InstallerWorkflow.Upgrade
            : appWorkflow;
        
        // ValidWorkflow is a flag set. For example, an installed product in the Install flow
        // passes only if the Upgrade flag is set.
        return option.ValidWorkflow.HasFlag(effectiveWorkflow);
    }
}
