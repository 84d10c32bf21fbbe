/*
 * Collects dependency violations in memory per package ID, registered as a singleton component.
 * AddViolationByPackage files a violation under its package and creates that package's set on
 * first use. GetViolationsByPackage returns a snapshot copy of the set. Both levels are concurrent
 * dictionaries, and the inner one serves as a set with null values, so threads can add and read
 * without locking.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Ardalis.GuardClauses;
using JetBrains.Annotations;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.SoftwareUpdateCommon.Core;

[Component(typeof(IDependencyViolationService), ComponentLifetime.Singleton)]
public class DependencyViolationService : IDependencyViolationService
{
    private readonly ConcurrentDictionary<string, ConcurrentDictionary<Violation, object>> violations;

    public DependencyViolationService()
    {
        violations = new ConcurrentDictionary<string, ConcurrentDictionary<Violation, object>>();
    }

    public void AddViolationByPackage(
        [UsedImplicitly] string packageId,
        [UsedImplicitly] ProductInstallerUnavailabilityReason violationMessageType,
        params string[] violationParameters)
    {
        var violation = new Violation(violationMessageType, violationParameters.ToList());
        violations.TryAdd(packageId, new ConcurrentDictionary<Violation, object>());
        violations[packageId].TryAdd(violation, null);
    }

    public ISet<Violation> GetViolationsByPackage(string packageId)
    {
        if (violations.TryGetValue(packageId, out var value))
        {
            return new HashSet<Violation>(value.Keys);
        }

        return new HashSet<Violation>();
    }
}
