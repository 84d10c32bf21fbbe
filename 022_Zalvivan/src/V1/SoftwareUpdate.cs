using Zalvivan.V1;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Zalvivan.Net;

namespace Zalvivan.V1 {
  /// <summary>
  /// SoftwareUpdate
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
  [DataContract]
  public class SoftwareUpdate : Resource, IEquatable<SoftwareUpdate>, ISelfValidating, ITqDelta<SoftwareUpdate> {
    public const string RESOURCE_TYPE = "SoftwareUpdate";

    /// <summary>
    /// A StringMap of arguments to use when the update is installed
    /// </summary>
    [DataMember(Name="Arguments", IsRequired=false, EmitDefaultValue=true)]
    [Newtonsoft.Json.JsonProperty(PropertyName="Arguments")]
    [System.Text.Json.Serialization.JsonPropertyName("Arguments")]
    public StringMap? Arguments { get; set; }

    /// <summary>
    /// The Date Time the update was downloaded
    /// </summary>
    [DataMember(Name="CreationTime", IsRequired=false, EmitDefaultValue=true)]
    [Newtonsoft.Json.JsonProperty(PropertyName="CreationTime", Required=Newtonsoft.Json.Required.Always, NullValueHandling=Newtonsoft.Json.NullValueHandling.Include)]
    [System.Text.Json.Serialization.JsonPropertyName("CreationTime")]
    public DateTimeOffset CreationTime { get; set; }

    /// <summary>
    /// The current state of the update (read-only)
    /// </summary>
    [DataMember(Name="CurrentState", IsRequired=false, EmitDefaultValue=true)]
    [Newtonsoft.Json.JsonProperty(PropertyName="CurrentState")]
    [System.Text.Json.Serialization.JsonPropertyName("CurrentState")]
    public string? CurrentState { get; set; }

    /// <summary>
    /// The current state of the update (read-only)
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public SoftwareUpdateState? CurrentStateEnum {
      get {
        var value = this.CurrentState;
        if (value == null) return null;
        return value.GetEnumFromStringValue<SoftwareUpdateState>(SoftwareUpdateState.__Unknown);
      }
      set {
        this.CurrentState = value?.ToEnumMemberValue();
      }
    }

    /// <summary>
    /// The current status of an ongoing operation (read-only).
    /// </summary>
    [DataMember(Name="Status", IsRequired=false, EmitDefaultValue=true)]
    [Newtonsoft.Json.JsonProperty(PropertyName="Status")]
    [System.Text.Json.Serialization.JsonPropertyName("Status")]
    public string? Status { get; set; }

    /// <summary>
    /// The current status of an ongoing operation (read-only).
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public SoftwareUpdateOperationStatus? StatusEnum {
      get {
        var value = this.Status;
        if (value == null) return null;
        return value.GetEnumFromStringValue<SoftwareUpdateOperationStatus>(SoftwareUpdateOperationStatus.__Unknown);
      }
      set {
        this.Status = value?.ToEnumMemberValue();
      }
    }

    /// <summary>
    /// The target state of the update, either Installed, Uninstalled or Removed
    /// </summary>
    [DataMember(Name="TargetState", IsRequired=false, EmitDefaultValue=true)]
    [Newtonsoft.Json.JsonProperty(PropertyName="TargetState")]
    [System.Text.Json.Serialization.JsonPropertyName("TargetState")]
    public string? TargetState { get; set; }

    /// <summary>
    /// The target state of the update, either Installed, Uninstalled or Removed
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public SoftwareUpdateState? TargetStateEnum {
      get {
        var value = this.TargetState;
        if (value == null) return null;
        return value.GetEnumFromStringValue<SoftwareUpdateState>(SoftwareUpdateState.__Unknown);
      }
      set {
        this.TargetState = value?.ToEnumMemberValue();
      }
    }

    public static class ActionNames {
      public const string Abort = "Zalvivan.V1.Abort";
      public const string Add = "Zalvivan.V1.Add";
      public const string Repair = "Zalvivan.V1.Repair";
      public const string Uninstall = "Zalvivan.V1.Uninstall";
    }

    private readonly string[] RequiredFields = { "CreationTime", "Dependencies", "Id", "SoftwarePackageId" };

    public override bool IsFieldRequired(string propertyName) {
      return RequiredFields.Contains(propertyName);
    }

    public override string GetKey() {
      return Id;
    }

    /// <summary>
    /// Dependencies
    /// </summary>
    [DataMember(Name="Dependencies", IsRequired=false, EmitDefaultValue=true)]
    [Newtonsoft.Json.JsonProperty(PropertyName="Dependencies", Required=Newtonsoft.Json.Required.Always, NullValueHandling=Newtonsoft.Json.NullValueHandling.Include)]
    [System.Text.Json.Serialization.JsonPropertyName("Dependencies")]
    public List<string> Dependencies { get; set; } = new List<string>();

