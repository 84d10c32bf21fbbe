/*
 * Authorizer that grants a request only when its authenticated user id matches one fixed internal
 * service user id.
 */
using Microsoft.AspNetCore.Http;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Authorization;

namespace IxvaTro.Zalvivan.Common.Authorization;

[Component(typeof(IAuthorizer))]
public class InternalServiceAccountAuthorizer : IAuthorizer
{
    public const string InternalServiceUserId = "192ee50c-a2e8-466b-8276-ad9200897928";

    public Task<bool> Authorize(HttpRequest httpRequest, AuthResult authContext)
    {
        string? userId = authContext?.UserId;
        // The comparison is ordinal and case-sensitive. A null authContext or user id gives false.
        return Task.FromResult(InternalServiceUserId.Equals(userId, StringComparison.Ordinal));
    }
}
