/*
 * Shared validation flow for token validators. Subclasses supply validation parameters for a key
 * ID and decide which tokens they accept, while ValidateToken validates the token and fills the
 * AuthResult. For a valid token, the claims, expiry, session ID and user ID are copied first. Then
 * the ProcessToken hook lets a subclass add checks or rewrite those fields.
 */
using System.IdentityModel.Tokens.Jwt;
using Ardalis.GuardClauses;
using Microsoft.IdentityModel.Tokens;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Authentication;

namespace IxvaTro.Framework.Authentication;

public abstract class TokenValidatorBase : ITokenValidator
{
    protected abstract Task<TokenValidationParameters> GetTokenValidationParameters(string kid);
    public abstract bool CanValidate(JwtSecurityToken token);

    public virtual int Order => 0;

    public virtual async Task ValidateToken(AuthResult authResult, JwtSecurityToken token)
    {
        _ = Guard.Against.Null(authResult);
        _ = Guard.Against.Null(token);

        TokenValidationParameters parameters = await GetTokenValidationParameters(token.Header.Kid).ConfigureAwait(false);
        // The raw string in authResult.Token is validated against the parameters for the parsed
        // header's key ID, so Token and the parsed token must describe the same JWT.
        TokenValidationResult result = await AuthenticationService.TokenHandler.ValidateTokenAsync(authResult.Token, parameters).ConfigureAwait(false);

        authResult.IsAuthenticated = result.IsValid;

        if (!authResult.IsAuthenticated)
        {
            this.Logger().Warning("Invalid Token signed by {KeyId}: {Reason}", token.Header.Kid, result.Exception.Message);

            return;
        }

        authResult.Claims = result.ClaimsIdentity.Claims;
        authResult.Expiration = result.SecurityToken.ValidTo;

        // A claim value that is not a string becomes null through the as cast.
        if (result.Claims.TryGetValue("acc_session_id", out var sessionId) == true)
        {
            authResult.SessionId = sessionId as string;
        }

        if (result.Claims.TryGetValue("userId", out var userId) == true)
        {
            authResult.UserId = userId as string;
        }

        // The hook runs last, so a subclass can still reject the token or rewrite UserId after the
        // base fields are set.
        await ProcessToken(authResult, token, result).ConfigureAwait(false);
    }

    protected virtual Task ProcessToken(AuthResult authResult, JwtSecurityToken token, TokenValidationResult result) => Task.CompletedTask;

    public virtual Task InvalidateCache() => Task.CompletedTask;
}
