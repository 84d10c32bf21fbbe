/*
 * Keeps one ManagementModule per package id in a size-limited memory cache and runs caller actions
 * against it. When the module is neither cached locally nor allowed to be fetched online, it
 * returns a fallback value instead. Modules are created under a lock, pass through InitIfNeeded on
 * every request and are disposed when the cache evicts them.
 */
using Microsoft.Extensions.Caching.Memory;

using IxvaTro.Common.Enums;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.LocalUpdate.Service.InstallationExecutor.Custom;

internal class ManagementModuleHelper : IDisposable
{
    private readonly IConfigurationMonitor<InstallationConfig> config;
    private readonly IPackageCache packageCache;
    private readonly Action<string, ValidatedSignatures> verifyAct;
    private readonly MemoryCache moduleCache;

    internal ManagementModuleHelper(IConfigurationMonitor<InstallationConfig> config, IPackageCache packageCache, Action<string, ValidatedSignatures> verifyAct)
    {
        this.config = config;
        this.packageCache = packageCache;
        this.verifyAct = verifyAct;
        // Each entry sets Size to 1, so the cache holds up to 500 modules; once a limit is set,
        // MemoryCache rejects entries that have no size.
        moduleCache = new MemoryCache(new MemoryCacheOptions { SizeLimit = 500 });
    }

    private bool ConfiguredToLookUpstream => config.Config.IsOnlineMode;

    internal Task<T> ActWithMgmtModuleOrFallback<T>(SoftwarePackage softwarePackage, Func<ManagementModule, T> act, T fallbackValue)
    {
        // Adapts a synchronous action so both entry points share one path.
        return ActWithMgmtModuleOrFallbackAsync(softwarePackage, mgmtModule => Task.FromResult(act(mgmtModule)), fallbackValue);
    }

    internal async Task<T> ActWithMgmtModuleOrFallbackAsync<T>(SoftwarePackage softwarePackage, Func<ManagementModule, Task<T>> actAsync, T fallbackValue)
    {
        // When offline with no cached module, the action never runs and no module is created.
        if (!packageCache.IsPackageManagementModuleInCache(softwarePackage) && !ConfiguredToLookUpstream)
        {
            return fallbackValue;
        }

        var mgmtModule = await GetManagementModule(softwarePackage).ConfigureAwait(false);

        return await actAsync(mgmtModule).ConfigureAwait(false);
    }

    private Task<ManagementModule> GetManagementModule(SoftwarePackage package)
    {
        ManagementModule module;
        // GetOrCreate is not atomic, so the lock stops two callers from creating two modules for
        // one package id.
        lock (moduleCache)
        {
            module = moduleCache.GetOrCreate(package.Id, e =>
            {
                e.Size = 1;
                // A module left unused for a day is evicted and disposed by the callback below.
                e.SlidingExpiration = TimeSpan.FromDays(1);
                e.PostEvictionCallbacks.Add(new PostEvictionCallbackRegistration
                {
                    EvictionCallback = static (_, m, _, _) => { (m as IDisposable)?.Dispose(); }
                });

                return new ManagementModule(package, packageCache, verifyAct);
            })!;
        }

        // Runs outside the lock. The module's own semaphore covers concurrent initialisation, and
        // an already initialised module returns at once.
        return module.InitIfNeeded();
    }

    public void Dispose()
    {
        moduleCache.Dispose();
    }
}
