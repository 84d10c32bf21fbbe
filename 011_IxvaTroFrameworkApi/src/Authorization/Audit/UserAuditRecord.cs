/*
 * Abstract base record with the user and client identity fields shared by audit records; ClientId
 * may be null.
 */
using System;

namespace IxvaTro.Framework.Api.Authorization.Audit
{
    public abstract record UserAuditRecord
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public Guid? ClientId { get; set; }
        public string ClientName { get; set; }
        public string ClientIp { get; set; }
    }
}
