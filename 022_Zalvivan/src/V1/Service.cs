#nullable disable

using Zalvivan.Net;

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;


namespace Zalvivan.V1
{
	// Describes a zalvivan node offering a service to a
	// Zalvivan network.
	[DataContract]
	[GeneratedCode("codegen.py", null)]
	public class Service : Zalvivan.V1.Resource, System.IEquatable<Service>, Zalvivan.Net.ISelfValidating, Zalvivan.Net.ITqDelta<Service>
	{
		public const string RESOURCE_TYPE = "Service";

		public static class ActionNames
		{
			public const string Add = "Zalvivan.V1.Add";
			public const string Renew = "Zalvivan.V1.Renew";
        }

		public static class Defaults
		{
			// The default value for ExpirationSeconds.
			public const long ExpirationSeconds = 15;
		}

		[DataMember(Name="ApiVersions")]
		[JsonProperty(PropertyName="ApiVersions")]
		[JsonPropertyName("ApiVersions")]
		public StringMap ApiVersions { get; set; }

		// Time in seconds after which the service needs to renew
		// its registration. Defaults to 15 seconds. Set to 0 to
		// disable.
		[DataMember(Name="ExpirationSeconds")]
		[JsonProperty(PropertyName="ExpirationSeconds")]
		[JsonPropertyName("ExpirationSeconds")]
		[DefaultValue(15L)]
		public long? ExpirationSeconds { get; set; } = 15;

		// When connecting to the service, this is the host name
		// to use. When not specified, the network will use the
		// host name as seen from the network.
		[DataMember(Name="Host")]
		[JsonProperty(PropertyName="Host")]
		[JsonPropertyName("Host")]
		public string Host { get; set; }

