/*
 * Gives audit records default members: the clock's current instant, read again on each access, and
 * the runtime type name.
 */
using NodaTime;

namespace IxvaTro.Framework.Api.Authorization.Audit
{
    public interface IAuditRecord
    {
        public Instant Time => SystemClock.Instance.GetCurrentInstant();

        public string Situation => GetType().Name;
    }
}
