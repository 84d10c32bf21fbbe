using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Zalvivan.Net;
using System.Text.Json;
using System;

namespace Zalvivan.V1
{
    [DataContract]
    [GeneratedCode("codegen.py",null)]
    public class SiteHealthCloud : Resource, IEquatable<SiteHealthCloud>, ISelfValidating, ITqDelta<SiteHealthCloud> {
        
        public const string RESOURCE_TYPE = "Site.Health.Cloud";
        
        private readonly string[] RequiredFields = {
            "Connected",
        };

        public SiteHealthCloud() { }

        [DataMember(Name="Connected")]
        [JsonProperty(PropertyName="Connected", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [JsonPropertyName("Connected")]
        public Boolean Connected {
            get;
            set;
        }
        
        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }
        
        public bool Equals(SiteHealthCloud other)
        {
            return other != null && base.Equals(other) && Connected == other.Connected;
        }
        
        public override bool Equals(object obj)
        {
            return Equals(obj as SiteHealthCloud);
        }
        
        public override int GetHashCode()
        {
            return (base.GetHashCode(), Connected).GetHashCode();
        }
        
        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<SiteHealthCloud>(ZalvivanSerializer.Serialize(this, false));
        }
        
        public override void Validate()
        {
        }
        
        public class Patch : PatchBase {
            
            [DataMember(Name="Connected")]
            [JsonProperty(PropertyName="Connected")]
            [JsonPropertyName("Connected")]
            public Boolean? Connected {
                get {
                    return Get<Boolean?>("Connected");
                }
                set {
                    Set(value, "Connected");
                }
            }
        }
        
        public SiteHealthCloud.Patch CreatePatch(SiteHealthCloud original)
        {
            var patch = new SiteHealthCloud.Patch();
            if (Connected != original.Connected)
            {
                patch.Connected = Connected;
            }
            return patch;
        }
        
        public class TqDelta : DeltaBase {
            
            public TqDelta() { }
            
            internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields) { }

            [DataMember(Name="Connected")]
            [JsonProperty(PropertyName="Connected")]
            [JsonPropertyName("Connected")]
            public Boolean? Connected {
                get {
                    return Get<Boolean?>("Connected");
                }
                set {
                    Set(value, "Connected");
                }
            }
        }
        
        DeltaBase ITqDelta<SiteHealthCloud>.CreateDelta(SiteHealthCloud original)
        {
            return CreateDelta(original, null);
        }
        
        DeltaBase ITqDelta<SiteHealthCloud>.CreateDelta(SiteHealthCloud original, IEnumerable<string> trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }
        
        private SiteHealthCloud.TqDelta CreateDelta(SiteHealthCloud original, IEnumerable<string> trackedFields)
        {
            var delta = new SiteHealthCloud.TqDelta(trackedFields);
            if (Connected != original.Connected)
            {
                delta.Connected = Connected;
            }
            
            return delta;
        }
    }
}
