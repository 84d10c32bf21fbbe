/*
 * Builds HTTP clients on demand. Each NewHttpClient call takes a handler from the supplied
 * factory, or a plain SocketsHttpHandler, and applies decompression, credentials, pooling limits
 * and TLS options from the init-only properties. It then wraps the handler in a PelravelHttpClient
 * that disposes it along with the client, and per-call timeout and SSL arguments take precedence
 * over the defaults.
 */
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using IxvaTro.Common.DependencyInjection;

namespace IxvaTro.Common.IO.Net;

/// <summary>
/// Implementation class of the <see cref="IPelravelHttpClientFactory"/>.
/// </summary>
[Component(typeof(IPelravelHttpClientFactory), ComponentLifetime.Transient)]
public class PelravelHttpClientFactory : IPelravelHttpClientFactory
{
    /// <summary>
    /// The delegate should return a new handler on each call, because every client disposes the
    /// handler it is given.
    /// </summary>
    private readonly Func<SocketsHttpHandler> createSocketsHttpHandler;

    /// <inheritdoc />
    public TimeSpan DefaultRequestTimeout { get; init; } = TimeSpan.FromSeconds(100);

    /// <inheritdoc />
    public TimeSpan PooledConnectionLifetime { get; init; } = TimeSpan.FromMinutes(5);

    /// <inheritdoc />
    public TimeSpan PooledConnectionIdleTimeout { get; init; } = TimeSpan.FromMinutes(2);

    /// <summary>
    /// Caps concurrent connections per server for each client's handler.
    /// </summary>
    public int MaxConnectionsPerServer { get; init; } = 4;

    /// <inheritdoc />
    public SslClientAuthenticationOptions SslOptions { get; init; } = new();

    /// <summary>
    /// Instantiates and configures <see cref="PelravelHttpClientFactory"/>.
    /// </summary>
    ///
    /// <param name="createSocketsHttpHandler">Optional factory method for <see cref="SocketsHttpHandler"/>. If specified the result is further customized by credentials provided on client instantiation.</param>
    public PelravelHttpClientFactory(Func<SocketsHttpHandler>? createSocketsHttpHandler = null) => this.createSocketsHttpHandler = createSocketsHttpHandler ?? (() => new SocketsHttpHandler());

    /// <inheritdoc />
    public IPelravelHttpClient NewHttpClient(NetworkCredential credentials, TimeSpan? requestTimeout = null, SslClientAuthenticationOptions? sslOptions = null)
    {
        // The assignments below overwrite these settings on whatever handler the delegate returns;
        // a handler created with MaxConnectionsPerServer = 10 ends up with 4.
        var handler = createSocketsHttpHandler();
        handler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
        handler.Credentials = credentials;
        handler.PooledConnectionLifetime = PooledConnectionLifetime;
        handler.PooledConnectionIdleTimeout = PooledConnectionIdleTimeout;
        handler.MaxConnectionsPerServer = MaxConnectionsPerServer;
        // Per-call SSL options replace the factory's options as a whole object and are not merged
        // with them.
        handler.SslOptions = sslOptions ?? SslOptions;

        // A null requestTimeout falls back to DefaultRequestTimeout, which is 100 seconds unless
        // set at init.
        return new PelravelHttpClient(handler)
        {
            Timeout = requestTimeout ?? DefaultRequestTimeout
        };
    }
}
