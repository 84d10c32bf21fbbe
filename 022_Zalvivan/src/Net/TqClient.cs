using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using Microsoft.OData;
using Simple.OData.Client;
using Zalvivan.Net.Extensions;
using Zalvivan.V1;
using ODataError = Simple.OData.Client.ODataError;

namespace Zalvivan.Net
{
    /// <summary>
    /// Wraps the OData client with sign-in, binary upload, map-type conversion and invalidation of
    /// cached metadata when the version changes.
    /// </summary>
    public class TqClient : ODataClient
    {
        private const string ServiceEndpoint = "tq/v1";
        private readonly bool useDefaultHeaderAuth;
        private readonly HttpClient httpClient;
        private readonly string baseUri;

        /// <summary>
        /// Shared by every client in the process and keyed by service base URI, so clients pointing
        /// at one service see each other's version.
        /// </summary>
        internal static readonly ConcurrentDictionary<string,string> MetadataVersionCache = new();
        internal Guid InstanceID { get; } = Guid.NewGuid();

        /// <summary>
        ///     Constructor to initialize the client for interacting with the Zalvivan API.
        /// </summary>
        /// <param name="connectionInfo">Information regarding how to connect to the API</param>
        /// <param name="settings">The base OData client settings</param>
        /// <param name="useDefaultHeaderAuth">
        ///     Flags whether or not the token retrieved from the authenticator should be put into
        ///     the client default header or not
        /// </param>
        private TqClient(ConnectionInfo connectionInfo, ODataClientSettings settings, bool useDefaultHeaderAuth)
            : base(settings)
        {
            httpClient = settings.HttpClient;
            ConnectionInfo = connectionInfo;
            this.useDefaultHeaderAuth = useDefaultHeaderAuth;
            // Hooks every response so a change in the metadata version is noticed without an
            // explicit call.
            settings.AfterResponseAsync = VerifyMetadataVersionAsync;
            // Taken after Build has appended the service path, so the cache key includes it.
            baseUri = settings?.BaseUri?.AbsoluteUri ?? string.Empty;
        }

        /// <summary>
        ///     Connection information for for this client
        /// </summary>
        public ConnectionInfo ConnectionInfo { get; }

        /// <summary>
        ///     Authentication result with tokens, etc. if authenticated
        /// </summary>
        public TqAuthResult AuthResult => ConnectionInfo.AuthResult;

        /// <summary>
        ///     Attempts to connect and authenticate with the Zalvivan API Service
        /// </summary>
        public async Task<TqClient> ConnectAsync()
        {
            try
            {
                // Checks reachability first so network failures surface as typed connection or
                // timeout errors before any sign-in attempt.
                await httpClient.GetAsync(new Uri(ConnectionInfo.Endpoint, ".well-known/openid-configuration")).ConfigureAwait(false);
            }
            catch (TimeoutException e)
            {
                throw new TqTimeoutException("Unable to connect!", e);
            }
            catch (HttpRequestException e)
            {
                throw new TqConnectionException("Unable to connect!", e);
            }

            // If not already authenticated, authenticate
            if (AuthResult?.Authenticated != true)
            {
                TqAuthResult authResult = await (ConnectionInfo.Authenticator!.AuthenticateAsync()).ConfigureAwait(false);
                if (!authResult.Authenticated)
                {
                    throw new TqHttpException("Unable to authenticate!")
                    {
                        HttpCode = HttpStatusCode.Unauthorized
                    };
                }
                
                // If specified, set the OData client default header to use our token
                if (this.useDefaultHeaderAuth)
                {
                    // Only applies when a caller-supplied client was given; otherwise the token is
                    // not put in the default header here.
                    this.httpClient.DefaultRequestHeaders.Authorization = 
                        new AuthenticationHeaderValue("Bearer", authResult.AccessToken);
                }
            }

            return this;
        }

