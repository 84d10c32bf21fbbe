/*
 * Abstract base for method attributes that check a request's HttpContext and may hand the request
 * to another cluster node; subclasses implement both steps.
 */
using Microsoft.AspNetCore.Http;

namespace IxvaTro.Zalvivan.Common.Controller;

[AttributeUsage(AttributeTargets.Method)]
public abstract class ClusterRedirectionAttribute : Attribute
{
    public abstract void ValidateContext(HttpContext context);

    /// <summary>
    /// Redirect the output to the correct node, eventually
    /// </summary>
    public abstract bool RedirectEventually(HttpContext context, IServiceProvider serviceProvider);
}
