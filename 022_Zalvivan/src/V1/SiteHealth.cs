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
    public class SiteHealth : Resource, IEquatable<SiteHealth>, ISelfValidating, ITqDelta<SiteHealth> {
        
        public const string RESOURCE_TYPE = "Site.Health";
        
        private readonly string[] RequiredFields = {
        };

        public SiteHealth() { }

        [DataMember(Name="Cloud")]
        [JsonProperty(PropertyName="Cloud")]
        [JsonPropertyName("Cloud")]
        public SiteHealthCloud Cloud {
            get;
            set;
        }

        [DataMember(Name="Software")]
        [JsonProperty(PropertyName="Software")]
        [JsonPropertyName("Software")]
        public SiteHealthSoftware Software {
            get;
            set;
        }
        
        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }
        
        public bool Equals(SiteHealth other)
        {
            return base.Equals(other);
        }
        
        public override bool Equals(object obj)
        {
            return Equals(obj as SiteHealth);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<SiteHealth>(ZalvivanSerializer.Serialize(this, false));
        }
        
        public override void Validate()
        {
        }
        
        public class TqDelta : DeltaBase {
            public TqDelta() { }
            internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields) { }
        }
        
        DeltaBase ITqDelta<SiteHealth>.CreateDelta(SiteHealth original)
        {
            return CreateDelta(original, null);
        }
        
        DeltaBase ITqDelta<SiteHealth>.CreateDelta(SiteHealth original, IEnumerable<string> trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }
        
        private SiteHealth.TqDelta CreateDelta(SiteHealth original, IEnumerable<string> trackedFields)
        {
            var delta = new SiteHealth.TqDelta(trackedFields);
            return delta;
        }
    }
}
