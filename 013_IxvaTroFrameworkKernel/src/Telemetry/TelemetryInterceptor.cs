using System.Diagnostics;
using Castle.DynamicProxy;

namespace IxvaTro.Framework.Kernel.Telemetry;

/// <summary>
/// Traces each call on a component registered with AutoTelemetry: an activity named
/// "Type.Method" from the service's ActivitySource (IxvaTro.Common.Tracing.Telemetry) spans the
/// call, including the awaited part of async methods, and a thrown exception marks it failed.
/// Without a configured service name, or with no listener, calls go straight through.
/// </summary>
public sealed class TelemetryInterceptor : AsyncInterceptorBase
{
    protected override async Task InterceptAsync(IInvocation invocation, IInvocationProceedInfo proceedInfo, Func<IInvocation, IInvocationProceedInfo, Task> proceed)
    {
        using var activity = StartActivity(invocation);
        try
        {
            await proceed(invocation, proceedInfo).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            activity?.SetStatus(ActivityStatusCode.Error, ex.Message);
            throw;
        }
    }

    protected override async Task<TResult> InterceptAsync<TResult>(IInvocation invocation, IInvocationProceedInfo proceedInfo, Func<IInvocation, IInvocationProceedInfo, Task<TResult>> proceed)
    {
        using var activity = StartActivity(invocation);
        try
        {
            return await proceed(invocation, proceedInfo).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            activity?.SetStatus(ActivityStatusCode.Error, ex.Message);
            throw;
        }
    }

    private static Activity? StartActivity(IInvocation invocation) =>
        IxvaTro.Common.Tracing.Telemetry.Source?.StartActivity(
            $"{(invocation.TargetType ?? invocation.Method.DeclaringType)?.Name}.{invocation.Method.Name}");
}
