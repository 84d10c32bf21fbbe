#region Header

// This is a generated file. Do not modify as changes will be overwritten.
//
// Software Distribution Progress v1 (2.1.250)
#endregion
#pragma warning disable CS8618
// ReSharper disable All

namespace Zalvivan.V1 {
    using Ardalis.GuardClauses;
    using Newtonsoft.Json;
    using Simple.OData.Client;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Text.Json.Serialization;
    using System.Threading;
    using System.Threading.Tasks;
    using Zalvivan.Net;

    [System.Runtime.Serialization.DataContract]
    [GeneratedCode("codegen.py", null)]
    public class SoftwareDistributionProgress : Resource, IEquatable<SoftwareDistributionProgress>,
        ISelfValidating, ITqDelta<SoftwareDistributionProgress> {

        /// <summary>
        /// Resource type identifier for SoftwareDistributionProgress
        /// </summary>
        public const string RESOURCE_TYPE = "SoftwareDistributionProgress";

        [System.Runtime.Serialization.DataMember(Name = "Id")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Id")]
        public string Id { get; set; } = "";

        [System.Runtime.Serialization.DataMember(Name = "ServerId")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "ServerId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("ServerId")]
        public string ServerId { get; set; } = "";

        [System.Runtime.Serialization.DataMember(Name = "SoftwarePackageId")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "SoftwarePackageId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("SoftwarePackageId")]
        public string SoftwarePackageId { get; set; } = "";

        [System.Runtime.Serialization.DataMember(Name = "Status")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Status", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Status")]
        public string Status { get; set; } = "";

        readonly string[] RequiredFields = new [] {
            "Id", "Progress", "ServerId", "SoftwarePackageId", "Status"
        };

        [System.Runtime.Serialization.DataMember(Name = "FailureReason")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "FailureReason")]
        [System.Text.Json.Serialization.JsonPropertyName("FailureReason")]
        public string? FailureReason { get; set; }

        /// <summary>
        /// Represents the FailureReason property as an enum.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public SoftwareDistributionFailureReason? FailureReasonEnum {
            get {
                var value = FailureReason;

                if (value == null) {
                    return null;
                }

                return value.GetEnumFromStringValue<SoftwareDistributionFailureReason>(SoftwareDistributionFailureReason.__Unknown);
            }
            set {
                FailureReason = value?.ToEnumMemberValue();
            }
        }

        [System.Runtime.Serialization.DataMember(Name = "Progress")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Progress", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Progress")]
        public double Progress { get; set; }

