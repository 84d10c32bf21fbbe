/*
 * Client for one configured service endpoint. It wraps a BasicTqClient for OData access and an
 * HttpClient built from that client's configuration. It listens for configuration changes so the
 * OData client's endpoint follows the config, while raw and binary requests read the endpoint from
 * the current config each time. It also reads the endpoint's OpenID discovery document to get auth
 * URIs and RSA signing keys for token validation. Dispose unsubscribes from config changes and
 * disposes both clients, and is safe to call more than once.
 */
using System.Security.Cryptography;
using Ardalis.GuardClauses;
using IdentityModel.Client;
using Microsoft.IdentityModel.Tokens;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Cluster.Membership;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Zalvivan.Common.Authentication;
using IxvaTro.Zalvivan.Common.Repository;
using Zalvivan.Net;

namespace IxvaTro.Zalvivan.Common.Client;

public class TqClient<TConfig> : ITqClient, IDisposable
    where TConfig : IClientConfig, new()
{
    // ReSharper disable once RedundantNameQualifier
    private readonly IConfigurationMonitor<TConfig> configMonitor;
    private readonly BasicTqClient tqClient;
    private bool disposedValue;
    private readonly HttpClient httpClient;

    public TqClient(
        // ReSharper disable once RedundantNameQualifier
        IConfigurationMonitor<TConfig> configMonitor,
        ICertificateStore certificateStore,
        Dictionary<string, string>? extraHeaders = null,
        IServerInfoService? serverInfoService = null,
        IClusterInfoService? clusterInfoService = null
    )
    {
        this.configMonitor = Guard.Against.Null(configMonitor);
        Guard.Against.Null(certificateStore);
        // The OData client starts with the endpoint that is configured at construction. Later
        // changes arrive through ConfigMonitor_ConfigChanged.
        tqClient = new BasicTqClient(configMonitor.Config.Endpoint, certificateStore, extraHeaders, false, serverInfoService, clusterInfoService);
        httpClient = tqClient.HttpClientConfig.CreateHttpClient();

        // ReSharper disable once RedundantNameQualifier
        configMonitor.ConfigChanged += ConfigMonitor_ConfigChanged;
    }

    private void ConfigMonitor_ConfigChanged(object? sender, ConfigChangedEventArgs<TConfig> e)
    {
        // Raw requests are resolved against the current endpoint when sent, so OData calls and raw
        // requests go to the same host.
        tqClient.Endpoint = e.Config.Endpoint;
    }

    /// <summary>
    /// Read on every use, so it always reflects the latest config.
    /// </summary>
    private Uri Endpoint => configMonitor.Config.Endpoint;

    private ConnectionInfo ConnectionInfo => ConnectionInfo.UnauthenticatedEndpoint(Endpoint.ToString());

    public ITqRepository<TResource, TNewResource> GetRepository<TResource, TNewResource>(Func<global::Zalvivan.Net.TqClient, Simple.OData.Client.IBoundClient<TResource>> path)
        where TResource : global::Zalvivan.V1.Resource
        where TNewResource : class
    {
        // The path is wrapped in a lambda, so it is evaluated against tqClient.Client each time
        // the repository uses it, not once here.
        return new TqRepository<TResource, TNewResource>(() => path(tqClient.Client));
    }

    public async Task<AuthenticationDiscoveryUriInfo> GetAuthenticationDiscoveryUriInfoAsync()
    {
        IdentityModel.Client.DiscoveryDocumentRequest req = new() { Address = Endpoint.ToString() };
        try
        {
            IdentityModel.Client.DiscoveryDocumentResponse? disco = await httpClient.GetDiscoveryDocumentOnlyAsync(req).ConfigureAwait(false);
            // The jwks, token and authorize endpoints are all required. Missing any one of them
            // fails the whole call.
            if (disco == null || disco.IsError || disco.JwksUri == null || disco.TokenEndpoint == null || disco.AuthorizeEndpoint == null)
            {
                throw new InvalidOperationException("Failed to fetch discovery document");
            }

            return new AuthenticationDiscoveryUriInfo(new Uri(disco.JwksUri), new Uri(disco.TokenEndpoint), new Uri(disco.AuthorizeEndpoint));
        }
        finally
        {
            // Disposes the request whether the fetch succeeds or throws.
            req?.Dispose();
        }
    }

    public async Task<TokenValidationParameters> GetTokenAuthenticationParametersAsync()
    {
        IdentityModel.Client.DiscoveryDocumentResponse doc = await httpClient.GetDiscoveryDocumentAsync(Endpoint.ToString()).ConfigureAwait(false);

        if (doc.IsError || doc.KeySet == null)
        {
            throw new InvalidOperationException("Error getting auth discovery document. Error: " + doc.Error + ", " + doc.HttpErrorReason);
        }

        List<SecurityKey> keys = new List<SecurityKey>();
        foreach (IdentityModel.Jwk.JsonWebKey key in doc.KeySet.Keys)
        {
            // Keys lacking an exponent or a modulus cannot form an RSA key and are skipped.
            if (key != null && key.E != null && key.N != null)
            {
                byte[] exponent = IdentityModel.Base64Url.Decode(key.E);
                byte[] modulus = IdentityModel.Base64Url.Decode(key.N);
                RsaSecurityKey securityKey = new(new RSAParameters
                {
                    Exponent = exponent,
                    Modulus = modulus,
                })
                {
                    KeyId = key.Kid,
                };
                keys.Add(securityKey);
            }
        }

        // Tokens are checked only for signature and lifetime, not for issuer or audience. Clock
        // skew uses the cluster's maximum member skew, so small time differences between members
        // do not reject valid tokens.
        return new TokenValidationParameters
        {
            ValidateLifetime = true,
            ValidateIssuer = false,
            ValidateAudience = false,
            IssuerSigningKeys = keys,
            ValidateIssuerSigningKey = true,
            RequireSignedTokens = true,
            ClockSkew = IClusterMembership.MaxClockSkewBetweenMembers,
        };
    }

    protected virtual void Dispose(bool disposing)
    {
        // The flag makes a repeat Dispose a no-op.
        if (!disposedValue)
        {
            if (disposing)
            {
                // ReSharper disable once RedundantNameQualifier
                configMonitor.ConfigChanged -= ConfigMonitor_ConfigChanged;
                tqClient.Dispose();
                httpClient.Dispose();
            }

            disposedValue = true;
        }
    }

    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    public Simple.OData.Client.IBoundClient<T> For<T>()
        where T : class
    {
        return tqClient.Client.For<T>();
    }

    public Simple.OData.Client.IBoundClient<T> Impersonating<T>(IAuthContext authContext)
        where T : class
    {
        return tqClient.Impersonating(authContext).For<T>();
    }

    public Task<Stream> GetBinaryAsync(Uri uri, CancellationToken cancellationToken)
    {
        Guard.Against.Null(uri);
        Uri absoluteUri = uri.IsAbsoluteUri ? uri : new Uri(ConnectionInfo.Endpoint, uri);
        return httpClient.GetStreamAsync(absoluteUri, cancellationToken);
    }

    public Task<HttpResponseMessage> SendRawRequestAsync(HttpRequestMessage httpRequest)
    {
        Guard.Against.Null(httpRequest);
        // Only relative or null URIs are accepted, so every raw request goes to the configured
        // host.
        if ((httpRequest.RequestUri?.IsAbsoluteUri) == true)
        {
            throw new InvalidOperationException("Client cannot execute requests with absolute URIs, please use a HttpClient to send requests to a different host.");
        }
        // Records the caller's Host header before the Host is overwritten below. An existing value
        // is kept as it is.
        if (!httpRequest.Headers.Contains("x-pelravel-original-host"))
        {
            httpRequest.Headers.Add("x-pelravel-original-host", httpRequest.Headers.Host);
        }
        // A null URI targets the endpoint itself. A relative URI is resolved against it.
        httpRequest.RequestUri = httpRequest.RequestUri == null ? Endpoint : new Uri(Endpoint, httpRequest.RequestUri);
        // Prefers the HttpClient's default Host header and falls back to the endpoint's host.
        httpRequest.Headers.Host = httpClient.DefaultRequestHeaders.Host ?? Endpoint.Host;
        return httpClient.SendAsync(httpRequest);
    }
}
