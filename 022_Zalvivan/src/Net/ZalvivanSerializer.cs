using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Zalvivan.V1;

namespace Zalvivan.Net;

/// <summary>
/// JSON (de)serialization of the tq models with Newtonsoft.Json, following the models' own
/// attributes (property names, enum converters, extension data).
/// </summary>
public static class ZalvivanSerializer
{
    private static readonly JsonSerializerSettings FullSettings = new()
    {
        ContractResolver = new DefaultContractResolver(),
        DateParseHandling = DateParseHandling.DateTimeOffset,
        MissingMemberHandling = MissingMemberHandling.Ignore,
    };

    /// <summary>Patch and delta objects write only the fields set on them, nulls included.</summary>
    private static readonly JsonSerializerSettings PayloadSettings = new()
    {
        ContractResolver = JsonNullContractResolver.Instance,
        DateParseHandling = DateParseHandling.DateTimeOffset,
        MissingMemberHandling = MissingMemberHandling.Ignore,
    };

    /// <summary>
    /// Writes <paramref name="value"/> as JSON. With <paramref name="isPayloadOnly"/> a patch or
    /// delta (also nested, e.g. a notification's delta) carries only its set fields; otherwise every
    /// field is written.
    /// </summary>
    public static string Serialize(object? value, bool isPayloadOnly = false)
        => JsonConvert.SerializeObject(value, isPayloadOnly ? PayloadSettings : FullSettings);

    /// <summary>Reads JSON into <typeparamref name="T"/>; malformed or invalid input throws <see cref="TqSerializationException"/>.</summary>
    public static T? Deserialize<T>(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(json, FullSettings);
        }
        catch (JsonException e)
        {
            throw new TqSerializationException($"Unable to read {typeof(T).Name}: {e.Message}", e);
        }
    }

    /// <summary>
    /// Reads a resource whose concrete type is named in the JSON ("@odata.type" or "TypeName") and
    /// is a <typeparamref name="T"/>; without a name the JSON is read as <typeparamref name="T"/>.
    /// </summary>
    public static T? DeserializeResource<T>(string json) where T : Resource
    {
        try
        {
            JToken? token = JToken.Parse(json);
            if (token is not JObject obj) return token.ToObject<T>(JsonSerializer.Create(FullSettings));

            string? typeName = ((string?)obj["@odata.type"])?.TrimStart('#') ?? (string?)obj[nameof(Resource.TypeName)];
            Type type = ResolveResourceType(typeName) ?? typeof(T);
            if (!typeof(T).IsAssignableFrom(type) || type.IsAbstract)
            {
                throw new TqSerializationException($"Unable to read {typeof(T).Name}: no concrete resource type named \"{typeName}\"");
            }
            return (T?)obj.ToObject(type, JsonSerializer.Create(FullSettings));
        }
        catch (JsonException e)
        {
            throw new TqSerializationException($"Unable to read {typeof(T).Name}: {e.Message}", e);
        }
    }

    private static Type? ResolveResourceType(string? typeName)
    {
        if (string.IsNullOrEmpty(typeName)) return null;
        string fullName = typeName.Contains('.') ? typeName : $"{TqConstants.ZALVIVAN_V1_NAMESPACE}.{typeName}";
        return typeof(Resource).Assembly.GetType(fullName);
    }
}
