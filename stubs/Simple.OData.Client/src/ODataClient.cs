// Stand-in for Simple.OData.Client (not served by the package registry): the client entry point,
// feed annotations and the request failure exception. Written from this tree's callers.
using System.Net;
using Newtonsoft.Json.Linq;

namespace Simple.OData.Client;

/// <summary>
/// OData v4 client over the settings' HttpClient. Each For/Unbound call starts a new fluent
/// command that is sent when one of its Find/Update/Execute methods runs.
/// </summary>
public class ODataClient
{
    public ODataClient(ODataClientSettings settings)
    {
        Settings = settings ?? throw new ArgumentNullException(nameof(settings));
    }

    internal ODataClientSettings Settings { get; }

    /// <summary>Starts a command on the entity set or singleton named after <typeparamref name="T"/> (or <paramref name="collectionName"/>).</summary>
    public IBoundClient<T> For<T>(string? collectionName = null) where T : class
        => new BoundClient<T>(this, new CommandPath(collectionName ?? typeof(T).Name));

    /// <summary>Starts a command for an unbound action or function at the service root.</summary>
    public IBoundClient<T> Unbound<T>() where T : class
        => new BoundClient<T>(this, new CommandPath(null));
}

/// <summary>Feed-level annotations of a collection response.</summary>
public class ODataFeedAnnotations
{
    public string? Id { get; set; }

    public long? Count { get; set; }

    public Uri? DeltaLink { get; set; }

    public Uri? NextPageLink { get; set; }

    internal void CopyFrom(ODataFeedAnnotations src)
    {
        Id = src.Id;
        Count = src.Count;
        DeltaLink = src.DeltaLink;
        NextPageLink = src.NextPageLink;
    }

    internal void ReadFrom(JObject feed, Uri requestUri)
    {
        Id = (string?)feed["@odata.id"];
        Count = feed["@odata.count"]?.Type is JTokenType.Integer or JTokenType.String ? (long?)feed["@odata.count"] : null;
        DeltaLink = ToUri((string?)feed["@odata.deltaLink"], requestUri);
        NextPageLink = ToUri((string?)feed["@odata.nextLink"], requestUri);
    }

    private static Uri? ToUri(string? link, Uri requestUri)
        => string.IsNullOrEmpty(link) ? null : new Uri(requestUri, link);
}

/// <summary>The "error" object of an OData error response.</summary>
public class ODataError
{
    public string? Code { get; set; }

    public string? Message { get; set; }

    public string? Target { get; set; }

    internal static ODataError? TryParse(string? body)
    {
        try
        {
            if (ODataJson.Parse(body ?? string.Empty) is JObject obj && obj["error"] is JObject error)
            {
                return new ODataError
                {
                    Code = (string?)error["code"],
                    Message = (string?)error["message"],
                    Target = (string?)error["target"],
                };
            }
        }
        catch (Newtonsoft.Json.JsonException)
        {
            // Not JSON: the raw body stays available on the exception.
        }
        return null;
    }
}

/// <summary>Thrown when the service answers a request with a status outside 2xx.</summary>
public class WebRequestException : Exception
{
    public WebRequestException(string? reasonPhrase, HttpStatusCode code, string? response, Uri? requestUri, Exception? inner = null)
        : base(BuildMessage(reasonPhrase, code, response), inner)
    {
        ReasonPhrase = reasonPhrase;
        Code = code;
        Response = response;
        RequestUri = requestUri;
        ODataError = ODataError.TryParse(response);
    }

    public HttpStatusCode Code { get; }

    public string? ReasonPhrase { get; }

    /// <summary>The response body as text.</summary>
    public string? Response { get; }

    public Uri? RequestUri { get; }

    /// <summary>The parsed OData error of the body, when it holds one.</summary>
    public ODataError? ODataError { get; }

    internal static async Task<WebRequestException> FromResponseAsync(HttpResponseMessage response, CancellationToken cancellationToken)
    {
        string body = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
        return new WebRequestException(response.ReasonPhrase, response.StatusCode, body, response.RequestMessage?.RequestUri);
    }

    private static string BuildMessage(string? reasonPhrase, HttpStatusCode code, string? response)
    {
        string? detail = ODataError.TryParse(response)?.Message;
        return $"{(int)code} {reasonPhrase}{(string.IsNullOrEmpty(detail) ? string.Empty : ": " + detail)}";
    }
}
