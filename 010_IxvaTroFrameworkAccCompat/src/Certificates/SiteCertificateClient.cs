/*
 * Talks to the gateway's site-certificate resource through two BasicTqClient instances that always
 * share one HTTPS address. The instance built with permissive set and no server or cluster info
 * services reads the site certificate. The default instance, which carries both services, sends
 * signing requests. The Endpoint setter points both clients at the same host and base port.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Server;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Zalvivan.Common.Client;
using IxvaTro.Zalvivan.Framework.Gateway;
using Simple.OData.Client;
using Zalvivan.Net;
using Zalvivan.V1;
using static IxvaTro.Common.Collections.DictionaryExtensions;

namespace IxvaTro.Framework.AccCompat.Certificates;

/// <summary>
/// Registered as a singleton, so every user shares this one pair of clients until disposal.
/// </summary>
[Component(typeof(ISiteCertificateClient), ComponentLifetime.Singleton)]
public sealed class SiteCertificateClient : ISiteCertificateClient, IDisposable
{
    private readonly BasicTqClient defaultTqClient;
    private readonly BasicTqClient permissiveTqClient;

    public BasicEndpoint Endpoint
    {
        // The host value comes only from the default client's Host header, so it is null if no
        // header has been set.
        get => new(
            defaultTqClient.Endpoint,
            defaultTqClient.HttpClientConfig.DefaultHeaders?.GetValueOrDefault(Microsoft.Net.Http.Headers.HeaderNames.Host));
        set
        {
            Guard.Against.Null(value);
            // The header dictionary may be null until first use; it is created before SetHostName
            // writes into it.
            if(defaultTqClient.HttpClientConfig.DefaultHeaders == null) defaultTqClient.HttpClientConfig.DefaultHeaders = new System.Collections.Generic.Dictionary<string, string>();
            defaultTqClient.HttpClientConfig.DefaultHeaders.SetHostName(value);

            var tqAddress = new UriBuilder
            {
                Scheme = Uri.UriSchemeHttps,
                Host = value.Host,
                Port = value.BasePort,
            }.Uri;

            defaultTqClient.Endpoint    = tqAddress;
            // Both clients get the same address, but only the default client's Host header was
            // updated above.
            permissiveTqClient.Endpoint = tqAddress;
        }
    }

    public SiteCertificateClient(
        IConfigurationMonitor<ZalvivanGatewayConfig> configMonitor,
        ICertificateStore certificateStore,
        IClusterInfoService clusterInfoService,
        IServerInfoService serverInfoService)
    {
        Guard.Against.Null(configMonitor);
        Guard.Against.Null(certificateStore);
        
        defaultTqClient = new BasicTqClient(
            configMonitor.Config.Endpoint,
            certificateStore,
            extraHeaders: null,
            permissive: false,
            serverInfoService: serverInfoService,
            clusterInfoService);

        permissiveTqClient = new BasicTqClient(
            configMonitor.Config.Endpoint,
            certificateStore,
            extraHeaders: null,
            permissive: true,
            serverInfoService: null,
            clusterInfoService: null);
    }

    public async Task<SiteCertificate?> FindEntryAsync(CancellationToken token)
    {
        // Reading goes through the permissive client and is bounded by WithTimeout(5); the
        // nullable result covers the case where no entry is returned.
        return await permissiveTqClient.Client.For<global::Zalvivan.V1.Internal>()
                                       .NavigateTo(i => i.SiteCertificate)
                                       .WithTimeout(5)
                                       .FindEntryAsync(token).ConfigureAwait(false);
    }

    public async Task<CertificateSigningResponse?> SignAsync(CertificateSigningRequest certificateSigningRequest, CancellationToken token)
    {
        // Signing uses the default client, which was created with the server and cluster info
        // services; no timeout is set here.
        return await defaultTqClient.Client.For<global::Zalvivan.V1.Internal>()
                                    .NavigateTo(i => i.SiteCertificate)
                                    .SignAsync( certificateSigningRequest, token).ConfigureAwait(false);
    }

    public void Dispose()
    {
        // Both clients are owned by this instance, so both are disposed together.
        defaultTqClient.Dispose();
        permissiveTqClient.Dispose();
    }
}
