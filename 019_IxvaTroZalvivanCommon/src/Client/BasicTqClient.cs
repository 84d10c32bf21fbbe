/*
 * Keeps a TqClient for one endpoint and rebuilds it whenever Endpoint is set or the cluster
 * session changes. The constructor creates a single HTTP handler and config, then assigns
 * Endpoint, and that assignment triggers the first build. When both the server-info and
 * cluster-info services are given, cluster auth headers are written into the shared DefaultHeaders
 * before every rebuild. Impersonating makes separate per-user clients from a copy of those headers
 * over the same handler. Dispose unsubscribes from session changes and disposes that shared
 * handler.
 */
using Ardalis.GuardClauses;
using IxvaTro.Common.Extensions;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Services;
using System.Diagnostics.CodeAnalysis;

namespace IxvaTro.Zalvivan.Common.Client;

public sealed class BasicTqClient : IDisposable
{
    public global::Zalvivan.Net.TqHttpClientConfig HttpClientConfig { get; private set; }

    /// <summary>
    /// Basic TqClient, authenticated as always with a cluster security token or not at all, but no user token
    /// </summary>
    public global::Zalvivan.Net.TqClient Client { get; private set; }

    private readonly IServerInfoService? serverInfoService;
    private readonly IClusterInfoService? clusterInfoService;

    /// <summary>
    /// Non-null after construction because the constructor always assigns Endpoint, whose setter
    /// stores it and builds Client.
    /// </summary>
    private Uri endpoint;
    public Uri Endpoint
    {
        get => endpoint;
        [MemberNotNull(nameof(Client))]
        [MemberNotNull(nameof(endpoint))]
        set
        {
            endpoint = Guard.Against.Null(value);
            InitializeClient();
        }
    }

    public BasicTqClient(Uri endpoint, ICertificateStore certificateStore, Dictionary<string, string>? extraHeaders = null, bool permissive = false, IServerInfoService? serverInfoService = null, IClusterInfoService? clusterInfoService = null)
    {
        Guard.Against.Null(certificateStore);

        this.serverInfoService = serverInfoService;
        this.clusterInfoService = clusterInfoService;
        // One handler serves Client and every impersonated client, so their connections are pooled
        // together and their lifetime ends with this object.
        httpClientHandler = permissive
            ? NewPermissiveHttpHandler()
            : certificateStore.NewStrictHttpHandler(null);

        // Must exist before Endpoint is assigned below, because InitializeClient writes headers
        // into this config and builds from it.
        HttpClientConfig = new()
        {
            MessageHandler = httpClientHandler,
            DefaultHeaders = extraHeaders ?? new(),
        };

        this.Endpoint = endpoint;

        if (clusterInfoService is not null)
        {
            // Subscribed after the first build so each new cluster session rebuilds Client and
            // refreshes the token in the shared headers.
            clusterInfoService.ClusterSessionChanged += ClusterInfoService_ClusterSessionChanged;
        }
    }

    private readonly HttpMessageHandler httpClientHandler;

    private void ClusterInfoService_ClusterSessionChanged(object? sender, ClusterSessionChangedEventArgs e) => InitializeClient();

    [MemberNotNull(nameof(Client))]
    private void InitializeClient()
    {
        if (serverInfoService is not null && clusterInfoService is not null)
        {
            HttpClientConfig.DefaultHeaders ??= new Dictionary<string, string>();
            // Blocks on the token task with .Result, so a rebuild waits for the session token and
            // surfaces a failure from it as an exception.
            HttpClientConfig.DefaultHeaders.SetClusterAuth(serverInfoService.ServerId.ToString(), clusterInfoService.GetClusterSessionToken().Result);
        }

        var connInfo = global::Zalvivan.Net.ConnectionInfo.UnauthenticatedEndpoint(Endpoint.ToString());
        this.Client = global::Zalvivan.Net.TqClient.Build(connInfo, HttpClientConfig);
    }

    public global::Zalvivan.Net.TqClient Impersonating(IAuthContext authContext)
    {
        Guard.Against.Null(authContext?.Token);

        var impersonatedHttpClientConfig = new global::Zalvivan.Net.TqHttpClientConfig
        {
            // Starts from a copy of the base headers, so the shared config is not changed; the
            // initializer uses Add, which throws if the copy already holds either key.
            DefaultHeaders = new Dictionary<string, string>(HttpClientConfig.DefaultHeaders!)
            {
                {"Authorization", "Bearer "+authContext.Token},
                {"X-Client-Cert","Unauthenticated"}
            },
            MessageHandler = httpClientHandler
        };
        // Indexer assignment replaces any value copied from the base headers instead of throwing
        // on a duplicate key.
        impersonatedHttpClientConfig.DefaultHeaders["X-Cluster-Session-Token"] = "Unauthenticated";

        // Reuses the current Client's connection info, so the impersonated client targets whatever
        // Endpoint was set most recently.
        return global::Zalvivan.Net.TqClient.Build(this.Client.ConnectionInfo, impersonatedHttpClientConfig);
    }

    /// <summary>
    /// The certificate callback returns true for every server certificate, so TLS validation never
    /// rejects a connection made through this handler.
    /// </summary>
    private static SocketsHttpHandler NewPermissiveHttpHandler() =>
        new()
        {
            SslOptions = new()
            {
                RemoteCertificateValidationCallback = (_, _, _, _) => true
            }
        };

    public void Dispose()
    {
        if (clusterInfoService is not null)
        {
            clusterInfoService.ClusterSessionChanged -= ClusterInfoService_ClusterSessionChanged;
        }

        // Clients already handed out by Impersonating share this handler, so they are not meant to
        // be used after Dispose.
        httpClientHandler.Dispose();
    }
}
