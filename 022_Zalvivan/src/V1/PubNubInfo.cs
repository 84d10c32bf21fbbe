using System;
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Linq;

using Zalvivan.Net;

// ReSharper disable once CheckNamespace
namespace Zalvivan.V1
{
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class PubNubInfo : IEquatable<PubNubInfo>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "PubNubInfo";

        [DataMember(Name = "AuthKey")]
        [Newtonsoft.Json.JsonProperty("AuthKey", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("AuthKey")]
        public string                       AuthKey { get; set; } = "";

        [DataMember(Name = "CipherKey")]
        [Newtonsoft.Json.JsonProperty("CipherKey", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("CipherKey")]
        public string                       CipherKey { get; set; } = "";

        [DataMember(Name = "PublishChannel")]
        [Newtonsoft.Json.JsonProperty("PublishChannel", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("PublishChannel")]
        public string                       PublishChannel { get; set; } = "";

        [DataMember(Name = "PublishKey")]
        [Newtonsoft.Json.JsonProperty("PublishKey", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("PublishKey")]
        public string                       PublishKey { get; set; } = "";

        [DataMember(Name = "SubscribeChannel")]
        [Newtonsoft.Json.JsonProperty("SubscribeChannel", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("SubscribeChannel")]
        public string                       SubscribeChannel { get; set; } = "";

        [DataMember(Name = "SubscribeKey")]
        [Newtonsoft.Json.JsonProperty("SubscribeKey", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("SubscribeKey")]
        public string                       SubscribeKey { get; set; } = "";

        private readonly string[]           RequiredFields = ["AuthKey", "CipherKey", "PublishChannel", "PublishKey", "SubscribeChannel", "SubscribeKey"];

        public bool         IsFieldRequired(string propertyName)
                            { return RequiredFields.Contains(propertyName); }
        public bool         Equals(PubNubInfo? other)
        {
            return other != null &&
                this.AuthKey == other.AuthKey &&
                this.CipherKey == other.CipherKey &&
                this.PublishChannel == other.PublishChannel &&
                this.PublishKey == other.PublishKey &&
                this.SubscribeChannel == other.SubscribeChannel &&
                this.SubscribeKey == other.SubscribeKey;
        }
        public override bool Equals(object? obj) 
        { 
            return this.Equals(obj as PubNubInfo);
        }
        public static bool  operator ==(PubNubInfo? lhs, PubNubInfo? rhs)
        {         
            if (lhs is null)
                return rhs is null;
            return lhs.Equals(rhs);
        }
        public static bool  operator !=(PubNubInfo? lhs, PubNubInfo? rhs) { return !(lhs == rhs); }
        public override int GetHashCode()
        {
            return (AuthKey, 
                CipherKey, 
                PublishChannel, 
                PublishKey, 
                SubscribeChannel, 
                SubscribeKey).GetHashCode();
        }
        public object       Clone()                     { return ZalvivanSerializer.Deserialize<PubNubInfo>(ZalvivanSerializer.Serialize(this, false))!; }
        public void         Validate()
        {
            if (this.AuthKey.Length > 1024)
                throw new TqSerializationException("Field \"AuthKey\" is out of range.");
            if (this.CipherKey.Length > 1024)
                throw new TqSerializationException("Field \"CipherKey\" is out of range.");
            if (this.PublishChannel.Length > 1024)
                throw new TqSerializationException("Field \"PublishChannel\" is out of range.");
            if (this.PublishKey.Length > 1024)
                throw new TqSerializationException("Field \"PublishKey\" is out of range.");
            if (this.SubscribeChannel.Length > 1024)
                throw new TqSerializationException("Field \"SubscribeChannel\" is out of range.");
            if (this.SubscribeKey.Length > 1024)
                throw new TqSerializationException("Field \"SubscribeKey\" is out of range.");
        }
    }
}
