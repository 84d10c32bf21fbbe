/*
 * Entities with an id whose LastModified is stamped from the system clock when they first become
 * dirty.
 */
using NodaTime;

namespace IxvaTro.Framework.Api.Entities
{
  public abstract class EntityWithId : EntityBase
  {
    public abstract string Id { get; set; }

    public abstract Instant LastModified { get; set; }

    protected override void OnDirty()
    {
      LastModified = NodaTime.SystemClock.Instance.GetCurrentInstant();
    }
  }
}
