// Stand-in for Simple.OData.Client (not served by the package registry): client settings, the
// payload/update enums and the type cache with its converters. Written from this tree's callers.
using Microsoft.OData;

namespace Simple.OData.Client;

public enum ODataPayloadFormat
{
    Unspecified,
    Json,
}

public enum ODataUpdateMethod
{
    Patch,
    Put,
}

/// <summary>
/// How the client talks to the service: the HttpClient to send with, timeouts, update verb and
/// the type cache used to turn payloads into CLR objects and back.
/// </summary>
public class ODataClientSettings
{
    private Uri? baseUri;

    public ODataClientSettings(HttpClient httpClient)
    {
        HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
    }

    public HttpClient HttpClient { get; }

    /// <summary>
    /// The service root. Unless set, it follows the HttpClient's base address, so a base address
    /// changed after the settings were made is still used.
    /// </summary>
    public Uri? BaseUri
    {
        get => baseUri ?? HttpClient.BaseAddress;
        set => baseUri = value;
    }

    /// <summary>Zero or negative means no timeout of the client's own.</summary>
    public TimeSpan RequestTimeout { get; set; }

    /// <summary>When true a 404 on a read gives null (or an empty list) instead of an exception.</summary>
    public bool IgnoreResourceNotFoundException { get; set; }

    /// <summary>When true payload properties the CLR type lacks are skipped, otherwise they fail the read.</summary>
    public bool IgnoreUnmappedProperties { get; set; }

    /// <summary>When false "@odata." annotations are stripped from entries before they are read.</summary>
    public bool IncludeAnnotationsInResults { get; set; }

    public ODataPayloadFormat PayloadFormat { get; set; } = ODataPayloadFormat.Json;

    public ODataUpdateMethod PreferredUpdateMethod { get; set; } = ODataUpdateMethod.Patch;

    /// <summary>Kept for the callers; the given HttpClient is always reused.</summary>
    public bool RenewHttpConnection { get; set; }

    /// <summary>Called with every response before it is checked or read.</summary>
    public Func<HttpResponseMessage, Task>? AfterResponseAsync { get; set; }

    public ITypeCache TypeCache { get; } = new TypeCache();
}

public interface ITypeCache
{
    /// <summary>
    /// Registers a type whose payload properties without a CLR counterpart are kept in the
    /// dictionary property named <paramref name="dynamicContainerName"/>.
    /// </summary>
    void Register(Type type, string dynamicContainerName = "DynamicProperties");

    ITypeConverter Converter { get; }
}

public interface ITypeConverter
{
    /// <summary>Converter used when an instance of <paramref name="type"/> is written to a payload.</summary>
    void RegisterTypeConverter(Type type, Func<object, object> converter);

    /// <summary>Converter used when an instance of <paramref name="type"/> is read from a payload.</summary>
    void RegisterTypeConverter(Type type, Func<IDictionary<string, object>, object> converter);
}

internal sealed class TypeCache : ITypeCache, ITypeConverter
{
    private readonly Dictionary<Type, string> dynamicContainers = new();
    private readonly Dictionary<Type, Func<object, object>> writeConverters = new();
    private readonly Dictionary<Type, Func<IDictionary<string, object>, object>> readConverters = new();

    public ITypeConverter Converter => this;

    public void Register(Type type, string dynamicContainerName = "DynamicProperties")
    {
        lock (dynamicContainers) dynamicContainers[type] = dynamicContainerName;
    }

    public void RegisterTypeConverter(Type type, Func<object, object> converter)
    {
        lock (writeConverters) writeConverters[type] = converter;
    }

    public void RegisterTypeConverter(Type type, Func<IDictionary<string, object>, object> converter)
    {
        lock (readConverters) readConverters[type] = converter;
    }

    internal string? GetDynamicContainer(Type type)
    {
        lock (dynamicContainers) return dynamicContainers.TryGetValue(type, out var name) ? name : null;
    }

    internal Func<object, object>? GetWriteConverter(Type type)
    {
        lock (writeConverters) return writeConverters.TryGetValue(type, out var c) ? c : null;
    }

    internal Func<IDictionary<string, object>, object>? GetReadConverter(Type type)
    {
        lock (readConverters) return readConverters.TryGetValue(type, out var c) ? c : null;
    }

    internal bool Handles(Type type)
        => GetDynamicContainer(type) is not null || GetWriteConverter(type) is not null || GetReadConverter(type) is not null;
}