        /// <summary>
        ///     Attempts to revoke any active token associated with a client
        /// </summary>
        public Task DisconnectAsync()
        {
            return ConnectionInfo.Authenticator!.RevokeTokenAsync();
        }

        /// <summary>
        /// Sends a binary stream to the specified rel on an object
        /// </summary>
        /// <param name="endpoint">The fully qualified (absolute) low-level url derived from the "rel" attribute in the TQ object</param>
        /// <param name="input">The non-null, readable stream of data to upload. The stream will not be disposed in this method.</param>
        /// <param name="contentLength">The length in bytes of the input stream. If not provided, input.Length will be used.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Returns a <see cref="HttpResponseMessage"/> with the response from the TQ server after the stream is uploaded.</returns>
        /// <exception cref="TqHttpException">When the TQ server returns a non-200 status</exception>
        public async Task<HttpResponseMessage> UploadBinary(string endpoint, Stream input, long? contentLength = null,
            CancellationToken cancellationToken = default)
        {
            // The stream is left open, so the caller still owns and disposes it.
            Guard.Against.Null(input);

            using HttpRequestMessage message = new HttpRequestMessage(HttpMethod.Post, endpoint)
                // Add 64 KiB buffer to upload steam
                { Content = new StreamContent(input, 65536) };

            // Content Headers MUST to be set AFTER the content is set to a new HttpTextContent.
            message.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/octet-stream");
            // Large uploads can outlast any fixed timeout, so the request waits until done or
            // cancelled.
            message.DisableTimeout();

            // Non-seekable streams throw on Length, so such callers must pass the length
            // themselves.
            contentLength ??= input.Length;
            // Zero or negative lengths, including an empty stream, are rejected before anything is
            // sent.
            if (contentLength <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(contentLength), "Content-Length must be provided");
            }

            message.Content.Headers.ContentLength = contentLength;

            HttpResponseMessage response = await httpClient.SendAsync(message,
                HttpCompletionOption.ResponseContentRead, cancellationToken).ConfigureAwait(false);

            // The error body is parsed when possible; if it does not parse, the exception carries
            // a null Error.
            if (!response.IsSuccessStatusCode)
            {
                Error tqError = await GetTqErrorFromHttpContent(response.Content).ConfigureAwait(false);
                throw new TqHttpException(response, tqError);
            }

            return response;
        }


        /// <summary>
        ///     Factory method to construct a new <see cref="TqClient" />
        /// </summary>
        /// <param name="connectionInfo">Information on how to connect the client</param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static TqClient Build(ConnectionInfo connectionInfo, TqHttpClientConfig config = null)
        {
            Guard.Against.Null(connectionInfo);

            // The authenticator is handed to the client factory before it is initialized with that
            // same client.
            HttpClient httpClient = (config ?? new TqHttpClientConfig()).CreateHttpClient(connectionInfo.Authenticator);

            // Creation of the token authenticator is "async", and must be executed later
            connectionInfo.Authenticator!.Initialize(httpClient, connectionInfo.Endpoint);

            var settings = new ODataClientSettings(httpClient)
            {
                RequestTimeout = TimeSpan.Zero, // Infinite
                IgnoreResourceNotFoundException = false,
                IgnoreUnmappedProperties = true, // Ignore TQ props that don't exist in model
                IncludeAnnotationsInResults = false,
                PayloadFormat = ODataPayloadFormat.Json,
                PreferredUpdateMethod = ODataUpdateMethod.Patch,
                RenewHttpConnection = false
            };

            Uri baseUri = httpClient.BaseAddress ?? connectionInfo.Endpoint;
            httpClient.BaseAddress = baseUri.AppendPath(ServiceEndpoint);
            settings.BaseUri = httpClient.BaseAddress;

            // Note: The Zalvivan server returns "{...}/tq/v1/$metadata" as the serviceRoot in the service
            // container when returning an entity set variable.  So even if the original URL is "{baseUrl}/$metadata",
            // the client will adjust on the next call to the baseUrl appropriately.
            //
            // This is important for uploading streams to objects.  In order to get a link and construct the url for
            // POSTing a stream, the service root needs to point to the correct place.

            settings.TypeCache.Register(typeof(AccessibleOperations), "Entries");
            settings.TypeCache.Converter.RegisterTypeConverter(typeof(AccessibleOperations), ConvertAccessible);

            settings.TypeCache.Register(typeof(StringMap), "Entries");
            settings.TypeCache.Converter.RegisterTypeConverter(typeof(StringMap), ConvertStringMap);

            settings.TypeCache.Register(typeof(PropertyMetadataMap), "Entries");
            settings.TypeCache.Converter.RegisterTypeConverter(typeof(PropertyMetadataMap), ConvertPropertyMetadataMap);

            // Default-header auth is used only when the config supplies its own client.
            return new TqClient(connectionInfo, settings, config?.Client is not null);
        }

