/*
 * Wraps Newtonsoft.Json with one shared settings object that writes IPAddress and ExtendedSemVer2
 * values as strings, omits null members and adds NodaTime support. The string, conversion and
 * patch helpers all go through it. Serialize can drop empty collections by putting a wrapping
 * resolver on a shallow copy of those settings. UpdateJsonFile and RemoveJsonKeys load a whole
 * file into a JObject, edit it in memory and write it back in the shared format.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;

using Ardalis.GuardClauses;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

using NodaTime.Serialization.JsonNet;

using IxvaTro.Common.Versioning;

namespace IxvaTro.Common.Serialization
{
    /// <summary>
    /// Reads an ExtendedSemVer2 by passing the string token's text to its constructor, and writes
    /// it as its ToString text, so a version round-trips as a plain JSON string.
    /// </summary>
    internal class ExtendedSemVer2Conveter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(ExtendedSemVer2);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
        {
            return new ExtendedSemVer2((string)reader.Value!);
        }

        public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
        {
            // Anything that is not an ExtendedSemVer2, including null, is written as JSON null.
            if (value is not ExtendedSemVer2 extendedSemVer2)
            {
                writer.WriteNull();
                return;
            }

            var jsonValue = JToken.FromObject(extendedSemVer2.ToString());
            jsonValue.WriteTo(writer);
        }
    }

    public static class JsonSerialization
    {
        /// <summary>
        /// Used for serialization of object properties, cannot be modified
        /// </summary>
        public static JsonSerializerSettings SerializerSettings { get; } = new JsonSerializerSettings
        {
            Converters =
            {
                new IPAddressConverter(),
                new ExtendedSemVer2Conveter()
            },
            
            NullValueHandling = NullValueHandling.Ignore
        }.ConfigureForNodaTime(NodaTime.DateTimeZoneProviders.Bcl);

        /// <summary>
        /// A null result, as from the JSON text null, throws InvalidOperationException, so callers
        /// always get a non-null T.
        /// </summary>
        public static T Deserialize<T>(string input)
        {
            Guard.Against.Null(input);

            var value = JsonConvert.DeserializeObject<T>(input!, SerializerSettings);

            if (value is null)
            {
                throw new InvalidOperationException("Null is only returned if input is null");
            }

            return value;
        }

        public static object Deserialize(string input, Type type)
        {
            Guard.Against.Null(input);

            var value = JsonConvert.DeserializeObject(input!, type, SerializerSettings);
            return value ?? throw new InvalidOperationException("Null is only returned if input is null");
        }

        /// <summary>
        /// Converts by serializing input to JSON and reading it back as T, so members match by JSON
        /// name; any exception, including the null guard and a null result, yields default(T)
        /// instead of throwing.
        /// </summary>
        public static T? Convert<T>(object input)
        {
            try
            {
                return Deserialize<T>(Serialize(input));
            }
            catch (Exception)
            {
                return default;
            }
        }

        /// <summary>
        /// Overwrites only the members present in inputJson and leaves the rest of targetObject as
        /// it was.
        /// </summary>
        public static void Patch(string inputJson, object targetObject)
        {
            Guard.Against.Null(inputJson);
            Guard.Against.Null(targetObject);

            JsonConvert.PopulateObject(inputJson, targetObject, SerializerSettings);
        }

        /// <summary>
        /// Calls the protected MemberwiseClone by reflection to get a shallow copy, so one call can
        /// change ContractResolver without touching the shared settings; the Converters list is
        /// still shared with the original.
        /// </summary>
        private static JsonSerializerSettings? JustThisOnceSettings()
        {
            return SerializerSettings
                .GetType()
                .GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic)
                ?.Invoke(SerializerSettings, null) as JsonSerializerSettings;
        }

        public static string Serialize(object input, bool ignoreEmptyCollections = false)
        {
            Guard.Against.Null(input);

            var settings = SerializerSettings;
            // The copy wraps whatever resolver the settings already had, so the change lasts only
            // for this call.
            if (ignoreEmptyCollections)
            {
                settings = JustThisOnceSettings()!;
                settings.ContractResolver = new EmptyArraySkipper(settings.ContractResolver);
            }

            return JsonConvert.SerializeObject(input, settings);
        }

        /// <summary>
        /// Hides any property whose type implements IEnumerable while its current value yields no
        /// items. Contracts come from the wrapped resolver when there is one; otherwise they are
        /// built here, which runs the CreateProperty override.
        /// </summary>
        private class EmptyArraySkipper : DefaultContractResolver
        {
            private readonly IContractResolver? baseResolver;

            public EmptyArraySkipper(IContractResolver? baseResolver)
            {
                this.baseResolver = baseResolver;
            }

            public override JsonContract ResolveContract(Type type)
            {
                return baseResolver?.ResolveContract(type) ?? base.ResolveContract(type);
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                // String implements IEnumerable, so an empty string property is left out as well.
                if ((property.PropertyType?.GetInterfaces().ToList().Contains(typeof(IEnumerable)) ?? false))
                {
                    property.ShouldSerialize = obj => ShouldSerialize(property, obj);
                }

                return property;
            }

            /// <summary>
            /// Finds the value by reflection using the JSON property name; if no property is found
            /// or the value is not IEnumerable (null included) it is written, otherwise only when
            /// the enumerator yields at least one item.
            /// </summary>
            private static bool ShouldSerialize(JsonProperty property, object parent)
            {
                if (!(parent.GetType().GetProperty(property.PropertyName ?? "")
                        ?.GetValue(parent) is IEnumerable enumerable))
                {
                    return true;
                }

                var enumerable1 = enumerable.GetEnumerator();
                return enumerable1.MoveNext();
            }
        }
        /// <summary>
        /// Sets the value at a key path: ["a","b","c"] walks to a.b, creating a and b as empty
        /// objects where missing, then replaces c, or with merge deep-merges when both old and new
        /// values are JSON objects. An empty path makes Last throw.
        /// </summary>
        public static void UpdateJsonFile(string filePath, ICollection<string> jsonPath, object? value, bool merge)
        {
            Guard.Against.Null(jsonPath);

            JObject target = JObject.Parse(File.ReadAllText(filePath));

            // Navigate down to the parent of the item to modify
            JToken? targetParent = target;
            var jsonPathList = jsonPath.ToList();
            foreach (var pathPart in jsonPathList.SkipLast(1))
            {
                if (targetParent![pathPart] == null)
                {
                    targetParent[pathPart] = new JObject();
                }

                targetParent = targetParent[pathPart];
            }

            // Update the item, optionally doing a JSON merge
            var lastPathPart = jsonPathList.Last();
            var existingValue = targetParent![lastPathPart];
            // A fresh serializer is used, so value is converted without the shared converters;
            // only its null members are dropped.
            var serializerSettings = new JsonSerializer { NullValueHandling = NullValueHandling.Ignore };
            JToken newValue = JToken.FromObject(value!, serializerSettings);

            if (merge &&
                existingValue is JObject existingValueObj &&
                newValue is JObject newValueObj)
            {
                existingValueObj.Merge(newValueObj);
            }
            else
            {
                targetParent[lastPathPart] = newValue;
            }

            // Write out the updated config
            var outPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The text goes to a random file in the temp folder and is then moved over filePath,
            // replacing it.
            File.WriteAllText(outPath, Serialize(target));
            File.Move(outPath, filePath, overwrite: true);
        }
        
        /// <summary>
        /// Removes, at any object depth, every key the predicate matches, writing the result
        /// straight back to filePath.
        /// </summary>
        public static void RemoveJsonKeys(string filePath, Predicate<string> predicate)
        {
            Guard.Against.Null(predicate);
            JObject target = JObject.Parse(File.ReadAllText(filePath));

            SearchAndRemoveBadKeys(target, predicate);

            File.WriteAllText(filePath, Serialize(target));
        }

        /// <summary>
        /// Keys are gathered first and removed after the loop, because removing during enumeration
        /// would change the object being enumerated. A matched key goes with its whole subtree,
        /// which is not searched. Arrays are not entered, so objects inside arrays keep their keys.
        /// </summary>
        private static void SearchAndRemoveBadKeys(JToken? parentToken, Predicate<string> predicate)
        {
            if (parentToken is JObject parentObject)
            {
                var badKeys = new List<string>();
                foreach (var (key, value) in parentObject)
                {
                    if (predicate(key))
                    {
                        badKeys.Add(key);
                    }
                    else if (value != null)
                    {
                        SearchAndRemoveBadKeys(value, predicate);
                    }
                }

                foreach (var key in badKeys)
                {
                    parentObject.Remove(key);
                }
            }
        }

        /// <summary>
        /// Turns IPAddress objects into a string
        /// </summary>
        private sealed class IPAddressConverter : JsonConverter
        {
            /// <summary>
            /// Matches IPAddress and its subclasses; writes the address text, or JSON null for
            /// null, and reads it back with IPAddress.Parse, which throws on text that is not an
            /// address.
            /// </summary>
            public override bool CanConvert(Type objectType)
            {
                return typeof(IPAddress).IsAssignableFrom(objectType);
            }

            public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
            {
                writer.WriteValue(value?.ToString());
            }

            public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
            {
                // A JSON null token has a null Value, so this throws ArgumentNullException before
                // parsing.
                Guard.Against.Null((object)reader.Value!);
                return IPAddress.Parse((string)reader.Value!);
            }
        }
       
    }
}
