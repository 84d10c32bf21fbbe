// Stand-in for Simple.OData.Client (not served by the package registry): reading and writing
// OData v4 JSON payloads with Newtonsoft.Json, honouring the type cache's converters and dynamic
// containers.
using System.Collections;
using System.Reflection;
using Microsoft.OData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Simple.OData.Client;

/// <summary>
/// Turns OData JSON text into tokens and CLR objects and back with one Newtonsoft serializer whose
/// single converter defers to the type cache. Reading goes Parse, then Unwrap to reach a "value"
/// member, then ToObject, which removes annotation members from the token in place unless settings
/// keep them. The converter passes a JSON object to a registered read converter as nested
/// dictionaries and lists; otherwise it fills a new or existing instance and copies members without
/// a matching property into the type's dynamic container when it has one. Writing applies a
/// registered write converter: an ODataResource result is written property by property, anything
/// else by a serializer without this converter.
/// </summary>
internal sealed class ODataJson
{
    private readonly ODataClientSettings settings;
    private readonly JsonSerializer serializer;

    public ODataJson(ODataClientSettings settings)
    {
        this.settings = settings;
        serializer = JsonSerializer.Create(new JsonSerializerSettings
        {
            MissingMemberHandling = settings.IgnoreUnmappedProperties ? MissingMemberHandling.Ignore : MissingMemberHandling.Error,
            DateParseHandling = DateParseHandling.DateTimeOffset,
            Converters = { new TypeCacheJsonConverter((TypeCache)settings.TypeCache) },
        });
    }

    public string Serialize(object? value)
    {
        using var writer = new StringWriter(System.Globalization.CultureInfo.InvariantCulture);
        serializer.Serialize(writer, value);
        return writer.ToString();
    }

    public static JToken? Parse(string text)
    {
        if (string.IsNullOrWhiteSpace(text)) return null;
        using var reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None };
        return JToken.Load(reader);
    }

    /// <summary>Materializes one entry (or value) into <paramref name="type"/>.</summary>
    public object? ToObject(JToken? token, Type type)
    {
        if (token is null || token.Type == JTokenType.Null) return null;
        if (!settings.IncludeAnnotationsInResults) StripAnnotations(token);
        return token.ToObject(type, serializer);
    }

    public T? ToObject<T>(JToken? token) => (T?)ToObject(token, typeof(T));

    /// <summary>
    /// A response with a "value" member (collections, primitives, results of queries) yields that
    /// member; any other object is the entry itself.
    /// </summary>
    public static JToken? Unwrap(JToken? token)
        => token is JObject obj && obj.TryGetValue("value", out var value) ? value : token;

    private static void StripAnnotations(JToken token)
    {
        switch (token)
        {
            case JObject obj:
                foreach (var property in obj.Properties().ToList())
                {
                    if (property.Name.StartsWith('@') || property.Name.Contains("@odata.", StringComparison.Ordinal))
                        property.Remove();
                    else
                        StripAnnotations(property.Value);
                }
                break;
            case JArray array:
                foreach (var item in array) StripAnnotations(item);
                break;
        }
    }

    /// <summary>Turns a JSON object into the plain dictionaries/lists a read converter expects.</summary>
    internal static object? ToPlain(JToken? token) => token switch
    {
        null => null,
        JObject obj => obj.Properties().ToDictionary(p => p.Name, p => ToPlain(p.Value)!),
        JArray array => array.Select(ToPlain).ToList(),
        JValue value => value.Value,
        _ => token.ToString(),
    };

    /// <summary>
    /// Applies the registered converters and dynamic containers of the type cache while Newtonsoft
    /// reads or writes a registered type.
    /// </summary>
    private sealed class TypeCacheJsonConverter(TypeCache typeCache) : JsonConverter
    {
        public override bool CanConvert(Type objectType) => typeCache.Handles(objectType);

        public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
        {
            var token = JToken.Load(reader);
            if (token.Type == JTokenType.Null) return null;

            var readConverter = typeCache.GetReadConverter(objectType);
            if (readConverter is not null && token is JObject)
            {
                return readConverter((IDictionary<string, object>)ToPlain(token)!);
            }

            if (token is not JObject obj) return token.ToObject(objectType);

            var instance = existingValue ?? Activator.CreateInstance(objectType)!;
            var contract = (JsonObjectContract)serializer.ContractResolver.ResolveContract(objectType);
            using (var objReader = obj.CreateReader())
            {
                var lenient = new JsonSerializer { MissingMemberHandling = MissingMemberHandling.Ignore, DateParseHandling = DateParseHandling.DateTimeOffset };
                foreach (var c in serializer.Converters.Where(c => c is not TypeCacheJsonConverter)) lenient.Converters.Add(c);
                lenient.Populate(objReader, instance);
            }

            // Properties without a CLR counterpart go to the registered dynamic container, unless
            // the type already collects them through Newtonsoft's own extension data.
            var containerName = typeCache.GetDynamicContainer(objectType);
            var container = containerName is null ? null : objectType.GetProperty(containerName);
            if (container is not null && contract.ExtensionDataSetter is null &&
                container.GetValue(instance) is IDictionary<string, object> entries)
            {
                foreach (var property in obj.Properties())
                {
                    if (contract.Properties.GetClosestMatchProperty(property.Name) is null)
                        entries[property.Name] = ToPlain(property.Value)!;
                }
            }
            return instance;
        }

        public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
        {
            if (value is null)
            {
                writer.WriteNull();
                return;
            }

            var writeConverter = typeCache.GetWriteConverter(value.GetType());
            var converted = writeConverter is null ? value : writeConverter(value);
            if (converted is ODataResource resource)
            {
                WriteResource(writer, resource, serializer);
                return;
            }

            // Written plainly, without coming back to this converter for the same object.
            var plain = new JsonSerializer { ContractResolver = serializer.ContractResolver };
            foreach (var c in serializer.Converters.Where(c => c is not TypeCacheJsonConverter)) plain.Converters.Add(c);
            JToken.FromObject(converted, plain).WriteTo(writer);
        }

        private static void WriteResource(JsonWriter writer, ODataResource resource, JsonSerializer serializer)
        {
            writer.WriteStartObject();
            foreach (var property in resource.Properties.OfType<ODataProperty>())
            {
                writer.WritePropertyName(property.Name);
                WriteODataValue(writer, property.Value, serializer);
            }
            writer.WriteEndObject();
        }

        private static void WriteODataValue(JsonWriter writer, object? value, JsonSerializer serializer)
        {
            switch (value)
            {
                case null:
                case ODataNullValue:
                    writer.WriteNull();
                    break;
                case ODataResource nested:
                    WriteResource(writer, nested, serializer);
                    break;
                case ODataCollectionValue collection:
                    writer.WriteStartArray();
                    foreach (var item in collection.Items ?? Enumerable.Empty<object>()) WriteODataValue(writer, item, serializer);
                    writer.WriteEndArray();
                    break;
                case ODataEnumValue enumValue:
                    writer.WriteValue(enumValue.Value);
                    break;
                case ODataPrimitiveValue primitive:
                    serializer.Serialize(writer, primitive.Value);
                    break;
                default:
                    serializer.Serialize(writer, value);
                    break;
            }
        }
    }
}
