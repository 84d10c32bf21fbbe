using Microsoft.AspNetCore.OData.Abstracts;
using Microsoft.OData;
using Microsoft.OData.UriParser;

namespace Zalvivan.Server.Net.Controllers
{
    /// <summary>
    /// Extensions for the OData abstraction.
    /// </summary>
    public static class ODataFeatureExtensions
    {
        /// <summary>
        /// Gets the last key from the given URL.
        /// </summary>
        /// <typeparam name="TKey">The type of the key to get (might be a <see langword="string"/>).</typeparam>
        /// <param name="feature">The OData feature to use to resolve the URL.</param>
        /// <param name="uri">The URL to resolve.</param>
        /// <returns>The last key in the OData path.</returns>
        public static TKey GetLastKeyFromUri<TKey>(this IODataFeature feature, Uri uri)
        {
            // Throws if the URL contains no key segment, because Last needs at least one element.
            return feature.GetKeysFromUri<TKey>(uri).Last();
        }

        /// <summary>
        /// Gets all the keys from the URL.
        /// </summary>
        /// <typeparam name="TKey">The type of the key to get (might be a <see langword="string"/>).</typeparam>
        /// <param name="feature">The OData feature to use to resolve the URL.</param>
        /// <param name="uri">The URL to parse the keys out of.</param>
        /// <returns>The keys present in the path.</returns>
        public static IEnumerable<TKey> GetKeysFromUri<TKey>(this IODataFeature feature, Uri uri)
        {
            // Parsing is relative to this route's base address plus prefix, so the URL must belong
            // to the same OData route.
            var baseUri = new Uri(new Uri(feature.BaseAddress), feature.RoutePrefix);
            var parser = new ODataUriParser(feature.Model, baseUri, uri, feature.Services)
            {
                Resolver = new UnqualifiedODataUriResolver()
                {
                    EnableCaseInsensitive = true
                },
                UrlKeyDelimiter = ODataUrlKeyDelimiter.Slash
            };

            return parser.ParsePath()
                .OfType<KeySegment>()
                .SelectMany(k => k.Keys)
                .Select(k => (TKey)TrimQuotesIfString(k.Value));
        }

        private static object TrimQuotesIfString(object value)
        {
            if (value is not string str) return value;
            // Removes the single quotes OData literal strings may carry, e.g. 'abc' becomes abc.
            return str.Trim('\'');
        }
    }
}
