/*
 * Authorizer that grants every request, whatever the request or authentication result holds.
 */
using Microsoft.AspNetCore.Http;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Authorization;

namespace IxvaTro.Zalvivan.Common.Authorization;

[Component(typeof(IAuthorizer))]
public class AnyUserAuthorizer : IAuthorizer
{
    public Task<bool> Authorize(HttpRequest httpRequest, AuthResult authContext)
    {
        return Task.FromResult(true);
    }
}