		// Registered service identifier.
		[DataMember(Name="Id")]
		[JsonProperty(PropertyName="Id", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
		[JsonPropertyName("Id")]
		public string Id { get; set; } = "";

		// When connecting to the service, this is the port to
		// use. When not specified, the network will use the
		// default port for the service type.
		[DataMember(Name="Port")]
		[JsonProperty(PropertyName="Port")]
		[JsonPropertyName("Port")]
		public long? Port { get; set; }

		[DataMember(Name="Routes")]
		[JsonProperty(PropertyName="Routes", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
		[JsonPropertyName("Routes")]
		public System.Collections.Generic.List<Zalvivan.V1.ProxyRoute> Routes { get; set; } = new System.Collections.Generic.List<Zalvivan.V1.ProxyRoute>();

		[DataMember(Name="ServerId")]
		[JsonProperty(PropertyName="ServerId", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
		[JsonPropertyName("ServerId")]
		public string ServerId { get; set; } = "";

		// Service type, as defined by the zalvivan_service.json
		// file in the root of the service's repository.
		[DataMember(Name="ServiceType")]
		[JsonProperty(PropertyName="ServiceType", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
		[JsonPropertyName("ServiceType")]
		public string ServiceType { get; set; } = "";

		// List of status strings defining the service. Possible
		// values are:
		// - [ ] Standalone, Regional, Preview, Offline, Up
		[DataMember(Name="Status")]
		[JsonProperty(PropertyName="Status", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
		[JsonPropertyName("Status")]
		public System.Collections.Generic.List<string> Status { get; set; } = new System.Collections.Generic.List<string>();

		[Newtonsoft.Json.JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public System.Collections.Generic.IEnumerable<Zalvivan.V1.ServiceStatus> StatusEnum
		{
			get => Status?.Select(s => EnumExtensions.GetEnumFromStringValue(s, ServiceStatus.__Unknown)).ToList() ?? new ();
			set => Status = value.Select(s => EnumExtensions.ToEnumMemberValue(s)).ToList();
		}

		// Version of the service.
		[DataMember(Name="Version")]
		[JsonProperty(PropertyName="Version")]
		[JsonPropertyName("Version")]
		public string Version { get; set; }

		public Service()
		{
			ExpirationSeconds = 15;
		}

		private readonly string[] RequiredFields = new[] {
			"Id",
			"Routes",
			"ServerId",
			"ServiceType",
			"Status",
		};

		public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

		public override string GetKey() => Id;

		public bool Equals(Service other)
		{
			return other != null
				&& base.Equals(other)
				&& ApiVersions == other.ApiVersions
				&& ExpirationSeconds == other.ExpirationSeconds
				&& Host == other.Host
				&& Id == other.Id
				&& Port == other.Port
				&& Routes.NullHandlingSequenceEqual(other.Routes)
				&& ServerId == other.ServerId
				&& ServiceType == other.ServiceType
				&& Status.NullHandlingSequenceEqual(other.Status)
				&& Version == other.Version;
		}
		public override bool Equals(object obj)
		{
			return Equals(obj as Service);
		}
		public override int GetHashCode()
		{
			return Id.GetHashCodeOrdinal();
		}

		public override object Clone() => ZalvivanSerializer.Deserialize<Service>(ZalvivanSerializer.Serialize(this, false));

		public override void Validate()
		{
			if (Id.Length > 1024) throw new TqSerializationException($"Field \"Id\" is out of range.");
			if (ServerId.Length > 1024) throw new TqSerializationException($"Field \"ServerId\" is out of range.");
			if (ServiceType.Length > 1024) throw new TqSerializationException($"Field \"ServiceType\" is out of range.");
            if (Version?.Length > 1024) throw new TqSerializationException($"Field \"Version\" is out of range.");
        }

		public Patch CreatePatch(
			Service original
			)
		{
			var result = new Patch();
			if (ExpirationSeconds != original.ExpirationSeconds) result.ExpirationSeconds = ExpirationSeconds;
            if (Host != original.Host) result.Host = Host;
            if (Port != original.Port) result.Port = Port;
            if (!Routes.NullHandlingSequenceEqual(original.Routes)) result.Routes = Routes;
            if (!Status.NullHandlingSequenceEqual(original.Status)) result.Status = Status;
            if (Version != original.Version) result.Version = Version;
            return result;
		}

		DeltaBase ITqDelta<Service>.CreateDelta(Service original) => CreateDelta(original, null);
		DeltaBase ITqDelta<Service>.CreateDelta(Service original, IEnumerable<string> trackedFields) => CreateDelta(original, trackedFields);

		private TqDelta CreateDelta(
			Service original, IEnumerable<string> trackedFields
		)
		{
			var result = new TqDelta(trackedFields);
            if (ApiVersions != original.ApiVersions) result.ApiVersions = ApiVersions;
            if (ExpirationSeconds != original.ExpirationSeconds) result.ExpirationSeconds = ExpirationSeconds;
            if (Host != original.Host) result.Host = Host;
            if (Id != original.Id) result.Id = Id;
            if (Port != original.Port) result.Port = Port;
            if (!Routes.NullHandlingSequenceEqual(original.Routes)) result.Routes = Routes;
            if (ServerId != original.ServerId) result.ServerId = ServerId;
            if (ServiceType != original.ServiceType) result.ServiceType = ServiceType;
            if (!Status.NullHandlingSequenceEqual(original.Status)) result.Status = Status;
            if (Version != original.Version) result.Version = Version;
            return result;
        }

		public class Patch : Zalvivan.V1.PatchBase
		{
			// Time in seconds after which the service needs to renew
			// its registration. Defaults to 15 seconds. Set to 0 to
			// disable.
			[DataMember(Name="ExpirationSeconds")]
			[JsonProperty(PropertyName="ExpirationSeconds")]
			[JsonPropertyName("ExpirationSeconds")]
			public long? ExpirationSeconds { get => Get<long?>(); set => Set(value); }
			// When connecting to the service, this is the host name
			// to use. When not specified, the network will use the
			// host name as seen from the network.
			[DataMember(Name="Host")]
			[JsonProperty(PropertyName="Host")]
			[JsonPropertyName("Host")]
			public string Host { get => Get<string>(); set => Set(value); }
			// When connecting to the service, this is the port to
			// use. When not specified, the network will use the
			// default port for the service type.
			[DataMember(Name="Port")]
			[JsonProperty(PropertyName="Port")]
			[JsonPropertyName("Port")]
			public long? Port { get => Get<long?>(); set => Set(value); }
			[DataMember(Name="Routes")]
			[JsonProperty(PropertyName="Routes")]
			[JsonPropertyName("Routes")]
			public System.Collections.Generic.List<Zalvivan.V1.ProxyRoute> Routes { get => Get<System.Collections.Generic.List<Zalvivan.V1.ProxyRoute>>(); set => Set(value); }
			// List of status strings defining the service. Possible
			// values are:
			// - [ ] Standalone, Regional, Preview, Offline, Up
			[DataMember(Name="Status")]
			[JsonProperty(PropertyName="Status")]
			[JsonPropertyName("Status")]
			public System.Collections.Generic.List<string> Status { get => Get<System.Collections.Generic.List<string>>(); set => Set(value); }
			[Newtonsoft.Json.JsonIgnore]
			[System.Text.Json.Serialization.JsonIgnore]
			public System.Collections.Generic.IEnumerable<Zalvivan.V1.ServiceStatus> StatusEnum
			{
				get => Status?.Select(s => EnumExtensions.GetEnumFromStringValue(s, ServiceStatus.__Unknown)).ToList() ?? new ();
				set => Status = value.Select(s => EnumExtensions.ToEnumMemberValue(s)).ToList();
			}
			// Version of the service.
			[DataMember(Name="Version")]
			[JsonProperty(PropertyName="Version")]
			[JsonPropertyName("Version")]
			public string Version { get => Get<string>(); set => Set(value); }
		}

		public class TqDelta : Zalvivan.V1.DeltaBase
		{
			public TqDelta() { }
			internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields) { }
			[DataMember(Name="ApiVersions")]
			[JsonProperty(PropertyName="ApiVersions")]
			[JsonPropertyName("ApiVersions")]
			public StringMap ApiVersions { get => Get<StringMap>(); set => Set(value); }
			// Time in seconds after which the service needs to renew
			// its registration. Defaults to 15 seconds. Set to 0 to
			// disable.
			[DataMember(Name="ExpirationSeconds")]
			[JsonProperty(PropertyName="ExpirationSeconds")]
			[JsonPropertyName("ExpirationSeconds")]
			public long? ExpirationSeconds { get => Get<long?>(); set => Set(value); }
			// When connecting to the service, this is the host name
			// to use. When not specified, the network will use the
			// host name as seen from the network.
			[DataMember(Name="Host")]
			[JsonProperty(PropertyName="Host")]
			[JsonPropertyName("Host")]
			public string Host { get => Get<string>(); set => Set(value); }
			// Registered service identifier.
			[DataMember(Name="Id")]
			[JsonProperty(PropertyName="Id")]
			[JsonPropertyName("Id")]
			public string Id { get => Get<string>(); set => Set(value); }
			// When connecting to the service, this is the port to
			// use. When not specified, the network will use the
			// default port for the service type.
			[DataMember(Name="Port")]
			[JsonProperty(PropertyName="Port")]
			[JsonPropertyName("Port")]
			public long? Port { get => Get<long?>(); set => Set(value); }
			[DataMember(Name="Routes")]
			[JsonProperty(PropertyName="Routes")]
			[JsonPropertyName("Routes")]
			public System.Collections.Generic.List<Zalvivan.V1.ProxyRoute> Routes { get => Get<System.Collections.Generic.List<Zalvivan.V1.ProxyRoute>>(); set => Set(value); }
			[DataMember(Name="ServerId")]
			[JsonProperty(PropertyName="ServerId")]
			[JsonPropertyName("ServerId")]
			public string ServerId { get => Get<string>(); set => Set(value); }
			// Service type, as defined by the zalvivan_service.json
			// file in the root of the service's repository.
			[DataMember(Name="ServiceType")]
			[JsonProperty(PropertyName="ServiceType")]
			[JsonPropertyName("ServiceType")]
			public string ServiceType { get => Get<string>(); set => Set(value); }
			// List of status strings defining the service. Possible
			// values are:
			// - [ ] Standalone, Regional, Preview, Offline, Up
			[DataMember(Name="Status")]
			[JsonProperty(PropertyName="Status")]
			[JsonPropertyName("Status")]
			public System.Collections.Generic.List<string> Status { get => Get<System.Collections.Generic.List<string>>(); set => Set(value); }
			// Version of the service.
			[DataMember(Name="Version")]
			[JsonProperty(PropertyName="Version")]
			[JsonPropertyName("Version")]
			public string Version { get => Get<string>(); set => Set(value); }
		}
	}

	[GeneratedCode("codegen.py", null)]
	public static class ServiceActionExtensions
	{
		public static System.Threading.Tasks.Task<Service> AddAsync(this Simple.OData.Client.IBoundClient<Service> client, Zalvivan.V1.NewService Input, System.Threading.CancellationToken cancellationToken = default)
		{
			client.Action(Zalvivan.V1.Service.ActionNames.Add);
			var data = new { Input };
			client.Set(data);
			return client.ExecuteAsSingleAsync<Zalvivan.V1.Service>(cancellationToken);
		}

		public static System.Threading.Tasks.Task RenewAsync(this Simple.OData.Client.IBoundClient<Service> client, string id, System.Threading.CancellationToken cancellationToken = default)
		{
			client.Key(id);
			client.Action(Zalvivan.V1.Service.ActionNames.Renew);
			return client.ExecuteAsync(cancellationToken);
		}
	}

	[GeneratedCode("codegen.py", null)]
	public static class ServicePatchExtensions
	{
		public static System.Threading.Tasks.Task<Service> PatchAsync(this Simple.OData.Client.IBoundClient<Service> client, string id, Service.Patch patch, System.Threading.CancellationToken cancellationToken = default)
		{
			client.Key(id);
			return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
		}
		public static async System.Threading.Tasks.Task<Simple.OData.Client.IClientWithResponse<Service>> PatchRequestAsync(this Simple.OData.Client.IBoundClient<Service> client, string id, Service.Patch patch, System.Threading.CancellationToken cancellationToken = default)
		{
			client.Key(id);
			return await (await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
		}
	}
}
