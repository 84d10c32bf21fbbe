using Ardalis.GuardClauses;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Primitives;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Configuration;

namespace IxvaTro.Framework.Kernel.Configuration;

/// <summary>
/// Binds T from its configuration section (IComponentConfig.SectionName) and binds it again each
/// time the configuration reloads, e.g. when a settings file or the config store file is replaced.
/// ConfigChanged is raised only when the new T differs from the current one by T's own equality.
/// </summary>
public class ConfigurationMonitor<T> : IConfigurationMonitor<T>, IDisposable
    where T : IComponentConfig, new()
{
    private readonly IConfiguration configuration;
    private readonly IDisposable reloadRegistration;
    private readonly object reloadLock = new();

    public event EventHandler<ConfigChangedEventArgs<T>>? ConfigChanged;

    public T Config { get; private set; }

    public ConfigurationMonitor(IConfiguration configuration)
    {
        this.configuration = Guard.Against.Null(configuration);
        Config = Bind();
        reloadRegistration = ChangeToken.OnChange(configuration.GetReloadToken, OnReload);
    }

    private T Bind()
    {
        var config = new T();
        configuration.BindConfigurationByVmsConvention(config);
        return config;
    }

    private void OnReload()
    {
        T changed;
        lock (reloadLock)
        {
            T reloaded;
            try
            {
                reloaded = Bind();
            }
            catch (Exception ex)
            {
                // A value that does not bind (e.g. a bad enum name) keeps the last good config.
                this.Logger().Warning(ex, "Failed to bind {Section} after a configuration reload", Config.SectionName);
                return;
            }

            if (EqualityComparer<T>.Default.Equals(reloaded, Config))
            {
                return;
            }

            Config = reloaded;
            changed = reloaded;
        }

        ConfigChanged?.Invoke(this, new ConfigChangedEventArgs<T>(changed));
    }

    public void Dispose()
    {
        reloadRegistration.Dispose();
    }
}

public static class ConfigurationMonitorRegistryExtensions
{
    /// <summary>
    /// Registers a monitor of T over the bootstrap configuration in the bootstrap registry, as
    /// ConfigurationMonitor&lt;T&gt; and as IConfigurationMonitor&lt;T&gt;.
    /// </summary>
    public static IComponentRegistry RegisterConfigurationMonitor<T>(this IComponentRegistry registry)
        where T : IComponentConfig, new()
    {
        Guard.Against.Null(registry);
        return registry.RegisterService<ConfigurationMonitor<T>>(typeof(IConfigurationMonitor<T>));
    }
}