    /// <summary>
    /// Id
    /// </summary>
    [DataMember(Name="Id", IsRequired=false, EmitDefaultValue=true)]
    [Newtonsoft.Json.JsonProperty(PropertyName="Id", Required=Newtonsoft.Json.Required.Always, NullValueHandling=Newtonsoft.Json.NullValueHandling.Include)]
    [System.Text.Json.Serialization.JsonPropertyName("Id")]
    public string Id { get; set; } = "";

    /// <summary>
    /// SoftwarePackageId
    /// </summary>
    [DataMember(Name="SoftwarePackageId", IsRequired=false, EmitDefaultValue=true)]
    [Newtonsoft.Json.JsonProperty(PropertyName="SoftwarePackageId", Required=Newtonsoft.Json.Required.Always, NullValueHandling=Newtonsoft.Json.NullValueHandling.Include)]
    [System.Text.Json.Serialization.JsonPropertyName("SoftwarePackageId")]
    public string SoftwarePackageId { get; set; } = "";

    public SoftwareUpdate() {
    }

    /// <summary>
    /// Test for equality to another SoftwareUpdate
    /// </summary>
    public bool Equals(SoftwareUpdate other) {
      if (Object.ReferenceEquals(other, null)) return false;
      if (!base.Equals(other)) return false;
      if (this.Arguments != other.Arguments) return false;
      if (this.CreationTime != other.CreationTime) return false;
      if (this.CurrentState != other.CurrentState) return false;
      if (!Dependencies.NullHandlingSequenceEqual(other.Dependencies)) return false;
      if (this.Id != other.Id) return false;
      if (this.SoftwarePackageId != other.SoftwarePackageId) return false;
      if (this.Status != other.Status) return false;
      if (this.TargetState != other.TargetState) return false;
      return true;
    }

    public override bool Equals(object obj) {
      return Equals(obj as SoftwareUpdate);
    }

    public override int GetHashCode() {
      unchecked {
        return this.Id.GetHashCodeOrdinal();
      }
    }

    public override object Clone() {
      return ZalvivanSerializer.Deserialize<SoftwareUpdate>(ZalvivanSerializer.Serialize(this));
    }

    public override void Validate() {
      if (Id.Length > 1024) {
        throw new TqSerializationException("Field \"Id\" is out of range.");
      }
      if (SoftwarePackageId.Length > 1024) {
        throw new TqSerializationException("Field \"SoftwarePackageId\" is out of range.");
      }
    }

    DeltaBase ITqDelta<SoftwareUpdate>.CreateDelta(SoftwareUpdate original) {
      return CreateDelta(original, null);
    }

    DeltaBase ITqDelta<SoftwareUpdate>.CreateDelta(SoftwareUpdate original, IEnumerable<string>? trackedFields) {
      return CreateDelta(original, trackedFields);
    }

    private TqDelta CreateDelta(SoftwareUpdate original, IEnumerable<string>? trackedFields) {
      var result = new TqDelta(trackedFields);
      if (this.Arguments != original.Arguments)
        result.Arguments = this.Arguments;
      if (this.CreationTime != original.CreationTime)
        result.CreationTime = this.CreationTime;
      if (this.CurrentState != original.CurrentState)
        result.CurrentState = this.CurrentState;
      if (!Dependencies.NullHandlingSequenceEqual(original.Dependencies))
        result.Dependencies = this.Dependencies;
      if (this.Id != original.Id)
        result.Id = this.Id;
      if (this.SoftwarePackageId != original.SoftwarePackageId)
        result.SoftwarePackageId = this.SoftwarePackageId;
      if (this.Status != original.Status)
        result.Status = this.Status;
      if (this.TargetState != original.TargetState)
        result.TargetState = this.TargetState;
      return result;
    }

    public class TqDelta : DeltaBase {
      public TqDelta() {
      }


      internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields) {
      }

      /// <summary>
      /// A StringMap of arguments to use when the update is installed
      /// </summary>
      [DataMember(Name="Arguments", IsRequired=false, EmitDefaultValue=true)]
      [Newtonsoft.Json.JsonProperty(PropertyName="Arguments")]
      [System.Text.Json.Serialization.JsonPropertyName("Arguments")]
      public StringMap? Arguments { 
        get => Get<StringMap?>("Arguments");
        set => Set(value, "Arguments");
      }

      /// <summary>
      /// The Date Time the update was downloaded
      /// </summary>
      [DataMember(Name="CreationTime", IsRequired=false, EmitDefaultValue=true)]
      [Newtonsoft.Json.JsonProperty(PropertyName="CreationTime")]
      [System.Text.Json.Serialization.JsonPropertyName("CreationTime")]
      public DateTimeOffset? CreationTime { 
        get => Get<DateTimeOffset?>("CreationTime");
        set => Set(value, "CreationTime");
      }

