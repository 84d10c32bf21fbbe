/*
 * The minimal view of an authenticated caller; AuthResult implements it, working out OrgId, Email
 * and policies from its claims.
 */
using System.Collections.Generic;

namespace IxvaTro.Framework.Api.Authentication
{
    public interface IAuthContext
    {
        bool IsAuthenticated { get; set; }

        IEnumerable<string> UserPolicies { get; }

        string Token { get; set; }

        string UserId { get; set; }

        string OrgId { get; }

        string Email { get; }
    }
}
