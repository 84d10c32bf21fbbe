using Ardalis.GuardClauses;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.Api.Configuration;

namespace IxvaTro.Framework.Kernel.Configuration;

/// <summary>
/// Adds the application's config store: a JSON file under the application config root that the
/// application writes at run time through IConfigStore. The file is layered over every earlier
/// source, so a value written to the store wins, and is reloaded when it changes, so
/// IConfigurationMonitor&lt;T&gt; sees the written values.
/// </summary>
public sealed class ApplicationConfigStoreBootstrapper : IConfigBootstrapper, IContainerBootstrapper
{
    private readonly string fileName;

    public ApplicationConfigStoreBootstrapper(string fileName)
    {
        this.fileName = Guard.Against.NullOrWhiteSpace(fileName);
    }

    public IConfiguration Configure(BootstrapContext bootstrapContext)
    {
        Guard.Against.Null(bootstrapContext);

        var storeFile = Path.Combine(bootstrapContext.ApplicationConfigRootDirectory, fileName);
        this.Logger().Information("Application config store: {File}", storeFile);

        bootstrapContext.BootstrapServices.Register<IConfigStore>(new JsonFileConfigStore(storeFile));

        return new ConfigurationBuilder()
            .AddConfiguration(bootstrapContext.Configuration)
            .AddJsonFile(storeFile, optional: true, reloadOnChange: bootstrapContext.ReloadConfigOnChange)
            .Build();
    }

    public void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        Guard.Against.Null(services);
        Guard.Against.Null(bootstrapContext);

        services.AddSingleton(bootstrapContext.BootstrapServices.GetComponent<IConfigStore>()
            ?? throw new InvalidOperationException("The config store is set up during configuration"));
    }
}
