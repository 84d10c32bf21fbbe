/*
 * Extends Simple.OData.Client bound clients with List-typed navigation, live-update subscription
 * query options, error conversion and a short-lived response cache. The cached find methods all go
 * through CacheableRequestAsync. It builds a key from the owning TqClient's instance ID, the
 * result type name, the request's command text and any annotated URI query. It then either returns
 * a stored result or runs the request and stores the result for sixty seconds. The cache is one
 * static MemoryCache shared by every client, so the instance ID in the key is what keeps clients
 * apart. Feed annotations are copied in and out through a non-public CopyFrom method reached by
 * reflection.
 */
using IdentityModel.Client;
using Microsoft.Extensions.Caching.Memory;
using Simple.OData.Client;
using System.Globalization;
using System.Linq.Expressions;
using System.Net.Http.Headers;
using System.Reflection;
using Zalvivan.V1;

namespace Zalvivan.Net
{
    public static class SimpleODataClientExtensions
    {
        /// <summary>
        /// Static, so entries outlive any single client; GetCacheCount ignores its argument and
        /// returns the total across all clients.
        /// </summary>
        private static readonly MemoryCache MemoryCache = new(new MemoryCacheOptions());
        private const int CacheTimeoutSeconds = 60;

        /// <summary>
        /// This is a shorthand for NavigateTo() that allows us to use a strongly typed List instead of
        /// the Simple.OData.Client's IList type. 
        /// <para>
        /// IFluentClient.NavigateTo(Expression&lt;Func&lt;TEntity, IList&lt;TOther&gt;&gt;&gt; 
        /// This extension method gets around this problem with some expressive conversions.
        /// </para>
        /// </summary>
        /// <typeparam name="TOther"></typeparam>
        /// <typeparam name="TFirst"></typeparam>
        /// <param name="boundClient"></param>
        /// <param name="expr"></param>
        /// <returns></returns>
        public static IBoundClient<TOther> NavigateToList<TOther, TFirst>(this IBoundClient<TFirst> boundClient, Expression<Func<TFirst, List<TOther>>> expr) where TOther : class where TFirst : class
        {
            // Wraps the body in a cast to IList<TOther> and rebuilds the lambda with the original
            // parameter, giving NavigateTo the expression shape it accepts while callers keep a
            // List-typed property.
            Expression<Func<TFirst, IList<TOther>>> expr2 = (Expression<Func<TFirst, IList<TOther>>>)Expression.Lambda(Expression.Convert(expr.Body, typeof(IList<TOther>)), expr.Parameters);
            return boundClient.NavigateTo(expr2);
        }

        /// <summary>
        /// Subscribe to live update on read access.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="client"></param>
        /// <param name="channelId"></param>
        /// <param name="subscriptionId"></param>
        /// <returns></returns>
        public static IBoundClient<T> Subscribe<T>(this IBoundClient<T> client, string channelId, string subscriptionId) where T : class
        {
            // Sent as a custom query option; for example, channel c1 and subscription s1 give
            // _sub=c1,s1.
            return client.QueryOptions($"_sub={channelId},{subscriptionId}");
        }

        /// <summary>
        /// Subscribe to live update on read access with time based rate limiting.
        /// </summary>
        /// <param name="rateLimit">Maximum number of update notifications to be reaceived (Cap 1500)</param>
        /// <param name="rateWindow">Counter window in second (Cap 1200)</param>
        /// <returns></returns>
        public static IBoundClient<T> Subscribe<T>(this IBoundClient<T> client, string channelId, string subscriptionId, int rateLimit, int rateWindow) where T : class
        {
            // Invariant culture keeps the numbers free of locale formatting; for example, 100 and
            // 60 give _sub=c1,s1,100,60.
            return client.QueryOptions($"_sub={channelId},{subscriptionId},{rateLimit.ToString(CultureInfo.InvariantCulture)},{rateWindow.ToString(CultureInfo.InvariantCulture)}");
        }

        public static Error ToError(this WebRequestException exception)
        {
            try
            {
                // If the response body cannot be deserialized into an Error for any reason, the
                // catch below builds an Unprocessable error carrying the HTTP reason phrase
                // instead.
                var error = ZalvivanSerializer.Deserialize<Error>(exception.Response);
                return error;
            }
            catch
            {
                return new Error()
                {
                    CodeEnum = ZalvivanCode.Unprocessable,
                    Message = exception.ReasonPhrase,
                };
            }
        }

        public static async Task<T?> CachedFindEntryAsync<T>(this IBoundClient<T> client, bool noCache = false) where T : class // same as ODataClient
        {
            // The lambda runs only on a cache miss or when noCache is true.
            return await CacheableRequestAsync(client, async () => await client.FindEntryAsync(), noCache)
                .ConfigureAwait(continueOnCapturedContext: false);
        }

        public static async Task<IEnumerable<T>?> CachedFindEntriesAsync<T>(this IBoundClient<T> client, bool noCache = false) where T : class // same as ODataClient
        {
            return await CacheableRequestAsync(client, async () => await client.FindEntriesAsync(), noCache)
                .ConfigureAwait(continueOnCapturedContext: false);
        }

