/*
 * Base for authorizers that decide from a privilege set. The public Authorize looks up the
 * privilege set for the authentication result through the request's IAuthorization service. It
 * denies at once when the set is empty, and otherwise hands the set to the subclass's overload.
 */
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Authorization;

namespace IxvaTro.Zalvivan.Common.Authorization;

public abstract class AuthorizerBase : IAuthorizer
{
    protected AuthorizerBase()
    { }

    public async Task<bool> Authorize(HttpRequest httpRequest, AuthResult authContext)
    {
        Guard.Against.Null(httpRequest);
        VmsPrivilegeSet privilegeSet = await GetPrivilegeSet(httpRequest.HttpContext.RequestServices, authContext).ConfigureAwait(false);
        // An empty set short-circuits to false, so subclasses never see an empty set.
        if (privilegeSet.IsEmpty)
        {
            return false;
        }
        
        return await Authorize(httpRequest, privilegeSet).ConfigureAwait(false);
    }

    protected abstract Task<bool> Authorize(HttpRequest httpRequest, VmsPrivilegeSet privilegeSet);

    private static Task<VmsPrivilegeSet> GetPrivilegeSet(IServiceProvider serviceProvider, AuthResult authContext)
    {
        // GetRequiredService throws when no IAuthorization is registered, rather than returning
        // null.
        IAuthorization? authorization = serviceProvider.GetRequiredService<IAuthorization>();
        return authorization.GetPrivileges(authContext);
    }
}
