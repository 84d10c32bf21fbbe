/*
 * Carries the outcome of authenticating a request and implements IAuthContext. Token, user id,
 * expiry, session, exception and authentication flag are set directly, while user name, email, org
 * id and policies are worked out from Claims each time they are read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using IxvaTro.Framework.Api.Authorization;

namespace IxvaTro.Framework.Api.Authentication
{
    public class AuthResult : IAuthContext
    {
        /// <summary>
        /// Starts empty rather than null, so the claim-derived properties return null or an empty
        /// sequence until claims are assigned.
        /// </summary>
        public IEnumerable<Claim> Claims { get; set; } = Enumerable.Empty<Claim>();

        public string UserId { get; set; }

        /// <summary>
        /// Takes the first claim whose type is exactly "name", compared case-sensitively; returns
        /// null when there is none.
        /// </summary>
        public string UserName => Claims.FirstOrDefault(claim => claim.Type == "name")?.Value;

        public string Email => Claims.FirstOrDefault(claim => claim.Type == "email")?.Value;

        public string OrgId => Claims.FirstOrDefault(claim => claim.Type == "orgId")?.Value;

        /// <summary>
        /// Unlike the single-value lookups, this matches the "policies" type case-insensitively and
        /// yields one value per matching claim.
        /// </summary>
        public IEnumerable<string> UserPolicies => Claims.Where(c => "policies".Equals(c.Type, System.StringComparison.OrdinalIgnoreCase)).Select(c => c.Value);

        public string Token { get; set; }
        public System.DateTime Expiration { get; set; }
        public bool IsAuthenticated { get; set; }
        public string SessionId { get; set; }
        public System.Exception Exception { get; set; }

        public System.Collections.Generic.IReadOnlyCollection<byte> AccSessionToken { get; set; }
    }
}
