/*
 * Reads and writes objects as BSON through one lazily created serializer built from the shared
 * JSON settings, so BSON uses the same converters and null handling as the JSON helpers.
 */
using System;
using System.IO;

using Newtonsoft.Json;
using Newtonsoft.Json.Bson;

namespace IxvaTro.Common.Serialization
{
    public static class BsonSerialization
    {
        private static readonly Lazy<JsonSerializer> JsonSerializerSingleton = new(() => JsonSerializer.Create(
            JsonSerialization.SerializerSettings
        ));

        public static object Deserialize(MemoryStream bsonStream, Type type)
        {
            using var reader = new BsonDataReader(bsonStream);
            // A null result throws instead of reaching the caller.
            return JsonSerializerSingleton.Value.Deserialize(reader, type)
                   ?? throw new InvalidOperationException("Could not deserialize byte array as BSON");
        }

        public static void Serialize(object input, Stream output)
        {
            // CloseOutput = false leaves the caller's stream open when the writer is disposed.
            using var writer = new BsonDataWriter(output)
            {
                CloseOutput = false
            };

            JsonSerializerSingleton.Value.Serialize(writer, input);
        }
    }
}
