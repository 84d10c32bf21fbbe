namespace IxvaTro.Framework.AccCompat.Authorization.Strategy;

using Common.DependencyInjection;
using Framework.Api.Authentication;
using Framework.Api.Authorization;
using Ardalis.GuardClauses;

/// <summary>
/// The administrators group (SID: S-1-5-32-544) is always granted full privileges, this strategy
/// ensures that any authContext with that group will be granted full privileges, regardless of their
/// assigned set.
/// </summary>
[Component(EagerSingleton = false)]
public class AdministratorsCanDoAnythingStrategy : IPrivilegeFetchStrategy
{
    /// <summary>
    /// Returns null for non-administrators so that other strategies decide their privileges.
    /// </summary>
    public Task<VmsPrivilegeSet?> TryGetPrivileges(IAuthContext authContext)
    {
        Guard.Against.Null(authContext);

        VmsPrivilegeSet? privs = null;

        // Administrator status comes only from the policy list in the auth context, not from
        // stored grants.
        var isAdmin = authContext
                      .UserPolicies
                      .Any(p => AccClient.Constants.AuthenticationIdConstants.AdministratorGroupId == p);

        if (isAdmin)
        {
            privs = VmsPrivilegeSet.Full;
            
            if (authContext.UserId == "192ee50c-a2e8-466b-8276-ad9200897928")
            {
                privs.SetPrivilegeType(PrivilegeType.TvsViewerAdminForceStreamProxy, true);
            }
        }

        return Task.FromResult(privs);
    }
}
