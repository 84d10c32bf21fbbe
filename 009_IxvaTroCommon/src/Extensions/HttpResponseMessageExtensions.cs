using Ardalis.GuardClauses;
using IxvaTro.Common.Serialization;

namespace IxvaTro.Common.Extensions;

/// <summary>
/// Extension methods on <see cref="HttpResponseMessage"/>.
/// </summary>
public static class HttpResponseMessageExtensions
{
    /// <summary>
    /// A more concise version of HttpResponseMessage.Content.ReadAsStringAsync().
    /// </summary>
    ///
    /// <param name="response">Source object</param>
    ///
    /// <returns>Content string, or default(string)</returns>
    public static async Task<string> ReadAsStringAsync(this HttpResponseMessage response)
    {
        Guard.Against.Null(response);
        // Content is the caller's to dispose along with the response.
        return await response.Content.ReadAsStringAsync()
                             .ConfigureAwait(false);
    }

    /// <summary>
    /// Reads the content string and deserializes it to typed object using JSON.NET.
    /// </summary>
    ///
    /// <typeparam name="T">Type to deserialize to</typeparam>
    /// <param name="response">The <see cref="HttpResponseMessage"/> to work with</param>
    ///
    /// <returns>Content string as <typeparamref name="T"/>.</returns>
    ///
    /// <exception cref="JsonSerializationException">Cannot serialize object.</exception>
    public static async Task<T> ReadAsObjectAsync<T>(this HttpResponseMessage response)
    {
        Guard.Against.Null(response);
        // An empty or invalid body makes deserialization fail or give a default result, depending
        // on the serializer.
        return JsonSerialization.Deserialize<T>(await response.ReadAsStringAsync()
                                                              .ConfigureAwait(false));
    }

    /// <summary>
    /// Returns the size of the content in bytes specified in 'content-length' header (<see cref="System.Net.Http.Headers.HttpContentHeaders.ContentLength" />).
    /// </summary>
    ///
    /// <remarks>
    /// If the HTTP response was initiated by <see cref="System.Net.Http.HttpClient.GetAsync(Uri)">GET</see> request, you need to use <see cref="System.Net.Http.HttpClient.SendAsync(HttpRequestMessage, HttpCompletionOption)" /> with <see cref="HttpCompletionOption.ResponseHeadersRead" />
    /// when constructing the <see cref="HttpResponseMessage"/>, otherwise the `Content-Length` will always return actual response size.
    /// </remarks>
    ///
    /// <param name="response">A value, this method extends.</param>
    /// <returns>Size of response.</returns>
    public static long GetResponseSize(this HttpResponseMessage response)
    {
        Guard.Against.Null(response);
        var size = 0L;

        // A missing Content or Content-Length header is reported as size 0.
        if (response.Content != null)
        {
            size = response.Content.Headers.ContentLength ?? size;
        }

        return size;
    }
}
