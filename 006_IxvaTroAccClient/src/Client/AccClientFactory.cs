/*
 * Creates the RPC, notification and plain HTTP clients for a session, each built on an HttpClient
 * aimed over HTTPS at the session's ServerInfo host and port unless another endpoint is given.
 * Each public method calls BuildHttpClient with its own accept and user-agent headers. That method
 * sets the base address and a 60-second timeout, and adds a base64 session token header when the
 * session has a token. Non-ephemeral clients share one SocketsHttpHandler owned by the factory,
 * while forwarding clients get a fresh handler. The factory must therefore outlive every shared
 * client, since Dispose releases the shared handler.
 */
using IxvaTro.AccClient.Models;
using IxvaTro.AccClient.Notifications;
using Pb.CmnSys.Notifications;
using IxvaTro.Common.Server;
using System.Net;
using System.Net.Http.Headers;

namespace IxvaTro.AccClient.Client
{
    public sealed class AccClientFactory : IAccClientFactory, IDisposable
    {
        /// <summary>
        /// Accepts gzip and deflate responses and allows one minute to set up a connection; it
        /// builds the shared handler once and a new handler for each ephemeral client.
        /// </summary>
        private static SocketsHttpHandler NewHttpMessageHandler()
        {
            return new SocketsHttpHandler
            {
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
                ConnectTimeout = TimeSpan.FromMinutes(1.0)
            };
        }

        /// <summary>
        /// Handler should remain alive as long as both pooled Http Client are alive.
        /// </summary>
        private readonly SocketsHttpHandler httpMessageHandler = NewHttpMessageHandler();

        /// <summary>
        /// Uses the shared handler and the pbrpc accept header, and also passes the session to
        /// AccRpcClient.
        /// </summary>
        public IAccRpcClient NewRpcClient(IAccSession session)
        {
            return new AccRpcClient
            (
                BuildHttpClient
                (
                    session: session,
                    acceptHeader: "application/vnd.galrarel.pbrpc",
                    userAgentHeader: "PbRpc#/1.0",
                    endpoint: null,
                    ephemeral: false
                ),
                session
            );
        }

        public IAccRpcClient NewForwardingRpcClient(IAccSession localSession, Guid targetServerId)
        {
            // An empty target means no forwarding, so the call falls back to an ordinary RPC
            // client on the shared handler.
            if (targetServerId == Guid.Empty)
            {
                return NewRpcClient(localSession);
            }

            // The forwarding client gets its own handler instead of the shared one.
            var httpClient = BuildHttpClient
                    (
                        session: localSession,
                        acceptHeader: "application/vnd.galrarel.pbrpc",
                        userAgentHeader: "PbRpc#/1.0",
                        endpoint: null,
                        ephemeral: true
                    );

            // These go into DefaultRequestHeaders, so every request from this client carries the
            // target server id, the local client id as source, and one random id made here that
            // stays the same for all of the client's requests; TryAddWithoutValidation returns
            // false instead of throwing when a header can't be added.
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("x-avg-dst-node", targetServerId.ToString());
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("x-avg-src-node", localSession.ClientInfo.ClientId.ToString());
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("x-avg-id", Guid.NewGuid().ToString());

            // The record copy keeps every ServerInfo value except ServerId, which becomes the
            // target, and leaves localSession.ServerInfo unchanged; the base address still comes
            // from the local session, so requests go to the local server.
            var forwardedSession = localSession.ServerInfo with
            {
                ServerId = targetServerId
            };
            return new AccRpcClient(httpClient, localSession, forwardedSession);
        }

        /// <summary>
        /// Uses the shared handler and the notification accept and user-agent headers; unlike the
        /// RPC clients, the session itself is not passed on to the notification client.
        /// </summary>
        public IAccNotificationClient<Notification> NewNotificationClient(IAccSession session)
        {
            return new AccNotificationClient<Notification>
            (
                BuildHttpClient
                (
                    session: session,
                    acceptHeader: "application/vnd.galrarel.pbnotification",
                    userAgentHeader: "PbNotification#/1.0",
                    endpoint: null,
                    ephemeral: false
                )
            );
        }

        /// <summary>
        /// Accepts any content type and uses the shared handler; a non-null endpoint replaces the
        /// session's host and port in the base address.
        /// </summary>
        public IAccHttpClient NewHttpClient(IAccSession session, BasicEndpoint? endpoint = null)
        {
            return BuildHttpClient
            (
                session: session,
                acceptHeader: "*/*",
                userAgentHeader: "MediaClient#/1.0",
                endpoint: endpoint
            );
        }

        private AccHttpClient BuildHttpClient(IAccSession? session, string acceptHeader = "application/vnd.galrarel.pbrpc", string userAgentHeader = "PbRpc#/1.0", BasicEndpoint? endpoint = null, bool ephemeral = false)
        {
            // The session is dereferenced here despite its nullable type, so a null session throws
            // NullReferenceException before any client is built.
            var serverInfo = session!.ServerInfo;

            var httpClient = new AccHttpClient(ephemeral ? NewHttpMessageHandler() : httpMessageHandler, ephemeral)
            {
                Timeout = TimeSpan.FromSeconds(60), //We are going to increase this to 60 seconds since all externals are using this service as a proxy.  This would only be used as a readtimeout for the underlying httpclient.
                BaseAddress = endpoint == null
                    ? new UriBuilder(
                        scheme: Uri.UriSchemeHttps,
                        host: serverInfo.ServerHost,
                        portNumber: serverInfo.ServerPort
                        ).Uri
                    : new UriBuilder(
                        scheme: Uri.UriSchemeHttps,
                        host: endpoint.Host,
                        portNumber: endpoint.BasePort
                        ).Uri
            };

            httpClient.DefaultRequestHeaders.Add("accept", acceptHeader);
            httpClient.DefaultRequestHeaders.Add("user-agent", userAgentHeader);

            var sessionToken = session?.SessionToken;
            // The property pattern skips both a null token and an empty one, so neither sends a
            // session header; otherwise the token bytes go out as base64.
            if (sessionToken is { Count: > 0 })
            {
                var tokenBytes = sessionToken.ToArray();
                httpClient.DefaultRequestHeaders.Add("x-avg-session-token", Convert.ToBase64String(tokenBytes));
            }
            return httpClient;
        }

        /// <summary>
        /// Only the shared handler is released, so clients built on it must not be used after this;
        /// handlers created for ephemeral clients are not touched here.
        /// </summary>
        public void Dispose()
        {
            // Dispose of underlying resources.
            httpMessageHandler.Dispose();
        }
    }
}