        /// <summary>
        /// Represents the Status property as an enum.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public SoftwareDistributionStatus StatusEnum {
            get {
                return Status.GetEnumFromStringValue<SoftwareDistributionStatus>(SoftwareDistributionStatus.__Unknown);
            }
            set {
                Status = value.ToEnumMemberValue();
            }
        }

        /// <summary>
        /// Determines whether a specified field is a required field.
        /// </summary>
        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public override String GetKey() {
            return Id;
        }

        public bool Equals(SoftwareDistributionProgress other)
        {
            return other != null &&
                base.Equals((Resource)other) &&
                FailureReason == other.FailureReason &&
                Id == other.Id &&
                Progress == other.Progress &&
                ServerId == other.ServerId &&
                SoftwarePackageId == other.SoftwarePackageId &&
                Status == other.Status;
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as SoftwareDistributionProgress);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCodeOrdinal();
        }

        /// <summary>
        /// Creates a deep copy of this SoftwareDistributionProgress instance.
        /// </summary>
        public override object Clone() {
            return ZalvivanSerializer.Deserialize<SoftwareDistributionProgress>(ZalvivanSerializer.Serialize(this, false))!;
        }

        /// <summary>
        /// Validates this SoftwareDistributionProgress instance.
        /// </summary>
        public override void Validate()
        {
            if (Id.Length > 1024)
                throw new TqSerializationException(@"Field ""Id"" is out of range.");
            if (ServerId.Length > 1024)
                throw new TqSerializationException(@"Field ""ServerId"" is out of range.");
            if (SoftwarePackageId.Length > 1024)
                throw new TqSerializationException(@"Field ""SoftwarePackageId"" is out of range.");
        }

        DeltaBase ITqDelta<SoftwareDistributionProgress>.CreateDelta(SoftwareDistributionProgress original) {
            return CreateDelta(original, null);
        }

        DeltaBase ITqDelta<SoftwareDistributionProgress>.CreateDelta(SoftwareDistributionProgress original, IEnumerable<string>? trackedFields) {
            return CreateDelta(original, trackedFields);
        }

                TqDelta CreateDelta(SoftwareDistributionProgress original, IEnumerable<string>? trackedFields)
        {
            var delta = new TqDelta(trackedFields);

            if (this.FailureReason != original.FailureReason) {
                delta.FailureReason = this.FailureReason;
            }

            if (this.Id != original.Id) {
                delta.Id = this.Id;
            }

            if (this.Progress != original.Progress) {
                delta.Progress = this.Progress;
            }

            if (this.ServerId != original.ServerId) {
                delta.ServerId = this.ServerId;
            }

            if (this.SoftwarePackageId != original.SoftwarePackageId) {
                delta.SoftwarePackageId = this.SoftwarePackageId;
            }

            if (this.Status != original.Status) {
                delta.Status = this.Status;
            }
            return delta;
        }

        public class TqDelta : DeltaBase {

            public TqDelta()
            {
            }

            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields)
            {
            }

            [System.Runtime.Serialization.DataMember(Name = "FailureReason")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "FailureReason")]
            [System.Text.Json.Serialization.JsonPropertyName("FailureReason")]
            public string? FailureReason {
                get => Get<string>();
                set => Set(value);
            }

            [System.Runtime.Serialization.DataMember(Name = "Id")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "Id")]
            [System.Text.Json.Serialization.JsonPropertyName("Id")]
            public string? Id {
                get => Get<string>();
                set => Set(value);
            }

            [System.Runtime.Serialization.DataMember(Name = "Progress")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "Progress")]
            [System.Text.Json.Serialization.JsonPropertyName("Progress")]
            public double? Progress {
                get => Get<double?>();
                set => Set(value);
            }

            [System.Runtime.Serialization.DataMember(Name = "ServerId")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "ServerId")]
            [System.Text.Json.Serialization.JsonPropertyName("ServerId")]
            public string? ServerId {
                get => Get<string>();
                set => Set(value);
            }

            [System.Runtime.Serialization.DataMember(Name = "SoftwarePackageId")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "SoftwarePackageId")]
            [System.Text.Json.Serialization.JsonPropertyName("SoftwarePackageId")]
            public string? SoftwarePackageId {
                get => Get<string>();
                set => Set(value);
            }

            [System.Runtime.Serialization.DataMember(Name = "Status")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "Status")]
            [System.Text.Json.Serialization.JsonPropertyName("Status")]
            public string? Status {
                get => Get<string>();
                set => Set(value);
            }
        }

        public static class ActionNames
        {
            public const string Cancel = "Zalvivan.V1.Cancel";
            public const string Distribute = "Zalvivan.V1.Distribute";
            public const string Retry = "Zalvivan.V1.Retry";
        }
    }

    [GeneratedCode("codegen.py", null)]
    public static class SoftwareDistributionProgressActionExtensions
    {
        /// <summary>
        /// .NET extension for <see cref="SoftwareDistributionProgress.ActionNames.Cancel" />
        /// Cancel an ongoing software distribution attempt.
        /// </summary>
        public static Task CancelAsync(this IBoundClient<SoftwareDistributionProgress> client, CancellationToken cancellationToken = default)
        {
            client
                .Action(SoftwareDistributionProgress.ActionNames.Cancel);

            return client.ExecuteAsync(cancellationToken);
        }

        /// <summary>
        /// .NET extension for <see cref="SoftwareDistributionProgress.ActionNames.Distribute" />
        /// Distribute a new software package to this server. Must be a managed child server.
        /// </summary>
        public static Task DistributeAsync(this IBoundClient<SoftwareDistributionProgress> client, NewSoftwarePackages Input, CancellationToken cancellationToken = default)
        {
            client
                .Action(SoftwareDistributionProgress.ActionNames.Distribute);

            var wrapper = new { Input };
            client.Set(wrapper);

            return client.ExecuteAsync(cancellationToken);
        }

        /// <summary>
        /// .NET extension for <see cref="SoftwareDistributionProgress.ActionNames.Retry" />
        /// Retry the distribution of the software if the initial attempt failed.
        /// </summary>
        public static Task RetryAsync(this IBoundClient<SoftwareDistributionProgress> client, CancellationToken cancellationToken = default)
        {
            client
                .Action(SoftwareDistributionProgress.ActionNames.Retry);

            return client.ExecuteAsync(cancellationToken);
        }
    }
}

#pragma warning restore 1591
