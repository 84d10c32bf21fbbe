/*
 * Contract for pluggable JWT validators. Order defaults to 0 and InvalidateCache to a no-op.
 */
using System.IdentityModel.Tokens.Jwt;
using IxvaTro.Framework.Api.Authentication;

namespace IxvaTro.Framework.Authentication;

public interface ITokenValidator
{
    int Order => 0;

    bool CanValidate(JwtSecurityToken token);

    Task ValidateToken(AuthResult authResult, JwtSecurityToken token);

    Task InvalidateCache() => Task.CompletedTask;
}
