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
    public class SiteHealthSoftware : Resource, IEquatable<SiteHealthSoftware>, ISelfValidating, ITqDelta<SiteHealthSoftware> {
        
        public const string RESOURCE_TYPE = "Site.Health.Software";
        
        private readonly string[] RequiredFields = {
            "UpdatesAvailable",
        };

        public SiteHealthSoftware() { }

        [DataMember(Name="UpdatesAvailable")]
        [JsonProperty(PropertyName="UpdatesAvailable", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [JsonPropertyName("UpdatesAvailable")]
        public Boolean UpdatesAvailable {
            get;
            set;
        }
        
        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }
        
        public bool Equals(SiteHealthSoftware other)
        {
            return other != null && base.Equals(other) && UpdatesAvailable == other.UpdatesAvailable;
        }
        
        public override bool Equals(object obj)
        {
            return Equals(obj as SiteHealthSoftware);
        }
        
        public override int GetHashCode()
        {
            return (base.GetHashCode(), UpdatesAvailable).GetHashCode();
        }
        
        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<SiteHealthSoftware>(ZalvivanSerializer.Serialize(this, false));
        }
        
        public override void Validate()
        {
        }
        
        public class Patch : PatchBase {
            
            [DataMember(Name="UpdatesAvailable")]
            [JsonProperty(PropertyName="UpdatesAvailable")]
            [JsonPropertyName("UpdatesAvailable")]
            public Boolean? UpdatesAvailable {
                get {
                    return Get<Boolean?>("UpdatesAvailable");
                }
                set {
                    Set(value, "UpdatesAvailable");
                }
            }
        }
        
        public SiteHealthSoftware.Patch CreatePatch(SiteHealthSoftware original)
        {
            var patch = new SiteHealthSoftware.Patch();
            if (UpdatesAvailable != original.UpdatesAvailable)
            {
                patch.UpdatesAvailable = UpdatesAvailable;
            }
            return patch;
        }
        
        public class TqDelta : DeltaBase {
            
            public TqDelta() { }
            
            internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields) { }

            [DataMember(Name="UpdatesAvailable")]
            [JsonProperty(PropertyName="UpdatesAvailable")]
            [JsonPropertyName("UpdatesAvailable")]
            public Boolean? UpdatesAvailable {
                get {
                    return Get<Boolean?>("UpdatesAvailable");
                }
                set {
                    Set(value, "UpdatesAvailable");
                }
            }
        }
        
        DeltaBase ITqDelta<SiteHealthSoftware>.CreateDelta(SiteHealthSoftware original)
        {
            return CreateDelta(original, null);
        }
        
        DeltaBase ITqDelta<SiteHealthSoftware>.CreateDelta(SiteHealthSoftware original, IEnumerable<string> trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }
        
        private SiteHealthSoftware.TqDelta CreateDelta(SiteHealthSoftware original, IEnumerable<string> trackedFields)
        {
            var delta = new SiteHealthSoftware.TqDelta(trackedFields);
            if (UpdatesAvailable != original.UpdatesAvailable)
            {
                delta.UpdatesAvailable = UpdatesAvailable;
            }
            
            return delta;
        }
    }
}
