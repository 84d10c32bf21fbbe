/*
 * Reads privilege sets carried as base64 claims of type privileges on an AuthResult and merges
 * them with a bitwise OR, while any other context yields null.
 */
namespace IxvaTro.Framework.AccCompat.Authorization.Strategy;

using Common.DependencyInjection;
using Framework.Api.Authentication;
using Framework.Api.Authorization;

/// <summary>
/// Looks for encoded privileges in the auth result to use.
/// </summary>
[Component(EagerSingleton = false)]
public class AuthTokenPrivilegeClaimStrategy : IPrivilegeFetchStrategy
{
    public Task<VmsPrivilegeSet?> TryGetPrivileges(IAuthContext authContext)
    {
        if (authContext is not AuthResult authResult)
        {
            return Task.FromResult((VmsPrivilegeSet?) null);
        }

        // DefaultIfEmpty turns an empty match into a single null, so Aggregate returns null
        // instead of throwing, and an invalid base64 value throws FormatException.
        return Task.FromResult(authResult?.Claims
                                                           .Where(c => c.Type == "privileges")
                                                           .Select(c => new VmsPrivilegeSet(Convert.FromBase64String(c.Value)))
                                                           .DefaultIfEmpty()
                                                           .Aggregate((a, b) =>
                                                            {
                                                                // The first set is mutated in place and carries the
                                                                // union, e.g. three claims give (a|b)|c stored in a.
                                                                a!.Or(b!);
                                                                return a;
                                                            }));
    }
}
