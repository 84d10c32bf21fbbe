using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.OData.UriParser;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

using Zalvivan.Net;
using Simple.OData.Client;

namespace Zalvivan.V1
{
    /// <summary>
    /// Overall health of a server
    /// </summary>
    
    [DataContract]
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public class ServerHealth : Resource, IEquatable<ServerHealth>, ISelfValidating, ITqDelta<ServerHealth>
    {
        
        public const string RESOURCE_TYPE = "ServerHealth";
        
        /// <summary>
        /// Measurements of hardware resource utilization
        /// </summary>
        
        [DataMember(Name="ResourceUtilization")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "ResourceUtilization", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("ResourceUtilization")]
        public List<ResourceUtilization> ResourceUtilization { get; set; } = new List<ResourceUtilization>();



    
        
        private readonly string[] RequiredFields = [
            "ResourceUtilization"
        ];
        
        public ServerHealth()
        {
        }
    
        
        public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);
        
        public bool Equals(ServerHealth other)
        {
            return other is not null &&
                  base.Equals(other) &&
                  this.ResourceUtilization.NullHandlingSequenceEqual(other.ResourceUtilization);
        }
        
        public override bool Equals(object obj) => Equals(obj as ServerHealth);
        
        public override int GetHashCode() => (base.GetHashCode(), ResourceUtilization?.Count ?? 0).GetHashCode();
        
        public override object Clone()
        {
            var original = ZalvivanSerializer.Serialize(this, isPayloadOnly:false);
            var cloned = ZalvivanSerializer.Deserialize<ServerHealth>(original);
            return cloned;
        }
        
        public override void Validate()
        {
        }
        
        #region Patch class
        
        public class Patch : PatchBase
        {

            /// <summary>
            /// Measurements of hardware resource utilization
            /// </summary>
            [DataMember(Name="ResourceUtilization")]
            [JsonProperty(PropertyName = "ResourceUtilization")]
            [JsonPropertyName("ResourceUtilization")]
            public List<ResourceUtilization> ResourceUtilization
            {
                get => this.Get<List<ResourceUtilization?>?>();
                set => this.Set(value);
            }
        }
        
        #endregion Patch class
        
        public Patch CreatePatch(ServerHealth original)
        {
            var patch = new Patch();
            if (!this.ResourceUtilization.NullHandlingSequenceEqual(original.ResourceUtilization))
                patch.ResourceUtilization = this.ResourceUtilization;
            return patch;
        }

        DeltaBase ITqDelta<ServerHealth>.CreateDelta(ServerHealth original) => this.CreateDelta(original, null);

        DeltaBase ITqDelta<ServerHealth>.CreateDelta(ServerHealth original, IEnumerable<string>? trackedFields) => this.CreateDelta(original, trackedFields);
        
        private TqDelta CreateDelta(ServerHealth original, IEnumerable<string>? trackedFields)
        {
            var delta = new TqDelta(trackedFields);

            if (!this.ResourceUtilization.NullHandlingSequenceEqual(original.ResourceUtilization))
                delta.ResourceUtilization = this.ResourceUtilization;

            return delta;
        }
        
        #region TqDelta class
        
        public class TqDelta : DeltaBase
        {
            public TqDelta() { }

            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields) { }

            /// <summary>
            /// Measurements of hardware resource utilization
            /// </summary>
            [DataMember(Name="ResourceUtilization")]
            [JsonProperty(PropertyName = "ResourceUtilization")]
            [JsonPropertyName("ResourceUtilization")]
            public List<ResourceUtilization> ResourceUtilization
            {
                get => this.Get<List<ResourceUtilization?>?>();
                set => this.Set(value);
            }
        }
        
        #endregion TqDelta class
    }
}
