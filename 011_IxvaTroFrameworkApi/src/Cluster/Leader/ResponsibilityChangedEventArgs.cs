using Ardalis.GuardClauses;
using IxvaTro.Common.Model;

namespace IxvaTro.Framework.Api.Cluster.Leader;

using EntityType = ModelEntity;

/// <summary>
/// This event is used in any Maint that performs work per model.
/// 
/// Maints should subscribe for their own event type, because a partitioned base maint with Id=Load would respond to ModelChange events
/// since the context queries all model articulations
/// </summary>
public class ResponsibilityChangedEventArgs : EventArgs
{
    /// <summary>
    /// Id of the entity. Could be a model, a pilot (drone), 
    /// </summary>
    public string Id { get; init; } = string.Empty;
}
