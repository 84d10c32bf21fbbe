/*
 * Catches exceptions thrown further down the ASP.NET Core pipeline and turns them into a JSON
 * Error body with an HTTP status. A serialization failure becomes 400 with an invalid-input code.
 * A ZalvivanException supplies its own code, field and status. Any other exception is offered to
 * each registered translator in turn, and falls back to 500 with a generic code if none accepts
 * it. The shared helper logs 500s as errors and records them on the current trace activity, and
 * logs other statuses at debug level. It writes no body once the response has started.
 */
using System.Diagnostics;
using System.Net;
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Zalvivan.Common;
using Newtonsoft.Json;
using OpenTelemetry.Trace;
using Zalvivan.Net;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Framework
{
    public class ZalvivanExceptionHandlerMiddleware
    {
        private readonly RequestDelegate _next;

        public ZalvivanExceptionHandlerMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        public async Task Invoke(HttpContext httpContext)
        {
            Guard.Against.Null(httpContext, nameof(httpContext));
            try
            {
                // Only exceptions from the middleware and endpoints that come after this one reach
                // the catch blocks below.
                await _next(httpContext).ConfigureAwait(false);
            }
            catch (TqSerializationException ex)
            {
                Error errorObject = new()
                {
                    Message  = ex.Message,
                    CodeEnum = ZalvivanCode.InvalidInput,
                };
                await HandleExceptionAsync(ex, httpContext, errorObject, HttpStatusCode.BadRequest)
                   .ConfigureAwait(false);
            }
            catch (ZalvivanException ex)
            {
                Error errorObject = new()
                {
                    Message  = ex.Message,
                    CodeEnum = ex.ErrorCode,
                    Field    = ex.Field,
                };
                await HandleExceptionAsync(ex, httpContext, errorObject, ex.StatusCode)
                   .ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // Translators are resolved from the request's service scope. The first whose
                // TryTranslate returns true decides the body and status and ends the search, so
                // their order matters when more than one could match.
                IEnumerable<IExceptionTranslator> translators = httpContext.RequestServices.GetServices<IExceptionTranslator>();
                foreach (IExceptionTranslator translator in translators)
                {
                    if (translator.TryTranslate(ex, out Error? errorObject, out HttpStatusCode statusCode))
                    {
                        await HandleExceptionAsync(ex, httpContext, errorObject, statusCode)
                           .ConfigureAwait(false);
                        return;
                    }
                }

                // Reached when no translator is registered or none accepted the exception.
                Error defaultErrorObject = new()
                {
                    Message  = ex.Message,
                    CodeEnum = ZalvivanCode.GenericError,
                };
                await HandleExceptionAsync(ex, httpContext, defaultErrorObject, HttpStatusCode.InternalServerError)
                   .ConfigureAwait(false);
            }
        }

        private Task HandleExceptionAsync(Exception exception, HttpContext httpContext, Error errorObject, HttpStatusCode statusCode)
        {
            // Only a 500 is logged as an error and recorded on the trace, including a 500 chosen
            // by a translator. Statuses such as 400 go to debug logging only.
            if (statusCode == HttpStatusCode.InternalServerError)
            {
                Activity.Current?.RecordException(exception);
                this.Logger().Error(exception, "Exception during {Method} {Uri}", httpContext.Request.Method, httpContext.Request.GetDisplayUrl());
            }
            else
            {
                this.Logger().Debug(exception, "Exception during {Method} {Uri}: {Error}", httpContext.Request.Method, httpContext.Request.GetDisplayUrl(), errorObject);
            }

            // Once the response has started, its headers are already sent, so the status and
            // content type can no longer change. The exception is only logged.
            if (httpContext.Response.HasStarted)
            {
                // If response has started, attempt to write error data won't work.
                return Task.CompletedTask;
            }

            httpContext.Response.ContentType = "application/json";
            httpContext.Response.StatusCode  = (int) statusCode;

            // Json.NET's default settings are used, so the property names come from the Error type
            // as declared.
            string jsonError = JsonConvert.SerializeObject(errorObject);

            return httpContext.Response.WriteAsync(jsonError);
        }
    }
}