      /// <summary>
      /// The current state of the update (read-only)
      /// </summary>
      [DataMember(Name="CurrentState", IsRequired=false, EmitDefaultValue=true)]
      [Newtonsoft.Json.JsonProperty(PropertyName="CurrentState")]
      [System.Text.Json.Serialization.JsonPropertyName("CurrentState")]
      public string? CurrentState { 
        get => Get<string>("CurrentState");
        set => Set(value, "CurrentState");
      }

      /// <summary>
      /// Dependencies
      /// </summary>
      [DataMember(Name="Dependencies", IsRequired=false, EmitDefaultValue=true)]
      [Newtonsoft.Json.JsonProperty(PropertyName="Dependencies")]
      [System.Text.Json.Serialization.JsonPropertyName("Dependencies")]
      public List<string>? Dependencies { 
        get => Get<List<string>>("Dependencies");
        set => Set(value, "Dependencies");
      }

      /// <summary>
      /// Id
      /// </summary>
      [DataMember(Name="Id", IsRequired=false, EmitDefaultValue=true)]
      [Newtonsoft.Json.JsonProperty(PropertyName="Id")]
      [System.Text.Json.Serialization.JsonPropertyName("Id")]
      public string? Id { 
        get => Get<string>("Id");
        set => Set(value, "Id");
      }

      /// <summary>
      /// SoftwarePackageId
      /// </summary>
      [DataMember(Name="SoftwarePackageId", IsRequired=false, EmitDefaultValue=true)]
      [Newtonsoft.Json.JsonProperty(PropertyName="SoftwarePackageId")]
      [System.Text.Json.Serialization.JsonPropertyName("SoftwarePackageId")]
      public string? SoftwarePackageId { 
        get => Get<string>("SoftwarePackageId");
        set => Set(value, "SoftwarePackageId");
      }

      /// <summary>
      /// The current status of an ongoing operation (read-only).
      /// </summary>
      [DataMember(Name="Status", IsRequired=false, EmitDefaultValue=true)]
      [Newtonsoft.Json.JsonProperty(PropertyName="Status")]
      [System.Text.Json.Serialization.JsonPropertyName("Status")]
      public string? Status { 
        get => Get<string>("Status");
        set => Set(value, "Status");
      }

      /// <summary>
      /// The target state of the update, either Installed, Uninstalled or Removed
      /// </summary>
      [DataMember(Name="TargetState", IsRequired=false, EmitDefaultValue=true)]
      [Newtonsoft.Json.JsonProperty(PropertyName="TargetState")]
      [System.Text.Json.Serialization.JsonPropertyName("TargetState")]
      public string? TargetState { 
        get => Get<string>("TargetState");
        set => Set(value, "TargetState");
      }

    }

  }

  [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
  public static class SoftwareUpdateActionExtensions {
    /// <summary>
    /// Aborts an ongoing operation on the software update.
    /// </summary>
    public static async Task AbortAsync(this Simple.OData.Client.IBoundClient<SoftwareUpdate> client, string id, CancellationToken cancellationToken = default) {
      client = client.Key(id);
      client = client.Action(SoftwareUpdate.ActionNames.Abort);
      await client.ExecuteAsync(cancellationToken);
    }

    /// <summary>
    /// Adds one or more software updates
    /// </summary>
    public static async Task<SoftwareUpdate> AddAsync(this Simple.OData.Client.IBoundClient<SoftwareUpdate> client, NewSoftwareUpdate Input, CancellationToken cancellationToken = default) {
      client = client.Action(SoftwareUpdate.ActionNames.Add);
      var data = new { Input = Input };
      client.Set(data);
      return await client.ExecuteAsSingleAsync<SoftwareUpdate>(cancellationToken);
    }

    /// <summary>
    /// Attempts to repair a software update that has failed
    /// </summary>
    public static async Task RepairAsync(this Simple.OData.Client.IBoundClient<SoftwareUpdate> client, string id, CancellationToken cancellationToken = default) {
      client = client.Key(id);
      client = client.Action(SoftwareUpdate.ActionNames.Repair);
      await client.ExecuteAsync(cancellationToken);
    }

    /// <summary>
    /// Starts uninstalling a software update, with optional uninstallation arguments
    /// </summary>
    public static async Task UninstallAsync(this Simple.OData.Client.IBoundClient<SoftwareUpdate> client, string id, PackageArguments Input, CancellationToken cancellationToken = default) {
      client = client.Key(id);
      client = client.Action(SoftwareUpdate.ActionNames.Uninstall);
      var data = new { Input = Input };
      client.Set(data);
      await client.ExecuteAsync(cancellationToken);
    }
  }

}