        /// <summary>
        /// Turns a string map into an OData resource whose properties are the map's keys; any other
        /// input is passed back unchanged.
        /// </summary>
        private static object ConvertStringMap(object input)
        {
            if (input is not StringMap stringMap)
            {
                return input; // Do nothing
            }

            var properties = new List<ODataProperty>();
            foreach (KeyValuePair<string,object> pair in stringMap.Entries)
            {
                properties.Add(new ODataProperty
                {
                    Name = pair.Key,
                    Value = (string)pair.Value
                });
            }

            return new ODataResource
            {
                TypeName = typeof(StringMap).FullName,
                Properties = properties
            };
        }

        /// <summary>
        /// Turns operation lists into string collections, with "Self" always first, then the
        /// dynamic entries.
        /// </summary>
        private static object ConvertAccessible(object input)
        {
            static ODataProperty ToProperty(string key, object value)
            {
                return new ODataProperty()
                {
                    Name = key,
                    Value = new ODataCollectionValue
                    {
                        TypeName = "Collection(Edm.String)",
                        Items = value as IEnumerable<string> ?? Enumerable.Empty<string>()
                    }
                };
            }
            if (input is not AccessibleOperations accessible)
            {
                return input; // Do nothing
            }

            List<ODataProperty> properties = new List<ODataProperty>
            {
                // Always present
                ToProperty("Self", accessible.Self),
            };

            // Convert all of the dynamic properties
            foreach (KeyValuePair<string, object> pair in accessible.Entries)
            {
                properties.Add(ToProperty(pair.Key, pair.Value));
            }

            return new ODataResource
            {
                TypeName = typeof(AccessibleOperations).FullName,
                Properties = properties
            };
        }

        /// <summary>
        /// Rebuilds typed property metadata from the raw nested dictionaries, one entry per
        /// property name.
        /// </summary>
        internal static object ConvertPropertyMetadataMap(IDictionary<string,object> input)
        {
            var metadataMap = new PropertyMetadataMap();

            foreach (KeyValuePair<string, object> pair in input)
            {
                var propertyMetadata = new PropertyMetadata
                {
                    // Remember, null here means the value was omitted, last I checked
                    DefaultBool = GetPropertyMetadataFieldValue<bool?>(pair.Value, nameof(PropertyMetadata.DefaultBool)),
                    DefaultNumber = GetPropertyMetadataFieldValue<double?>(pair.Value, nameof(PropertyMetadata.DefaultNumber)),
                    DefaultString = GetPropertyMetadataFieldValue<string>(pair.Value, nameof(PropertyMetadata.DefaultString)),
                    Max = GetPropertyMetadataFieldValue<double?>(pair.Value, nameof(PropertyMetadata.Max)),
                    MaxItems = GetPropertyMetadataFieldValue<long?>(pair.Value, nameof(PropertyMetadata.MaxItems)),
                    MaxLength = GetPropertyMetadataFieldValue<long?>(pair.Value, nameof(PropertyMetadata.MaxLength)),
                    Min = GetPropertyMetadataFieldValue<double?>(pair.Value, nameof(PropertyMetadata.Min)),
                    MinItems = GetPropertyMetadataFieldValue<long?>(pair.Value, nameof(PropertyMetadata.MinItems)),
                    MinLength = GetPropertyMetadataFieldValue<long?>(pair.Value, nameof(PropertyMetadata.MinLength)),
                    OptionsNumber = GetPropertyMetadataListValue<double>(pair.Value, nameof(PropertyMetadata.OptionsNumber)),
                    OptionsString = GetPropertyMetadataListValue<string>(pair.Value, nameof(PropertyMetadata.OptionsString)),
                    ReadOnly = GetPropertyMetadataFieldValue<bool?>(pair.Value, nameof(PropertyMetadata.ReadOnly))
                };

                // The indexer overwrites, so a repeated key keeps the last value.
                metadataMap.Entries[pair.Key] = propertyMetadata;
            }

