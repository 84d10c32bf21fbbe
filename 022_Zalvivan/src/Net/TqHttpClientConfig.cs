/*
 * Builds the HttpClient used for service calls, or hands back one the caller supplied. A built
 * client wraps either the configured handler or a shared default handler. Authentication sits
 * outside the per-request timeout handler. HttpClient's own timeout is disabled, and the client
 * gets a user agent plus any default headers.
 */
using System.Net.Http.Headers;
using System.Security.Authentication;
using Zalvivan.Net.Client.Http;

namespace Zalvivan.Net
{
    public class TqHttpClientConfig
    {
        internal HttpClient? Client { get; }
        public TqHttpClientConfig(IDictionary<string, string>? defaultHeaders = null, HttpClient? client = null)
        {
            DefaultHeaders = defaultHeaders;
            Client = client;
        }

        public HttpMessageHandler MessageHandler { get; set; }
        public IDictionary<string, string>? DefaultHeaders { get; set; }

        /// <summary>
        /// Shared by every client built without a MessageHandler; it allows only TLS 1.2 and skips
        /// certificate revocation checks.
        /// </summary>
        internal static readonly HttpMessageHandler DefaultHandler = new HttpClientHandler
        {
            CheckCertificateRevocationList = false,
            SslProtocols = SslProtocols.Tls12,
        };

        public HttpClient? CreateHttpClient(ITqAuthenticator? authenticator = null)
        {
            // A supplied client is returned unchanged, ignoring MessageHandler, the authenticator
            // and DefaultHeaders.
            if (Client is not null) return Client;

            var clientHandler = MessageHandler ?? DefaultHandler;

            clientHandler = clientHandler.WithPerRequestTimeoutHandler();
            // The null authenticator adds no auth handler, so unauthenticated endpoints get only
            // the timeout layer.
            if (authenticator is not null and not TqNullAuthenticator)
            {
                clientHandler = new TqHttpAuthHandler(authenticator) {InnerHandler = clientHandler};
            }

            // Passing false keeps the handler alive when this client is disposed, which matters
            // because DefaultHandler is a static instance reused by later clients.
            var httpClient = new HttpClient(clientHandler, false)
            {
                Timeout = global::System.Threading.Timeout.InfiniteTimeSpan
            };

            httpClient.DefaultRequestHeaders.UserAgent.ParseAdd("Zalvivan.Net/1.0.0");
            // Headers.Add throws if a name or value is invalid for request headers.
            DefaultHeaders?
                .ToList()
                .ForEach(kv => { httpClient.DefaultRequestHeaders.Add(kv.Key, kv.Value); });

            return httpClient;
        }
    }
}
