/*
 * Checks a software package's files by handing them to the installation executor that the injected
 * factory returns for the package's type.
 */
using System.Threading.Tasks;

using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

using static Ardalis.GuardClauses.Guard;

namespace IxvaTro.LocalUpdate.Business.Verify;

[Component]
public class SoftwareVerifier : ISoftwareVerifier
{
    private readonly ISoftwareInstallationExecutorFactory softwareInstallationExecutorFactory;

    public SoftwareVerifier(ISoftwareInstallationExecutorFactory softwareInstallationExecutorFactory)
    {
        this.softwareInstallationExecutorFactory = softwareInstallationExecutorFactory;
    }

    public async Task<bool> VerifyFiles(SoftwarePackage softwarePackage, string packagePath)
    {
        Against.Null(softwarePackage);
        Against.NullOrEmpty(packagePath);

        var executor = softwareInstallationExecutorFactory.GetExecutor(softwarePackage.Type);
        // When the factory has no executor for this package type, the package counts as verified
        // and true is returned without checking any file.
        return executor is null || await executor.VerifyPackage(softwarePackage, packagePath).ConfigureAwait(false);
    }
}
