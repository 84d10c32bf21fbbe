using Zalvivan.V1;

namespace Zalvivan.Net;

/// <summary>
/// A resource that can describe its changes against an older copy of itself as a delta holding
/// only the fields that differ.
/// </summary>
public interface ITqDelta<in T>
{
    /// <summary>Delta of every field that differs from <paramref name="original"/>.</summary>
    DeltaBase CreateDelta(T original);

    /// <summary>Delta limited to <paramref name="trackedFields"/>; null tracks every field.</summary>
    DeltaBase CreateDelta(T original, IEnumerable<string>? trackedFields);
}