            return metadataMap;
        }

        /// <summary>
        /// Anything other than a list of objects yields an empty list, never null; each item is
        /// cast directly, so a mismatched element type throws.
        /// </summary>
        private static List<T> GetPropertyMetadataListValue<T>(object input, string propertyName)
        {
            if (input is Dictionary<string,object> pm && pm.TryGetValue(propertyName, out var field) &&
                field is List<object> list)
            {
                return list.ConvertAll(s => (T)s);
            }

            return new List<T>();
        }

        private static T GetPropertyMetadataFieldValue<T>(object input, string propertyName)
        {
            if (input is not Dictionary<string, object> pm)
            {
                return default;
            }

            // Unboxing cast, so a number stored as a different type than T throws instead of
            // converting.
            return pm.TryGetValue(propertyName, out var field) ? (T)field : default;
        }

        /// <summary>
        ///     Primitive method used to compare the metadata version of the response against the cache.  Always caches the
        ///     version against the "host" if the metadata version if a metadata response.  Then checks the value against the
        ///     cache, if different, requests Simple.OData.Client metadata cache clear
        /// </summary>
        /// <param name="response"></param>
        private async Task VerifyMetadataVersionAsync(HttpResponseMessage response)
        {
            var version = string.Empty;
            if (response.Headers.TryGetValues("X-Zalvivan-Net-Version", out IEnumerable<string> values))
            {
                // Only the first header value is used; without the header the version stays empty.
                version = values.First();
            }

            // First, verify that the metadata exists for each version
            if (response.RequestMessage?.RequestUri?.AbsolutePath.EndsWith("metadata", StringComparison.InvariantCultureIgnoreCase) == true)
            {
                // This method MAY execute in parallel with another client metadata request, but the GET should be reporting
                // the same version either way.
                MetadataVersionCache.AddOrUpdate(baseUri, _ => version, (_, _) => version);
                return;
            }

            // Second, if we have different versions, tell the Simple.OData.Client to reload the metadata for
            // that client.
            if (MetadataVersionCache.TryGetValue(baseUri, out string cachedVersion) && !string.IsNullOrWhiteSpace(version) && cachedVersion != version)
            {
                await ClearBaseUrlMetadataCacheAsync();
            }
        }

        /// <summary>
        /// Forgets what is known of this service's metadata: the client reads no $metadata document
        /// of its own (payloads are mapped onto the V1 model types), so only the cached version is
        /// dropped, and the next metadata response records the new one.
        /// </summary>
        private Task ClearBaseUrlMetadataCacheAsync()
        {
            MetadataVersionCache.TryRemove(baseUri, out _);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Any read or parse failure gives null so the HTTP error is still raised.
        /// </summary>
        private static async Task<Error> GetTqErrorFromHttpContent(HttpContent httpContent)
        {
            try
            {
                return ZalvivanSerializer.Deserialize<Error>(await httpContent.ReadAsStringAsync().ConfigureAwait(false));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
