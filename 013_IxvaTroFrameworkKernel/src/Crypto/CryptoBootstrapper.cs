using Ardalis.GuardClauses;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.Kernel.Configuration;

namespace IxvaTro.Framework.Kernel.Crypto;

/// <summary>
/// Opens the certificate store (the identity certificate) while the configuration is built, so
/// later bootstrappers such as KestrelBootstrapper find it among the bootstrap services, and hands
/// the same store to the application container.
/// </summary>
public sealed class CryptoBootstrapper : IConfigBootstrapper, IContainerBootstrapper
{
    public IConfiguration Configure(BootstrapContext bootstrapContext)
    {
        Guard.Against.Null(bootstrapContext);

        var certificateStore = new CertificateStore(new ConfigurationMonitor<CertificateStoreConfig>(bootstrapContext.Configuration));
        bootstrapContext.BootstrapServices
            .Register(certificateStore)
            .Register<ICertificateStore>(certificateStore);

        return bootstrapContext.Configuration;
    }

    public void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        Guard.Against.Null(services);
        Guard.Against.Null(bootstrapContext);

        var certificateStore = bootstrapContext.BootstrapServices.GetComponent<CertificateStore>()
            ?? throw new InvalidOperationException("The certificate store is opened during configuration");
        services.AddSingleton(certificateStore);
        services.AddSingleton<ICertificateStore>(certificateStore);
    }
}
