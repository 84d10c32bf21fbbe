namespace Zalvivan.V1;

#region using

using global::System;
using global::System.Collections.Generic;
using global::System.CodeDom.Compiler;
using global::System.ComponentModel;
using global::System.Linq;
using global::System.Text;
using global::Newtonsoft.Json;
using global::System.Runtime.Serialization;
using global::System.Text.Json.Serialization;

using global::Zalvivan.Net;
#endregion

#nullable enable
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
#region Types

[DataContract]
[GeneratedCode("codegen.py", null)]
public partial class NewNotificationChannel : IEquatable<NewNotificationChannel>, ISelfValidating
{
    public const string RESOURCE_TYPE = @"NewNotificationChannel";

    [Newtonsoft.Json.JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public NotificationProtocol? ProtocolEnum
    {
        get => Protocol?.GetEnumFromStringValue(NotificationProtocol.__Unknown);
        set => Protocol = value?.ToEnumMemberValue();
    }

    [DataMember(Name = @"Protocol")]
    [JsonProperty(PropertyName = @"Protocol")]
    [JsonPropertyName(@"Protocol")]
    public string? Protocol { get; set; }

    /// <summary>
    /// The maximum number of notifications to attempt to send in the time window
    /// </summary>
    [DataMember(Name = @"RateLimit")]
    [JsonProperty(PropertyName = @"RateLimit")]
    [JsonPropertyName(@"RateLimit")]
    public long? RateLimit { get; set; }

    /// <summary>
    /// The size of the time window, in seconds, that the rate limit applies to.
    /// </summary>
    [DataMember(Name = @"RateWindow")]
    [JsonProperty(PropertyName = @"RateWindow")]
    [JsonPropertyName(@"RateWindow")]
    public long? RateWindow { get; set; }

    private readonly string[] RequiredFields = new string[] {};

    public NewNotificationChannel() { }

    public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

    public bool Equals(NewNotificationChannel? other)
    {
        return other != null
            && this.Protocol == other.Protocol
            && this.RateLimit == other.RateLimit
            && this.RateWindow == other.RateWindow;
    }

    public override bool Equals(object? obj)
    {
        return Equals(obj as NewNotificationChannel);
    }

    public static bool operator ==(NewNotificationChannel? lhs, NewNotificationChannel? rhs)
    {
        if (lhs is null)
            return rhs is null;
        return lhs.Equals(rhs);
    }

    public static bool operator !=(NewNotificationChannel? lhs, NewNotificationChannel? rhs) => !(lhs == rhs);

    public override int GetHashCode()
    {
        return (this.Protocol, this.RateLimit, this.RateWindow).GetHashCode();
    }

    public object Clone() => ZalvivanSerializer.Deserialize<NewNotificationChannel>(ZalvivanSerializer.Serialize(this))!;

    public void Validate()
    {
        if (this.RateLimit < 1 || this.RateLimit > 100000)
        {
            throw new TqSerializationException("Field \"RateLimit\" is out of range.");
        }
        if (this.RateWindow < 1 || this.RateWindow > 86400)
        {
            throw new TqSerializationException("Field \"RateWindow\" is out of range.");
        }
    }
}
#endregion

#nullable restore
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
