// Stand-in for Simple.OData.Client (not served by the package registry): requests built ahead of
// sending, and their raw responses, for callers that read headers such as ETag.
using Newtonsoft.Json.Linq;

namespace Simple.OData.Client;

/// <summary>
/// Builds an HTTP request from the bound client without sending it: GET to find an entry, the
/// client's update or operation method otherwise. RunAsync sends it and throws for a non-2xx
/// status; a success returns an object owning the response until Dispose, whose ReadAsSingleAsync
/// parses the body into one entry.
/// </summary>
public interface IRequestBuilder<T> where T : class
{
    Task<IClientWithRequest<T>> FindEntryAsync(CancellationToken cancellationToken = default);
    Task<IClientWithRequest<T>> UpdateEntryAsync(CancellationToken cancellationToken = default);
    Task<IClientWithRequest<TResult>> ExecuteActionAsync<TResult>(CancellationToken cancellationToken = default) where TResult : class;
}

public interface IClientWithRequest<T>
{
    HttpRequestMessage RequestMessage { get; }

    /// <summary>Sends the request; a status outside 2xx throws <see cref="WebRequestException"/>.</summary>
    Task<IClientWithResponse<T>> RunAsync(CancellationToken cancellationToken = default);
}

public interface IClientWithResponse<T> : IDisposable
{
    HttpResponseMessage ResponseMessage { get; }

    Task<T?> ReadAsSingleAsync(CancellationToken cancellationToken = default);
}

internal sealed class RequestBuilder<T>(BoundClient<T> client) : IRequestBuilder<T> where T : class
{
    public Task<IClientWithRequest<T>> FindEntryAsync(CancellationToken cancellationToken = default)
        => Task.FromResult<IClientWithRequest<T>>(new ClientWithRequest<T, T>(client, client.CreateRequest(HttpMethod.Get)));

    public Task<IClientWithRequest<T>> UpdateEntryAsync(CancellationToken cancellationToken = default)
        => Task.FromResult<IClientWithRequest<T>>(new ClientWithRequest<T, T>(client, client.CreateRequest(client.MethodForUpdate)));

    public Task<IClientWithRequest<TResult>> ExecuteActionAsync<TResult>(CancellationToken cancellationToken = default) where TResult : class
        => Task.FromResult<IClientWithRequest<TResult>>(new ClientWithRequest<T, TResult>(client, client.CreateRequest(client.MethodForOperation)));
}

internal sealed class ClientWithRequest<T, TResult>(BoundClient<T> client, HttpRequestMessage request) : IClientWithRequest<TResult> where T : class
{
    public HttpRequestMessage RequestMessage => request;

    public async Task<IClientWithResponse<TResult>> RunAsync(CancellationToken cancellationToken = default)
    {
        HttpResponseMessage response = await client.SendAsync(request, cancellationToken).ConfigureAwait(false);
        if (!response.IsSuccessStatusCode)
        {
            using (response)
            {
                throw await WebRequestException.FromResponseAsync(response, cancellationToken).ConfigureAwait(false);
            }
        }
        return new ClientWithResponse<T, TResult>(client, response);
    }
}

internal sealed class ClientWithResponse<T, TResult>(BoundClient<T> client, HttpResponseMessage response) : IClientWithResponse<TResult> where T : class
{
    public HttpResponseMessage ResponseMessage => response;

    public async Task<TResult?> ReadAsSingleAsync(CancellationToken cancellationToken = default)
    {
        string text = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
        JToken? token = ODataJson.Parse(text);
        return client.ReadEntry<TResult>(token);
    }

    public void Dispose() => response.Dispose();
}
