using Ardalis.GuardClauses;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Zalvivan.Common.Authentication;
using IxvaTro.AccClient.Extensions;

namespace IxvaTro.Framework.Authentication;

/// <summary>
/// Handles tokens whose issuer is "ExchangeTokens", checking them with validation parameters looked
/// up by the token's key id.
/// </summary>
[Component(Lifetime = ComponentLifetime.Singleton, EagerSingleton = false, RequiresEvents = true)]
public sealed class MembershipTokenValidator : TokenValidatorBase
{
    private readonly ITokenAuthenticationParametersRetriever tokenAuthenticationParametersRetriever;
    private readonly IClusterInfoService? clusterInfoService;

    public MembershipTokenValidator(
        ITokenAuthenticationParametersRetriever tokenAuthenticationParametersRetriever,
        IClusterInfoService? clusterInfoService = null)
    {
        this.tokenAuthenticationParametersRetriever = tokenAuthenticationParametersRetriever;
        this.clusterInfoService = clusterInfoService;
    }

    public override bool CanValidate(JwtSecurityToken token)
    {
        // A null token is declined rather than throwing.
        return token?.Issuer == "ExchangeTokens";
    }

    protected override Task<TokenValidationParameters> GetTokenValidationParameters(string kid)
    {
        return tokenAuthenticationParametersRetriever.GetCloudTokenValidationParametersByKidAsync(kid);
    }

    protected override async Task ProcessToken(AuthResult authResult, JwtSecurityToken token, TokenValidationResult result)
    {
        _ = Guard.Against.Null(token);
        _ = Guard.Against.Null(result);

        // clusterInfoService will be null if we're not on IDP. If we are on IDP, this is here to
        // ensure that we don't authenticate tokens issued to other sites. This would occur if the same GroupSid
        // was attached to more than 1 site, and the identity actually logged in to the other
        // site rather than our site.
        if (clusterInfoService != null)
        {
            // The cluster id stands for this site. A token issued for another site is marked
            // unauthenticated even though its signature and other checks already passed.
            if (!tokenAuthenticationParametersRetriever.IsTokenIssuedForSite(token, await clusterInfoService.GetClusterId().ConfigureAwait(false)))
            {
                this.Logger().Warning("Rejecting token issued for different site");
                authResult.IsAuthenticated = false;
                return;
            }

            // I wish this wasn't necessary, but deep down within the guts, userId is some Tq Guids converted to PlusDelimited.
            // So, this needs to happen in order to be compatible with Transforms.
            if (Guid.TryParse(authResult.UserId, out Guid _))
            {
                authResult.UserId = authResult.UserId!.TqToPlusDelimitedString();
            }
        }
    }
}
