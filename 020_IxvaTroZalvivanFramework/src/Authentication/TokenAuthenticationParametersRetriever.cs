using Ardalis.GuardClauses;
using Microsoft.IdentityModel.Tokens;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Zalvivan.Common;
using IxvaTro.Zalvivan.Common.Authentication;
using IxvaTro.Zalvivan.Common.Client;
using Simple.OData.Client;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net.Http;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Zalvivan.Net;

namespace IxvaTro.Zalvivan.Framework.Authentication;

/// <summary>
/// Provides Token Validation Parameters. It handles caching of these parameters so that we don't
/// need to make calls to TQ or Cloud each time we need them
/// </summary>
public sealed class TokenAuthenticationParametersRetriever : ITokenAuthenticationParametersRetriever, IDisposable
{
    /// <summary>
    /// The expected constant for the issuer claim value in vms-c tokens
    /// </summary>
    private const string CloudTokenIssuer = "ExchangeTokens";
    private readonly ITqClient tqClient;
    private readonly ICertificateStore certificateStore;
    private readonly IConfigurationMonitor<AuthenticationParametersRetrieverConfig> configurationMonitor;

    /// <summary>
    /// One semaphore guards both caches, so a slow cloud key fetch also holds up local lookups, and
    /// only one refresh runs at a time.
    /// </summary>
    private readonly SemaphoreSlim cacheSemaphoreSlim = new(1, 1);
    private readonly TokenValidationParametersCache cachedCloudAuthenticationParameters = new();
    private readonly TokenValidationParametersCache cachedLocalAuthenticationParameters = new();

    public TokenAuthenticationParametersRetriever(ITqClient tqClient, ICertificateStore certificateStore, IConfigurationMonitor<AuthenticationParametersRetrieverConfig> configurationMonitor)
    {
        this.tqClient = Guard.Against.Null(tqClient);
        this.certificateStore = Guard.Against.Null(certificateStore);
        this.configurationMonitor = Guard.Against.Null(configurationMonitor);
    }

    public async Task<TokenValidationParameters> GetLocalTokenValidationParametersByKidAsync(string kid)
    {
        await cacheSemaphoreSlim.WaitAsync().ConfigureAwait(false);
        try
        {
            // The cache holds parameters for a single kid only, so a token with a different kid
            // replaces the entry and forces a new fetch. The kid is stored only once the fetch has
            // succeeded, so a failed fetch is retried for that kid.
            if (cachedLocalAuthenticationParameters.Kid != kid || cachedLocalAuthenticationParameters.TokenValidationParams is null)
            {
                cachedLocalAuthenticationParameters.TokenValidationParams = await tqClient.GetTokenAuthenticationParametersAsync().ConfigureAwait(false);
                cachedLocalAuthenticationParameters.Kid = kid;
            }
        }
        finally
        {
            cacheSemaphoreSlim.Release();
        }

        // This is read after the lock is released, so a concurrent refresh for another kid may
        // have already replaced the value.
        return cachedLocalAuthenticationParameters.TokenValidationParams;
    }

    public async Task<TokenValidationParameters> GetCloudTokenValidationParametersByKidAsync(string kid)
    {
        await cacheSemaphoreSlim.WaitAsync().ConfigureAwait(false);
        try
        {
            // A null parameter value also forces a fetch, so a first call, or a call after a fetch
            // that threw before assignment, retries instead of returning null. The kid is stored
            // only once the fetch has succeeded, so a failed fetch is retried for that kid.
            if (cachedCloudAuthenticationParameters.Kid != kid || cachedCloudAuthenticationParameters.TokenValidationParams is null)
            {
                // The keys come from the cloud's JWKS, not from the token, so any key in the
                // fetched set can validate a token whatever its kid.
                var signingKeys = await FetchSigningKeys().ConfigureAwait(false);
                // Audience is not checked; only issuer, lifetime and signature are. A 60 second
                // skew lets a token that expired up to a minute ago still pass.
                cachedCloudAuthenticationParameters.TokenValidationParams = new TokenValidationParameters
                {
                    ValidateLifetime = true,
                    ValidateIssuer = true,
                    ValidIssuer = CloudTokenIssuer,
                    ValidateAudience = false,
                    IssuerSigningKeys = signingKeys,
                    ValidateIssuerSigningKey = true,
                    RequireSignedTokens = true,
                    ClockSkew = TimeSpan.FromSeconds(60)
                };
                cachedCloudAuthenticationParameters.Kid = kid;
            }
        }
        finally
        {
            cacheSemaphoreSlim.Release();
        }

        return cachedCloudAuthenticationParameters.TokenValidationParams;
    }

