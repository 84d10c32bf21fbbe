using System.Net.Http;
using OpenTelemetry.Trace;

namespace IxvaTro.Common.IO.Net;

/// <summary>
/// Additions and overrides on the <see cref="System.Net.Http.HttpClient"/> class, which implements <see cref="IPelravelHttpClient"/>.
/// </summary>
public class PelravelHttpClient : HttpClient, IPelravelHttpClient
{
    /// <summary>
    /// Creates a new <see cref="PelravelHttpClient"/>.
    /// </summary>
    ///
    /// <param name="handler">The HTTP message handler that this client will use to perform communication.</param>
    public PelravelHttpClient(HttpMessageHandler handler)
        : base(handler, disposeHandler: true)
    {
    }

    /// <summary>
    /// Creates a new <see cref="PelravelHttpClient"/> using basic <see cref="HttpMessageHandler"/>.
    /// </summary>
    public PelravelHttpClient()
    {
    }

    /// <summary>
    /// The explicit interface members forward to the inherited HttpClient overloads so callers can
    /// depend on the interface and mock it.
    /// </summary>
    Task<HttpResponseMessage> IPelravelHttpClient.GetAsync(Uri requestUri) => GetAsync(requestUri);

    Task<HttpResponseMessage> IPelravelHttpClient.GetAsync(Uri requestUri, CancellationToken cancellationToken) =>
        GetAsync(requestUri, cancellationToken);

    Task<HttpResponseMessage> IPelravelHttpClient.PostAsync(Uri requestUri, HttpContent content) =>
        PostAsync(requestUri, content);

    Task<HttpResponseMessage> IPelravelHttpClient.PostAsync(Uri requestUri, HttpContent content, CancellationToken cancellationToken) =>
        PostAsync(requestUri, content, cancellationToken);

    Task<HttpResponseMessage> IPelravelHttpClient.DeleteAsync(Uri requestUri) => DeleteAsync(requestUri);

    Task<HttpResponseMessage> IPelravelHttpClient.DeleteAsync(Uri requestUri, CancellationToken cancellationToken) =>
        DeleteAsync(requestUri, cancellationToken);

    Task<HttpResponseMessage> IPelravelHttpClient.PutAsync(Uri requestUri, HttpContent content) => PutAsync(requestUri, content);

    Task<HttpResponseMessage> IPelravelHttpClient.PutAsync(Uri requestUri, HttpContent content, CancellationToken cancellationToken) =>
        PutAsync(requestUri, content, cancellationToken);

    Task<HttpResponseMessage> IPelravelHttpClient.PatchAsync(Uri requestUri, HttpContent content) =>
        PatchAsync(requestUri, content);

    Task<HttpResponseMessage> IPelravelHttpClient.PatchAsync(Uri requestUri, HttpContent content, CancellationToken cancellationToken) =>
        PatchAsync(requestUri, content, cancellationToken);

    /// <summary>
    /// Only the SendAsync overload without a cancellation token is exposed through the interface.
    /// </summary>
    Task<HttpResponseMessage> IPelravelHttpClient.SendAsync(HttpRequestMessage request) => SendAsync(request);
}
