namespace Zalvivan.Net.Client.Http.Timeout;

/// <summary>
/// Applies the per-request timeout carried in the request's timeout header (see
/// <see cref="TimeoutExtensions"/>); a request that runs past it fails with
/// <see cref="TimeoutException"/>, while the caller's own cancellation stays a cancellation.
/// </summary>
public class HttpTimeoutHandler : DelegatingHandler
{
    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        TimeSpan timeout = request.GetTimeout();
        // The header only steers this handler; it is not sent to the server.
        request.Headers.Remove(TimeoutExtensions.TimeoutPropertyKey);

        using var timeoutSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
        if (timeout != global::System.Threading.Timeout.InfiniteTimeSpan)
        {
            timeoutSource.CancelAfter(timeout);
        }

        try
        {
            return await base.SendAsync(request, timeoutSource.Token).ConfigureAwait(false);
        }
        catch (OperationCanceledException e) when (!cancellationToken.IsCancellationRequested)
        {
            throw new TimeoutException($"The request to {request.RequestUri} timed out after {timeout}.", e);
        }
    }
}