    public bool IsCloudTokenIssuer(IEnumerable<Claim> incomingClaims)
    {
        Guard.Against.Null(incomingClaims);

        // A missing "iss" claim becomes an empty string, which never matches, so such tokens count
        // as local.
        var issuer = incomingClaims.FirstOrDefault(c => c.Type == "iss")?.Value ?? string.Empty;
        return issuer == CloudTokenIssuer;
    }

    public bool IsCloudTokenIssuer(string accessToken)
    {
        Guard.Against.Null(accessToken);

        JwtSecurityToken jwtToken;
        try
        {
            var handler = new JwtSecurityTokenHandler();
            // This only decodes the token without checking its signature, so the result serves
            // only to choose which validation path to use.
            jwtToken = handler.ReadJwtToken(accessToken);
        }
        catch (Exception e)
        {
            // A token that cannot be parsed is treated as not coming from the cloud rather than
            // throwing.
            this.Logger().Error(e, "Attempted cloud token decode failed");
            return false;
        }

        return IsCloudTokenIssuer(jwtToken.Claims);
    }

    public IEnumerable<SecurityKey> GetSecurityKeysFromJsonWebKey(string jsonWebKeySetString)
    {
        var jsonWebKeySet = new JsonWebKeySet(jsonWebKeySetString);

        return jsonWebKeySet.GetSigningKeys();
    }

    public bool IsTokenIssuedForSite(JwtSecurityToken jwtSecurityToken, Guid siteToCheck)
    {
        Guard.Against.NullValidated(jwtSecurityToken, nameof(jwtSecurityToken), nameof(jwtSecurityToken));

        // The claim may list several sites separated by commas. For example, "a , b,,c" gives
        // ["a","b","c"].
        var siteClaimValues = jwtSecurityToken.Claims.FirstOrDefault(c => c.Type == "siteId")?.Value.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);

        // Guid.ToString() gives lowercase hyphenated text, so a site id in the claim with
        // uppercase letters or braces does not match.
        return siteClaimValues is not null && siteClaimValues.Any(siteId => siteId == siteToCheck.ToString());
    }

    [ExcludeFromCodeCoverage(Justification = "Should have integration test to validate with real environment")]
    private async Task<IEnumerable<SecurityKey>> FetchSigningKeys()
    {
        var tokenAuthBaseUrl = configurationMonitor.Config.TokenAuthBaseUrl;
        // A configured base URL takes precedence, and the TQ server's cloud sync setting is only
        // the fallback.
        if (string.IsNullOrEmpty(tokenAuthBaseUrl))
        {
            // Fetch the Cloud Url from TQ server
            var cloudSettings = await tqClient.For<global::Zalvivan.V1.Internal>()
                .NavigateTo(i => i.CloudSync)
                .FindEntryAsync().ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(cloudSettings.TqBaseUrl))
            {
                throw new ZalvivanException("Unable to determine the Tq Cloud Url");
            }

            tokenAuthBaseUrl = cloudSettings.TqBaseUrl;
        }

        // The handler is built outside the try block so that the finally block can dispose it even
        // if the client build or the call fails.
        var httpClient = certificateStore.NewStrictHttpHandler();
        try
        {
            var cloudTransaction = TqClient.Build(ConnectionInfo.UnauthenticatedEndpoint(tokenAuthBaseUrl),
                new TqHttpClientConfig
                {
                    MessageHandler = httpClient
                });

            var jwks = await cloudTransaction.Unbound<global::Zalvivan.V1.TokenJWKS>()
                .Action("GetTokenJWKS").ExecuteAsSingleAsync().ConfigureAwait(false);

            // The JWKS entity is serialized back to JSON because JsonWebKeySet is built from a
            // JSON string.
            return GetSecurityKeysFromJsonWebKey(ZalvivanSerializer.Serialize(jwks, false));
        }
        finally
        {
            // Here we are disposing the managed message handler because the Dispose method of the
            // TqClient class will not do this for us
            httpClient?.Dispose();
        }
    }

    public void Dispose()
    {
        cacheSemaphoreSlim.Dispose();
    }

    /// <summary>
    /// This holds one mutable entry. It is only changed while holding cacheSemaphoreSlim.
    /// </summary>
    private sealed class TokenValidationParametersCache
    {
        public string Kid { get; set; } = default!;
        public TokenValidationParameters TokenValidationParams { get; set; } = default!;
    }
}
