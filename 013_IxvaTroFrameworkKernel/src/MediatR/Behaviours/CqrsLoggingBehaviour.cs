using System.Diagnostics;
using Ardalis.GuardClauses;
using MediatR;
using IxvaTro.Common.Logging;

namespace IxvaTro.Framework.Kernel.MediatR.Behaviours;

/// <summary>
/// A MediatR pipeline step that logs the start and end of each request, with elapsed time, and logs
/// any exception before rethrowing it.
/// </summary>
public class CqrsLoggingBehaviour<TRequest, TResponse> : IPipelineBehavior<TRequest, TResponse>
{
    public const string StartRequestTemplate = "Starting Handling of Request {Request}";
    public const string EndRequestTemplate = "End Handling of Request {Request}; Execution time={ExecutionTime}ms";
    public const string ExceptionInRequestHandlingTemplate = "Exception thrown during handle of Request {Request}; Exception {Exception}";

    public async Task<TResponse> Handle(TRequest? request,
        RequestHandlerDelegate<TResponse>? next,
        CancellationToken cancellationToken)
    {
        Guard.Against.Null(next);

        var requestName = request?.GetType().Name ?? string.Empty;
        // A fresh id per call lets the start, exception and end lines of one request be matched.
        // For a request of type GetItems, the phrase reads "GetItems [<guid>]".
        var requestId = Guid.NewGuid().ToString();
        var timer = Stopwatch.StartNew();

        var fullRequestPhrase = requestName + $" [{requestId}]";

        VmsLogger.Logger(this).Information(CqrsLoggingBehaviour<TRequest, TResponse>.StartRequestTemplate, fullRequestPhrase);

        try
        {
            var response = await next().ConfigureAwait(false);
            return response;
        }
        catch (Exception ex)
        {
            // Only the exception message is logged, at Information level. The bare throw rethrows
            // the original exception with its stack trace intact.
            VmsLogger.Logger(this).Information(CqrsLoggingBehaviour<TRequest, TResponse>.ExceptionInRequestHandlingTemplate, fullRequestPhrase, ex.Message);
            throw;
        }
        finally
        {
            // Running in finally means the end line and elapsed milliseconds are logged after both
            // success and failure.
            VmsLogger.Logger(this).Information(CqrsLoggingBehaviour<TRequest, TResponse>.EndRequestTemplate, fullRequestPhrase, timer.ElapsedMilliseconds);
        }
    }
}
