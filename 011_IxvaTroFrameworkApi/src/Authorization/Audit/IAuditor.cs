/*
 * Reports any IAuditRecord asynchronously and keeps its concrete type through the generic
 * parameter.
 */
using System.Threading.Tasks;

namespace IxvaTro.Framework.Api.Authorization.Audit
{
    public interface IAuditor
    {
        Task Report<T>(T auditRecord) where T : IAuditRecord;
    }
}
