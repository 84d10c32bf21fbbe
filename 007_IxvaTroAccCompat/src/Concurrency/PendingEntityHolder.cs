/*
 * Holds an entity, its creation time and the state flags that callers add over time.
 */
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.AccCompat.Concurrency;

public class PendingEntityHolder<T>(T entity, PendingEntityStates readyStates) : IPendingEntityHolder
    where T : EntityBase
{
    public object Entity { get; } = entity;
    public DateTime CreatedTime { get; } = DateTime.Now;
    /// <summary>
    /// True only when States holds every bit of readyStates, so None is always ready.
    /// </summary>
    public bool IsReady => States.HasFlag(readyStates);
    public PendingEntityStates States { get; set; } = PendingEntityStates.None;
}