        public static async Task<IEnumerable<T>?> CachedFindEntriesAsync<T>(this IBoundClient<T> client, ODataFeedAnnotations annotations, bool noCache = false) where T : class // same as ODataClient
        {
            // Passing the annotations lets a cache hit restore the stored paging data into the
            // caller's object.
            return await CacheableRequestAsync(client, async () => await client.FindEntriesAsync(annotations),
                    noCache, annotations: annotations)
                .ConfigureAwait(continueOnCapturedContext: false);
        }

        public static async Task<IEnumerable<T>?> CachedFindEntriesAsync<T>(this IBoundClient<T> client, Uri annotatedUri, ODataFeedAnnotations annotations, bool noCache = false) where T : class // same as ODataClient
        {
            // The annotated URI's query becomes part of the key, so each page of a feed is cached
            // separately.
            return await CacheableRequestAsync(client, async () => await client.FindEntriesAsync(annotatedUri, annotations), noCache,
                    annotatedUri: annotatedUri, annotations: annotations)
                .ConfigureAwait(continueOnCapturedContext: false);
        }

        internal static int GetCacheCount(this TqClient client)
        {
            return MemoryCache.Count;
        }

        private static string GetRequestKey<T, TCacheEntry>(IBoundClient<T> client, Uri? annotatedUri) where T : class where TCacheEntry : class
        {
            // Reads the bound client's private _client field by reflection; if it is missing or
            // does not hold a TqClient, this throws rather than building a key that could be
            // shared across clients.
            var clientField = client.GetType().GetField("_client", BindingFlags.Instance | BindingFlags.NonPublic);
            if (clientField == default(FieldInfo)) throw new InvalidOperationException($"Caching error, couldn't find the field '_client'");

            var tqClient = clientField.GetValue(client) as TqClient;
            var clientInstanceId = tqClient?.InstanceID.ToString() ?? null;
            if (clientInstanceId is null) throw new InvalidOperationException($"Caching error, couldn't get {nameof(TqClient)} instance ID");

            // Blocks on the async command text through Task.Run so this synchronous method can put
            // the request text into the key.
            var requestCommands = Task.Run<string>(async () => await client.GetCommandTextAsync().ConfigureAwait(false)).Result;
            // Parts are joined without separators; for example, a list request has type name
            // IEnumerable`1 and command text Products?$top=10, and a query such as ?$skip=10 is
            // appended after them.
            var key = $"{clientInstanceId}{typeof(TCacheEntry).Name}{requestCommands}{annotatedUri?.Query}";

            return key;
        }

        private static async Task<TCacheEntry?> CacheableRequestAsync<T, TCacheEntry>(IBoundClient<T> client, Func<Task<TCacheEntry?>> request, bool noCache, Uri? annotatedUri = null, ODataFeedAnnotations? annotations = null) where T : class where TCacheEntry : class
        {
            string requestKey = GetRequestKey<T, TCacheEntry>(client, annotatedUri);

            // A hit counts only when caching is allowed and, if the caller passed annotations, the
            // stored entry has annotations to restore; entries stored without annotations hold
            // null there.
            if (!noCache && MemoryCache.TryGetValue(requestKey, out Cacheable<TCacheEntry> cachedEntry)
                && (annotations is null || cachedEntry.Annotations is not null)) // don't use cache if noCache argument is requested for this request
            {
                // Copies the stored annotations into the caller's object; when the caller passed
                // none, this returns null and does nothing.
                CopyAnnotations(annotations, cachedEntry.Annotations);
                return cachedEntry.Entry;
            }

            // Reached on a miss or when noCache is set; the result then overwrites any entry under
            // the same key, so noCache still refreshes the cache.
            var entry = await request().ConfigureAwait(false);

            // The annotations are copied after the request has filled them, so later changes to
            // the caller's object do not alter the stored copy; null results are cached too.
            cachedEntry = new Cacheable<TCacheEntry>
            {
                Entry = entry,
                Annotations = CopyAnnotations(new ODataFeedAnnotations(), annotations)
            };
            // Absolute expiry sixty seconds from now, by the local clock.
            MemoryCache.Set(requestKey, cachedEntry, DateTime.Now.AddSeconds(CacheTimeoutSeconds));
            return cachedEntry.Entry;
        }

        private static ODataFeedAnnotations CopyAnnotations(ODataFeedAnnotations to, ODataFeedAnnotations from)
        {
            // Returns null when either side is missing; hits ignore the return value, while misses
            // store it.
            if (to is null || from is null) return default(ODataFeedAnnotations);
            typeof(Simple.OData.Client.ODataFeedAnnotations).GetMethod("CopyFrom", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(to, new object[] {from});
            return to;
        }

        /// <summary>
        /// Holds one cached result together with the feed annotations that came with it.
        /// </summary>
        private struct Cacheable<TCacheEntry> where TCacheEntry : class
        {
            public TCacheEntry? Entry;
            public ODataFeedAnnotations Annotations;
        }
    }
}
