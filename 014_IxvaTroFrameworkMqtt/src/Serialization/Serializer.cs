/*
 * Converts values to and from UTF-8 JSON bytes, with both directions sharing one options instance.
 */
using System.Text.Json;

namespace IxvaTro.Framework.Mqtt.Serialization;

public static class Serializer
{
    /// <summary>
    /// Public fields are read and written as well as properties, so field-only types still convert
    /// both ways.
    /// </summary>
    private static readonly JsonSerializerOptions MqttJsonSerializationOptions = new()
    {
        IncludeFields = true,
    };

    public static byte[] Serialize<T>(T data)
    {
        return JsonSerializer.SerializeToUtf8Bytes(data, MqttJsonSerializationOptions);
    }

    public static T? Deserialize<T>(ReadOnlySpan<byte> data)
    {
        return JsonSerializer.Deserialize<T>(data, MqttJsonSerializationOptions);
    }
}
