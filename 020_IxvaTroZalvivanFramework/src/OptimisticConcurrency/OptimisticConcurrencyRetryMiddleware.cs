using System.Net;
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Http;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Repository;
using Polly;
using Polly.Retry;

namespace IxvaTro.Zalvivan.Framework.OptimisticConcurrency;

/// <summary>
/// PATCH requests are not idempotent and so we shouldn't *always* retry them -- but the
/// likelihood of an OptimisticConcurrency (a.k.a. "decrement <= 0, but no one decremented")
/// conflict in Gateway zero-to-one or one-to-zero transitions is high enough that the
/// undesirable edge case of a partially-patched resource where we choose to retry the entire
/// request is not as bad as alternatives that leave the resource in an unlocked but "phantom
/// use"-stuck state.
/// I.e.: retrying a PATCH that locked an endpoint after emulating the last well-known Gateway
/// resource getting deleted is better than randomly leaving an endpoint locked until someone
/// manually fiddles with the database.
///
/// This is a *last-ditch effort* to get this to work -- other options were considered and
/// investigated, and while the (PATCH/op/replace) Gateway PromotedEndpointsCount operation is highly
/// likely to conflict, updating the Gateway rarely will!
///
/// This is *THEN WHY*, you may ask, are we enforcing optimistic concurrency, which shouldn't trip
/// in the first place...
/// Because we *have* to lie to Clients -- the ones that are patching the PromotedEndpointsCount
/// themselves (ie: Pods, most of the time), but also for ScaleSet.ScaleSets updates --
/// to make sure TOO-PERMISSIVE data doesn't get written... to make us automatically lie on the
/// robust side of behavior.
/// </summary>
/// <remarks>
/// NOTE: This is v1-specific logic because we serialized JsonPatch requests in v2 to avoid this
/// artifact of zalvivan-v1-on-MSSQL
/// </remarks>
internal class OptimisticConcurrencyRetryMiddleware
{
    /// <summary>
    /// Three retries means the downstream pipeline runs at most four times, with no delay between
    /// tries. Each failure is logged as a warning with its count before the next try. If the last
    /// try fails, the exception propagates.
    /// </summary>
    private static readonly AsyncRetryPolicy RetryPolicy =
        Policy
            .Handle<OptimisticConcurrencyFailedException>()
            .RetryAsync(retryCount: 3,
                onRetry: (ex, count) =>
                    VmsLogger.Logger(typeof(OptimisticConcurrencyRetryMiddleware), nameof(RetryPolicy), 21).Warning(ex,
                        "Optimistic concurrency failed {Count} time(s); retrying automatically.", count)
            );

    private readonly RequestDelegate next;

    public OptimisticConcurrencyRetryMiddleware(RequestDelegate next)
    {
        this.next = next;
    }

    public async Task Invoke(HttpContext httpContext)
    {
        // request.CanSeek is false because we wrap the socket-based stream in HttpContext.Request.Body in a ...stream... to convert socket streams to seekable streams
        Guard.Against.Null(httpContext);
        // GET requests skip the retry path. So do bodies of 1,000,000 bytes or more and requests
        // with no Content-Length, because a null length does not match the relational pattern.
        if (httpContext.Request is { Method: not WebRequestMethods.Http.Get, ContentLength: < 1000000 } request)
        {
            // Buffering lets the body be read again on every attempt. Since the length is below
            // the threshold, the body is held in memory rather than written to a temporary file.
            httpContext.Request.EnableBuffering(bufferThreshold: 1000000);
            await RetryPolicy.ExecuteAsync(async () =>
            {
                // Rewind before every attempt, including the first, so each try reads the full
                // body that an earlier try consumed.
                httpContext.Request.Body.Position = 0;
                await this.next(httpContext).ConfigureAwait(false);
            }).ConfigureAwait(false);
        }
        else
        {
            await this.next(httpContext).ConfigureAwait(false);
        }
    }
}
