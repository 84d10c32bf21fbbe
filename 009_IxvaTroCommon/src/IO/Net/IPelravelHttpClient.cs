/*
 * Every call with content or a URI comes in a pair, with and without a CancellationToken. The
 * interface extends IDisposable, so whoever owns an instance disposes it.
 */
namespace IxvaTro.Common.IO.Net;

/// <summary>
/// The HTTP calls of <see cref="PelravelHttpClient"/>, so callers can depend on the interface and mock it.
/// </summary>
public interface IPelravelHttpClient : IDisposable
{
    Task<HttpResponseMessage> GetAsync(Uri requestUri);
    Task<HttpResponseMessage> GetAsync(Uri requestUri, CancellationToken cancellationToken);
    Task<HttpResponseMessage> PostAsync(Uri requestUri, HttpContent content);
    Task<HttpResponseMessage> PostAsync(Uri requestUri, HttpContent content, CancellationToken cancellationToken);
    Task<HttpResponseMessage> DeleteAsync(Uri requestUri);
    Task<HttpResponseMessage> DeleteAsync(Uri requestUri, CancellationToken cancellationToken);
    Task<HttpResponseMessage> PutAsync(Uri requestUri, HttpContent content);
    Task<HttpResponseMessage> PutAsync(Uri requestUri, HttpContent content, CancellationToken cancellationToken);
    Task<HttpResponseMessage> PatchAsync(Uri requestUri, HttpContent content);
    Task<HttpResponseMessage> PatchAsync(Uri requestUri, HttpContent content, CancellationToken cancellationToken);
    /// <summary>
    /// Takes a fully built request for cases the verb methods do not cover, and has no
    /// CancellationToken overload.
    /// </summary>
    Task<HttpResponseMessage> SendAsync(HttpRequestMessage request);
}
