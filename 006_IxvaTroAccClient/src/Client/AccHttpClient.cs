/*
 * Adapts HttpClient to IAccHttpClient, so code written against the interface can be handed either
 * this client or a substitute. The handler and the flag for disposing it with the client pass
 * straight to the HttpClient constructor.
 */
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using IxvaTro.AccClient.Constants;

namespace IxvaTro.AccClient.Client {
    internal class AccHttpClient : HttpClient, IAccHttpClient {
        public AccHttpClient(HttpMessageHandler handler, bool disposeHandler) : base(handler, disposeHandler) { }
        /// <summary>
        /// These are explicit interface implementations, reachable only through IAccHttpClient.
        /// Each unqualified call binds to HttpClient's own overload, not back to the interface, so
        /// none of them recurse.
        /// </summary>
        Task<HttpResponseMessage> IAccHttpClient.PostAsync(string requestUri, HttpContent content,
            CancellationToken cancellationToken) =>
            PostAsync(requestUri, content, cancellationToken);

        Task<HttpResponseMessage> IAccHttpClient.GetAsync(string requestUri, HttpCompletionOption completionOption,
            CancellationToken cancellationToken) =>
            GetAsync(requestUri, completionOption, cancellationToken);

        Task<Stream> IAccHttpClient.GetStreamAsync(string requestUri, CancellationToken cancellationToken) =>
            GetStreamAsync(requestUri, cancellationToken);
    }
}
