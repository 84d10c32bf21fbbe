/*
 * Narrows HttpClient to a post, a get with a completion option, and a stream get. AccHttpClient
 * implements it by forwarding, and AccRpcClient disposes it when it is disposed itself.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace IxvaTro.AccClient.Client {
    public interface IAccHttpClient : IDisposable {
        Task<HttpResponseMessage> PostAsync(string requestUri, HttpContent content,
            CancellationToken cancellationToken);

        Task<HttpResponseMessage> GetAsync(string requestUri, HttpCompletionOption completionOption,
            CancellationToken cancellationToken);

        Task<Stream> GetStreamAsync(string requestUri, CancellationToken cancellationToken);
    }
}
