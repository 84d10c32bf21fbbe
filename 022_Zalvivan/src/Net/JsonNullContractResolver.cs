/*
 * Tells Newtonsoft whether to write each property. On PatchBase objects, only fields recorded as
 * set are written, so an explicitly assigned null is still sent; any other object writes every
 * property.
 */
using System.Reflection;
using Zalvivan.V1;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Zalvivan.Net;

internal class JsonNullContractResolver : DefaultContractResolver
{
    protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
    {
        JsonProperty property = base.CreateProperty(member, memberSerialization);

        property.ShouldSerialize = o => (o as PatchBase)?.IsFieldSet(property.UnderlyingName) ?? true;

        return property;
    }

    /// <summary>
    /// One shared resolver instance, so Newtonsoft can reuse the contracts it builds.
    /// </summary>
    public static readonly JsonNullContractResolver Instance = new();
}
