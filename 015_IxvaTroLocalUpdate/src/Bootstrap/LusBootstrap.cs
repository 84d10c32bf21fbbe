/*
 * Registers the update service's components in a dependency-injection service collection. A
 * singleton process invoker and a scoped file system wrapper are always added, then
 * platform-dependent extras. The Windows signature verifier is added only on Windows, when the
 * constructor flag is true and the bound installation configuration leaves SkipVerification false.
 * The custom package executor is added on Windows or when the init-only test property is set.
 */
using System.Diagnostics.CodeAnalysis;
using Ardalis.GuardClauses;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Extensions;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.LocalUpdate.Service.InstallationExecutor.Custom;
using IxvaTro.SoftwareUpdateCommon.Business.Verify.Windows;
using IxvaTro.SoftwareUpdateCommon.Core;

namespace IxvaTro.LocalUpdate.Bootstrap;

public class LusBootstrap : IContainerBootstrapper, IContainerBootstrapper<IServiceCollection>
{
    private readonly bool enableSignatureVerification;

    public LusBootstrap(bool enableSignatureVerification = true) => this.enableSignatureVerification = enableSignatureVerification;

    /// <summary>
    /// This is a test-only property.  The actual override is in a separate project that is conditionally compiled
    /// </summary>
    public bool EnableCustomPackagesForTest { get; init; }

    public void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        Guard.Against.NullValidated(bootstrapContext);
        Guard.Against.NullValidated(services);

        services.AddSingleton<Common.Services.ProcessInvocation>();
        services.AddScoped<System.IO.Abstractions.IFileSystem, System.IO.Abstractions.FileSystem>();

        if (OperatingSystem.IsWindows() && enableSignatureVerification)
        {
            var installationConfig = new InstallationConfig();
            bootstrapContext.Configuration.BindConfigurationByVmsConvention(installationConfig);
            // When verification is skipped, no ISignatureVerifier is registered at all.
            if (!installationConfig.SkipVerification)
            {
                services.AddSingleton<ISignatureVerifier, WindowsSignatureVerifier>();
            }
        }

        // This does not depend on the signature flag or SkipVerification setting.
        if (OperatingSystem.IsWindows() || EnableCustomPackagesForTest)
        {
            services.AddSingleton<CustomPackageInstallationExecutor>();
        }
    }
}
