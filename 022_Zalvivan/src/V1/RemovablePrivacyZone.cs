namespace Zalvivan.V1;

using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Linq;
using Zalvivan.Net;

/// <summary>
/// Removable privacy zone, consisting of its identifier and the area of the emplacement.
/// </summary>
[DataContract, GeneratedCode("codegen.py", null)]
public partial class RemovablePrivacyZone : Resource, IEquatable<RemovablePrivacyZone>, ISelfValidating, ITqDelta<RemovablePrivacyZone> {

    /// <summary>
    /// Polygon of the emplacement assigned to this privacy zone.
    /// </summary>
    [DataMember(Name = "ZoneArea")]
    [JsonProperty(PropertyName = "ZoneArea", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("ZoneArea")]
    public Polygon ZoneArea { get; set; } = default!;

    /// <summary>
    /// Unique identifier of this privacy zone used solely for API interactions.
    /// </summary>
    [DataMember(Name = "Token")]
    [JsonProperty(PropertyName = "Token", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("Token")]
    public string Token { get; set; } = "";
    /// <summary>
    /// Resource type. This field can be used when implementing <see cref="Resource.Clone"/> to create a copy of resource.
    /// </summary>
    public new const string RESOURCE_TYPE = "RemovablePrivacyZone";

    /// <summary>
    /// Names as they appear in JSON. IsFieldRequired matches them exactly and case-sensitively, so
    /// this list must track the Required.Always attributes above.
    /// </summary>
    private readonly string[] RequiredFields = { "Token", "ZoneArea" };

    public RemovablePrivacyZone() : base() {
    }

    public override bool IsFieldRequired(string propertyName) {
        return RequiredFields.Contains(propertyName);
    }

    public override string GetKey() {
        return Token;
    }

    /// <summary>
    /// The null check goes through a Resource-typed comparison, since this class declares no == of
    /// its own. ZoneArea is compared with Polygon's ==, so equality follows whatever Polygon
    /// defines.
    /// </summary>
    public bool Equals(RemovablePrivacyZone other) {
        return other != (Resource?)null
            && base.Equals(other)
            && Token == other.Token
            && ZoneArea == other.ZoneArea;
    }

    public override bool Equals(object obj) {
        return this.Equals(obj as RemovablePrivacyZone);
    }

    /// <summary>
    /// Combines the same fields that Equals compares, so equal zones hash alike. Change both
    /// together.
    /// </summary>
    public override int GetHashCode() {
        return (base.GetHashCode(), Token, ZoneArea).GetHashCode();
    }

    /// <summary>
    /// Round-trips through the serializer, so the copy holds only what serializes and shares no
    /// Polygon instance with this one.
    /// </summary>
    public override object Clone() {
        return ZalvivanSerializer.Deserialize<RemovablePrivacyZone>(ZalvivanSerializer.Serialize(this, false));
    }

    /// <summary>
    /// Only the Token length is checked: 1024 characters passes and 1025 throws.
    /// </summary>
    public override void Validate() {
        if(Token.Length > 1024) {
            throw new TqSerializationException("Field \"Token\" is out of range.");
        }

    }

    /// <summary>Partial resource used to update the resource on the server.</summary>
    public class Patch : PatchBase {
        /// <summary>
        /// Polygon of the emplacement assigned to this privacy zone.
        /// </summary>
        [DataMember(Name = "ZoneArea")]
        [JsonProperty(PropertyName = "ZoneArea")]
        [JsonPropertyName("ZoneArea")]
        public Polygon? ZoneArea {
            get {
                return Get<Polygon>(nameof(ZoneArea));
            }
            set {
                Set(value, nameof(ZoneArea));
            }
        }
    }

    /// <summary>
    /// Only ZoneArea can be patched. Token is the key returned by GetKey and is never copied into
    /// the patch. Equal areas give an empty patch. original must not be null.
    /// </summary>
    public Patch CreatePatch(RemovablePrivacyZone original) {
        var o = new Patch();

        if(ZoneArea != original.ZoneArea) {
            o.ZoneArea = this.ZoneArea;
        }
        return o;
    }

    public class TqDelta : DeltaBase {
        public TqDelta() : base() {}
        internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields) {}

        /// <summary>
        /// Unique identifier of this privacy zone used solely for API interactions.
        /// </summary>
        [DataMember(Name = "Token")]
        [JsonProperty(PropertyName = "Token")]
        [JsonPropertyName("Token")]
        public string Token {
            get {
                return Get<string>(nameof(Token));
            }
            set {
                Set(value, nameof(Token));
            }
        }

        /// <summary>
        /// Polygon of the emplacement assigned to this privacy zone.
        /// </summary>
        [DataMember(Name = "ZoneArea")]
        [JsonProperty(PropertyName = "ZoneArea")]
        [JsonPropertyName("ZoneArea")]
        public Polygon ZoneArea {
            get {
                return Get<Polygon>(nameof(ZoneArea));
            }
            set {
                Set(value, nameof(ZoneArea));
            }
        }
    }

    /// <summary>
    /// Passes null for trackedFields, the same as calling the two-argument form with no list.
    /// </summary>
    DeltaBase ITqDelta<RemovablePrivacyZone>.CreateDelta(RemovablePrivacyZone original) {
        return CreateDelta(original, null);
    }

    DeltaBase ITqDelta<RemovablePrivacyZone>.CreateDelta(RemovablePrivacyZone original, IEnumerable<string>? trackedFields) {
        return CreateDelta(original, trackedFields);
    }

    /// <summary>
    /// Unlike a patch, a delta also carries Token. Fields equal to the original are never set.
    /// </summary>
    private TqDelta CreateDelta(RemovablePrivacyZone original, IEnumerable<string>? trackedFields) {
        var o = new TqDelta(trackedFields);

        if(Token != original.Token) {
            o.Token = this.Token;
        }
        if(ZoneArea != original.ZoneArea) {
            o.ZoneArea = this.ZoneArea;
        }
        return o;
    }

    public static class ActionNames {
        /// <summary>
        /// Creates and returns new privacy zone for the specified emplacement.
        /// </summary>
        public const string Add = "Zalvivan.V1.Add";
    }
}
