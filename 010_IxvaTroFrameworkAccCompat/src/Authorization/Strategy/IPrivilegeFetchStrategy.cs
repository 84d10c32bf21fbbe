namespace IxvaTro.Framework.AccCompat.Authorization.Strategy;

using Framework.Api.Authentication;
using Framework.Api.Authorization;

/// <summary>
/// Each strategy either answers with a privilege set or returns null to leave the decision to
/// others.
/// </summary>
internal interface IPrivilegeFetchStrategy
{
    /// <returns>Null if authCtx is null or the Set of privileges if authCtx is valid</returns>
    Task<VmsPrivilegeSet?> TryGetPrivileges(IAuthContext authContext);
}
