/*
 * Exposes a set of policy ids along with an async SetContext that takes an auth context and the
 * privileges a query requires.
 */
using JetBrains.Annotations;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Authorization;

namespace IxvaTro.Framework.Api.Repository.Authorization;

public interface IQueryAuthorizationContext
{
    [PublicAPI]
    IEnumerable<string> PolicyIds { get; }

    /// <summary>
    /// Because of params, callers may pass no privileges, which gives an empty array.
    /// </summary>
    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
    Task SetContext(IAuthContext authContext, params PrivilegeType[] requiredPrivileges);
}
