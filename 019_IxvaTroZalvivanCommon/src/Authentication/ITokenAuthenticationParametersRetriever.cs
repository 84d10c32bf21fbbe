/*
 * Describes the lookups used to validate bearer tokens: deciding whether a token or its claims
 * come from the cloud issuer, turning a JSON Web Key Set into keys, and fetching parameters by key
 * id.
 */
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

namespace IxvaTro.Zalvivan.Common.Authentication;

public interface ITokenAuthenticationParametersRetriever
{
    bool IsCloudTokenIssuer(IEnumerable<Claim> incomingClaims);

    bool IsCloudTokenIssuer(string accessToken);

    IEnumerable<SecurityKey> GetSecurityKeysFromJsonWebKey(string jsonWebKeySetString);

    Task<TokenValidationParameters?> GetLocalTokenValidationParametersByKidAsync(string kid);

    Task<TokenValidationParameters?> GetCloudTokenValidationParametersByKidAsync(string kid);

    bool IsTokenIssuedForSite(JwtSecurityToken jwtSecurityToken, Guid siteToCheck);
}
