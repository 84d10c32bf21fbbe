using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Zalvivan.Net;

namespace Zalvivan.V1 {
  /// <summary>
  /// StringMap
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
  [DataContract]
  public class StringMap : IEquatable<StringMap>, ISelfValidating {
    public const string RESOURCE_TYPE = "StringMap";

    [Newtonsoft.Json.JsonExtensionData]
    public IDictionary<string, object> Entries { get; set; } = new Dictionary<string, object>();

    public StringMap() {
    }

    /// <summary>
    /// Test for equality to another StringMap
    /// </summary>
    public bool Equals(StringMap other) {
      return base.Equals(other);
    }

    public override bool Equals(object obj) {
      return Equals(obj as StringMap);
    }

    public static bool operator ==(StringMap lhs, StringMap rhs) {
      if (Object.ReferenceEquals(lhs, null)) return Object.ReferenceEquals(rhs, null);
      return lhs.Equals(rhs);
    }

    public static bool operator !=(StringMap lhs, StringMap rhs) {
      return !(lhs == rhs);
    }

    public override int GetHashCode() {
      return base.GetHashCode().GetHashCode();
    }

    public object Clone() {
      return ZalvivanSerializer.Deserialize<StringMap>(ZalvivanSerializer.Serialize(this));
    }

    public void Validate() {
    }

    public StringMap(IEnumerable<KeyValuePair<string, string>> values) {
      foreach (var kv in values) {
        Entries[kv.Key] = kv.Value;
      }
    }

    [OnDeserialized]
    internal void OnDeserialized(StreamingContext context) {
      foreach (var entry in Entries) {
        if (entry.Value is Newtonsoft.Json.Linq.JToken token) {
          Entries[entry.Key] = token.ToObject<string>()!;
        }
      }
    }

    public Dictionary<string, string> ToDictionary() => Entries.Where(kv => kv.Value is string).ToDictionary(kv => kv.Key, kv => (string)kv.Value);
  }

}
