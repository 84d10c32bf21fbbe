/*
 * Grants admin access when the user id matches either of two fixed user ids, compared ordinally
 * and ignoring case. A null auth result or a null user id is refused, and the HTTP request itself
 * is not consulted.
 */
using System;
using System.Threading.Tasks;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Authorization;
using Microsoft.AspNetCore.Http;
using IxvaTro.AccClient.Constants;

namespace IxvaTro.Framework.AccCompat.Authorizers;

[Component(typeof(IAuthorizer))]
public class AdminAuthorizer : IAuthorizer
{
    public Task<bool> Authorize(HttpRequest httpRequest, AuthResult authContext)
    {
        var userId = authContext?.UserId;
        return Task.FromResult(userId != null &&
                               (userId.Equals("192ee50c-a2e8-466b-8276-ad9200897928", StringComparison.OrdinalIgnoreCase) ||
                                userId.Equals(AuthenticationIdConstants.AdministratorUserId, StringComparison.OrdinalIgnoreCase)));
    }
}
