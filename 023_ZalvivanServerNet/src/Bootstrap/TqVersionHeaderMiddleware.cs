/*
 * Middleware that adds an X-Zalvivan-Net-Version response header to each request and then passes
 * control to the next delegate in the pipeline.
 */
using System.Reflection;
using Microsoft.AspNetCore.Http;
using Zalvivan.V1;

namespace Zalvivan.Server.Net.Bootstrap
{
    internal sealed class TqVersionHeaderMiddleware
    {
        /// <summary>
        /// This is the file version of the assembly holding Resource, read once when the type is
        /// initialized.
        /// </summary>
        private static readonly string Version = typeof(Resource).Assembly.GetCustomAttribute<AssemblyFileVersionAttribute>()!.Version;

        private readonly RequestDelegate next;

        public TqVersionHeaderMiddleware(RequestDelegate next)
        {
            this.next = next;
        }

        public Task InvokeAsync(HttpContext context)
        {
            context.Response.Headers["X-Zalvivan-Net-Version"] = Version;
            return next.Invoke(context);
        }
    }
}
