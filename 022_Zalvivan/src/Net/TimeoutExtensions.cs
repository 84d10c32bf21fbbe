/*
 * Carries a per-request timeout from the OData fluent API to the HTTP layer as a request header,
 * and ensures a handler chain contains an HttpTimeoutHandler. The header holds a number of seconds
 * or the word disabled. GetTimeout turns it back into a TimeSpan: sixty seconds when the header is
 * absent, infinite when it reads disabled, otherwise the parsed seconds.
 */
using Simple.OData.Client;
using System.Globalization;
using System.Linq;
using Zalvivan.Net.Client.Http.Timeout;
using Ardalis.GuardClauses;
using System.Threading;

namespace Zalvivan.Net
{
    public static class TimeoutExtensions
    {
        private static TimeSpan DefaultTimeout { get; } = TimeSpan.FromSeconds(60);

        private const string DisabledTimeoutValue = "disabled";
        internal const string TimeoutPropertyKey = "RequestTimeout";

        //// Fluent API for ODataClient - set timeout for each request
        public static IBoundClient<T> WithTimeout<T>(this IBoundClient<T> request, int timeout) where T : class
            => request.WithHeader(TimeoutPropertyKey, timeout.ToString(CultureInfo.InvariantCulture));

        public static IBoundClient<T> DisableTimeout<T>(this IBoundClient<T> request) where T : class
            => request.WithHeader(TimeoutPropertyKey, DisabledTimeoutValue);


        ///// Fluent API for RequestMessageInvoker - set timeout for each request
        internal static void DisableTimeout(this HttpRequestMessage request)
        {
            // Uses Headers.Add, so calling this on a request that already has the header adds a
            // second value; GetTimeout reads only the first.
            request.Headers.Add(TimeoutPropertyKey, DisabledTimeoutValue);
        }

        // measured in seconds
        internal static TimeSpan GetTimeout(this HttpRequestMessage request)
        {
            Guard.Against.Null(request, nameof(request));
            string? timeoutHeaderValue = null;

            if (request.Headers.TryGetValues(TimeoutPropertyKey, out var values))
            {
                // If the header was added several times, only its first value counts.
                timeoutHeaderValue = values.FirstOrDefault();
            }

            TimeSpan timeout;

            if (timeoutHeaderValue is null)
            {
                timeout = DefaultTimeout;
            }
            else if (string.Equals(timeoutHeaderValue, DisabledTimeoutValue))
            {
				timeout = global::System.Threading.Timeout.InfiniteTimeSpan;
			}
            else
            {
                // Parsed as seconds, so 30 gives thirty seconds and 1.5 gives 1.5 seconds; a
                // non-numeric value throws FormatException.
                timeout = TimeSpan.FromSeconds(double.Parse(timeoutHeaderValue, CultureInfo.InvariantCulture));
            }

            return timeout;
        }

        public static HttpMessageHandler WithPerRequestTimeoutHandler(this HttpMessageHandler inner)
        {
            // Searches the whole chain first, so an already wrapped handler does not get a second
            // timeout handler.
            return inner.HasTimeoutsEnabled() ? inner : new HttpTimeoutHandler { InnerHandler = inner };
        }

        /// <summary>
        /// Follows DelegatingHandler.InnerHandler links until it meets an HttpTimeoutHandler or a
        /// non-delegating handler; a null inner handler matches no case and yields false.
        /// </summary>
        private static bool HasTimeoutsEnabled(this HttpMessageHandler handler)
        {
            switch (handler)
            {
                case (HttpTimeoutHandler _):
                    return true;

                case (DelegatingHandler delegatingHandler):
                    return HasTimeoutsEnabled(delegatingHandler.InnerHandler);
            }

            return false;
        }
    }
}
