/*
 * Reads reboot settings from the single stored SoftwareUpdatesConfig item. Each call fetches the
 * item again, so nothing is cached between calls.
 */
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.LocalUpdate.Core.Entities;
using IxvaTro.LocalUpdate.Core.Primitives;
using NodaTime;

namespace IxvaTro.LocalUpdate.Service.Policy;
[Component]
public class PolicyProvider : IPolicyProvider
{
    private readonly ISingletonRepository<SoftwareUpdatesConfig> repository;

    public PolicyProvider(ISingletonRepository<SoftwareUpdatesConfig> repository)
    {
        this.repository = repository;
    }
    public async Task<RebootPolicy> GetRebootPolicy()
    {
        var rebootPolicy = (await repository.GetItemAsync()
                                          .ConfigureAwait(false)).RebootPolicy;

        return rebootPolicy;
    }

    public async Task<TimeSpan> GetMinimumUptimeBeforeAutoReboot()
    {
        // The stored NodaTime Duration is converted to a .NET TimeSpan for callers.
        return (await repository.GetItemAsync().ConfigureAwait(false)).MinimumUptimeBeforeAutoReboot.ToTimeSpan();
    }
}
