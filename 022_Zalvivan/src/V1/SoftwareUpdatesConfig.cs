using Zalvivan.V1;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Zalvivan.Net;

namespace Zalvivan.V1 {
  /// <summary>
  /// SoftwareUpdatesConfig
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
  [DataContract]
  public class SoftwareUpdatesConfig : Resource, IEquatable<SoftwareUpdatesConfig>, ISelfValidating, ITqDelta<SoftwareUpdatesConfig> {
    public const string RESOURCE_TYPE = "SoftwareUpdatesConfig";

    /// <summary>
    /// Indicates whether to automatically reboot the device if required
    /// </summary>
    [DataMember(Name="AutoReboot", IsRequired=false, EmitDefaultValue=true)]
    [Newtonsoft.Json.JsonProperty(PropertyName="AutoReboot")]
    [System.Text.Json.Serialization.JsonPropertyName("AutoReboot")]
    [System.ComponentModel.DefaultValue(false)]
    public bool? AutoReboot { get; set; } = false;

    public static class Defaults {
      public const bool AutoReboot = false;
    }

    private readonly string[] RequiredFields = {  };

    public override bool IsFieldRequired(string propertyName) {
      return RequiredFields.Contains(propertyName);
    }

    public SoftwareUpdatesConfig() {
      AutoReboot = false;
    }

    /// <summary>
    /// Test for equality to another SoftwareUpdatesConfig
    /// </summary>
    public bool Equals(SoftwareUpdatesConfig other) {
      if (Object.ReferenceEquals(other, null)) return false;
      if (!base.Equals(other)) return false;
      if (this.AutoReboot != other.AutoReboot) return false;
      return true;
    }

    public override bool Equals(object obj) {
      return Equals(obj as SoftwareUpdatesConfig);
    }

    public override int GetHashCode() {
      unchecked {
        return (
          base.GetHashCode(),
          AutoReboot
        ).GetHashCode();
      }
    }

    public override object Clone() {
      return ZalvivanSerializer.Deserialize<SoftwareUpdatesConfig>(ZalvivanSerializer.Serialize(this));
    }

    public override void Validate() {
    }

    public Patch CreatePatch(SoftwareUpdatesConfig original) {
      var result = new Patch();
      if (AutoReboot != original.AutoReboot)
        result.AutoReboot = this.AutoReboot;
      return result;
    }

    DeltaBase ITqDelta<SoftwareUpdatesConfig>.CreateDelta(SoftwareUpdatesConfig original) {
      return CreateDelta(original, null);
    }

    DeltaBase ITqDelta<SoftwareUpdatesConfig>.CreateDelta(SoftwareUpdatesConfig original, IEnumerable<string>? trackedFields) {
      return CreateDelta(original, trackedFields);
    }

    private TqDelta CreateDelta(SoftwareUpdatesConfig original, IEnumerable<string>? trackedFields) {
      var result = new TqDelta(trackedFields);
      if (AutoReboot != original.AutoReboot)
        result.AutoReboot = this.AutoReboot;
      return result;
    }

    public class Patch : PatchBase {
      /// <summary>
      /// Indicates whether to automatically reboot the device if required
      /// </summary>
      [DataMember(Name="AutoReboot", IsRequired=false, EmitDefaultValue=true)]
      [Newtonsoft.Json.JsonProperty(PropertyName="AutoReboot")]
      [System.Text.Json.Serialization.JsonPropertyName("AutoReboot")]
      public bool? AutoReboot { 
        get => Get<bool?>("AutoReboot");
        set => Set(value, "AutoReboot");
      }

    }

    public class TqDelta : DeltaBase {
      public TqDelta() {
      }


      internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields) {
      }

      /// <summary>
      /// Indicates whether to automatically reboot the device if required
      /// </summary>
      [DataMember(Name="AutoReboot", IsRequired=false, EmitDefaultValue=true)]
      [Newtonsoft.Json.JsonProperty(PropertyName="AutoReboot")]
      [System.Text.Json.Serialization.JsonPropertyName("AutoReboot")]
      public bool? AutoReboot { 
        get => Get<bool?>("AutoReboot");
        set => Set(value, "AutoReboot");
      }

    }

  }

  [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
  public static class SoftwareUpdatesConfigPatchExtensions {

    public static async Task<SoftwareUpdatesConfig> PatchAsync(this Simple.OData.Client.IBoundClient<SoftwareUpdatesConfig> client, SoftwareUpdatesConfig.Patch patch, CancellationToken cancellationToken = default) {
      return await client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
    }

    public static async Task<Simple.OData.Client.IClientWithResponse<SoftwareUpdatesConfig>> PatchRequestAsync(this Simple.OData.Client.IBoundClient<SoftwareUpdatesConfig> client, SoftwareUpdatesConfig.Patch patch, CancellationToken cancellationToken = default) {
      return await (await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
    }
  }
}
