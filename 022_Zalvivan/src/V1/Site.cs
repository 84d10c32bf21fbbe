using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Security.AccessControl;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Zalvivan.Net;

namespace Zalvivan.V1
{
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class Site : Resource, IEquatable<Site>, ISelfValidating, ITqDelta<Site>
    {
        public const string RESOURCE_TYPE = "Site";

        [DataMember(Name = "Id")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Id", Required = Newtonsoft.Json.Required.Always, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [JsonPropertyName("Id")]
        public string Id { get; set; } = "";

 	    private readonly string[] RequiredFields = new string[] {
		    "Id",
	    };

	    /// <summary>Parameterless constructor needed for deserialization</summary>
	    public Site()
	    {
        }

	    // Navigation property
	    [DataMember(Name = "Health")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Health")]
        [JsonPropertyName("Health")]
        public SiteHealth? Health { get; set; }

	    // Navigation property
	    [DataMember(Name = "LicenseInfo")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "LicenseInfo")]
        [JsonPropertyName("LicenseInfo")]
        public SiteLicenseInfo? LicenseInfo { get; set; }

	    [DataMember(Name = "Name")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Name")]
        [JsonPropertyName("Name")]
        public string? Name { get; set; }

	    // Navigation property
	    [DataMember(Name = "Occupancy")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Occupancy")]
        [JsonPropertyName("Occupancy")]
        public Occupancy? Occupancy { get; set; }

	    // Navigation property
	    [DataMember(Name = "Security")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Security")]
        [JsonPropertyName("Security")]
        public SiteSecurity? Security { get; set; }

	    // Navigation property
	    [DataMember(Name = "Servers")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Servers")]
        [JsonPropertyName("Servers")]
        public List<Server>? Servers { get; set; }

	    // Navigation property
	    [DataMember(Name = "SiteView")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "SiteView")]
        [JsonPropertyName("SiteView")]
        public Folder? SiteView { get; set; }

	    // Navigation property
	    [DataMember(Name = "SoftwareDistribution")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "SoftwareDistribution")]
        [JsonPropertyName("SoftwareDistribution")]
        public List<SoftwareDistributionProgress>? SoftwareDistribution { get; set; }

        public override bool IsFieldRequired(string propertyName)
        {
            return RequiredFields.Contains(propertyName);
        }

        public override string GetKey() => Id;


        public bool Equals(Site? other)
        {
            if (other == null)
            {
                return false;
            }
            return  base.Equals(other)
            	&& Id == other.Id
            	&& Name == other.Name
		;
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as Site);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCodeOrdinal();
        }

        public override object Clone()
        {
            // Clone by serializing and deserializing.
            return ZalvivanSerializer.Deserialize<Site>(ZalvivanSerializer.Serialize(this));
        }

        public override void Validate()
        {
            if (Id.Length > 1024) throw new TqSerializationException("Field \"Id\" is out of range.");
            if (Name?.Length > 1024) throw new TqSerializationException("Field \"Name\" is out of range.");
        }

		public Patch CreatePatch(Site original)
		{
			var delta = new Patch();

			if (Name != original.Name)
				delta.Name = Name;

			return delta;
		}

		public class Patch : PatchBase
		{
			[DataMember(Name = "Name")]
			[Newtonsoft.Json.JsonProperty(PropertyName = "Name")]
			[JsonPropertyName("Name")]
			public string? Name
			{
				get => Get<string>();
				set => Set(value);
			}
		}

		DeltaBase ITqDelta<Site>.CreateDelta(Site original) => CreateDelta(original, null);

		DeltaBase ITqDelta<Site>.CreateDelta(Site original, IEnumerable<string>? trackedFields) => CreateDelta(original, trackedFields);

		private TqDelta CreateDelta(Site original, IEnumerable<string>? trackedFields)
		{
			var delta = new TqDelta(trackedFields);

			if (Id != original.Id)
				delta.Id = Id;

			if (Name != original.Name)
				delta.Name = Name;

			return delta;
		}

		public class TqDelta : DeltaBase
		{
			// Parameterless constructor required by Newtonsoft.Json/System.Text.Json?
			public TqDelta() { }

			internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields) { }
			[DataMember(Name = "Id")]
			[Newtonsoft.Json.JsonProperty(PropertyName = "Id")]
			[JsonPropertyName("Id")]
			public string? Id
			{
				get => Get<string>();
				set => Set(value);
			}

			[DataMember(Name = "Name")]
			[Newtonsoft.Json.JsonProperty(PropertyName = "Name")]
			[JsonPropertyName("Name")]
			public string? Name
			{
				get => Get<string>();
				set => Set(value);
			}
		}
		public static class ActionNames
		{
			public const string AddServer = "Zalvivan.V1.AddServer";
			public const string RemoveServer = "Zalvivan.V1.RemoveServer";
			public const string GetAccessToken = "Zalvivan.V1.GetAccessToken";
			public const string GetPrivileges = "Zalvivan.V1.GetPrivileges";
			public const string GetInstalledPackages = "Zalvivan.V1.GetInstalledPackages";
			public const string GetRbacRevision = "Zalvivan.V1.GetRbacRevision";
			public const string GetPackageDownloadSize = "Zalvivan.V1.GetPackageDownloadSize";
			public const string GetWepAccessToken = "Zalvivan.V1.GetWepAccessToken";
			public const string InitiateP2P = "Zalvivan.V1.InitiateP2P";
		}
    }

	[GeneratedCode("codegen.py", null)]
	public static class SitePatchExtensions
	{
		/// <summary>
		/// Patches the given entity with the specified changes.
		/// Only the fields included by the patch will be sent and modified on the server.
		/// </summary>
		public static Task<Site?> PatchAsync(this Simple.OData.Client.IBoundClient<Site> client, String id, Site.Patch patch, CancellationToken cancellationToken = default)
		{
			client.Key(id);

			return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
		}

		/// <summary>
		/// As <see cref="PatchAsync(client, id, patch, cancellationToken)" /> but returns an
		/// <see cref="Simple.OData.Client.IClientWithResponse" /> instance that allows you to
		/// access the http status code / headers returned by the server.
		/// </summary>
		public static async Task<Simple.OData.Client.IClientWithResponse<Site?>> PatchRequestAsync(this Simple.OData.Client.IBoundClient<Site> client, String id, Site.Patch patch, CancellationToken cancellationToken = default)
		{
			client.Key(id);

			return await (await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
		}
	}

	[GeneratedCode("codegen.py", null)]
	public static class SiteActionExtensions
	{
		/// <summary> AddServer Action </summary>
		public static Task<SiteHello?> AddServerAsync(this Simple.OData.Client.IBoundClient<Site> client, String id, SiteServer Input, CancellationToken cancellationToken = default)
		{
			client.Key(id);
			client.Action("Zalvivan.V1.AddServer");
			var actionBody = new { Input = Input };
			client.Set(actionBody);
			return client.ExecuteAsSingleAsync<SiteHello>(cancellationToken);
		}

		/// <summary> RemoveServer Action </summary>
		public static Task RemoveServerAsync(this Simple.OData.Client.IBoundClient<Site> client, String id, Server Input, CancellationToken cancellationToken = default)
		{
			client.Key(id);
			client.Action("Zalvivan.V1.RemoveServer");
			var actionBody = new { Input = Input };
			client.Set(actionBody);
			return client.ExecuteAsync(cancellationToken);
		}

		/// <summary> GetAccessToken Function </summary>
		public static Task<AccessTokenResponse?> GetAccessTokenAsync(this Simple.OData.Client.IBoundClient<Site> client, String id, CancellationToken cancellationToken = default)
		{
			client.Key(id);
			client.Function("Zalvivan.V1.GetAccessToken");
			return client.ExecuteAsSingleAsync<AccessTokenResponse>(cancellationToken);
		}

		/// <summary> GetPrivileges Function </summary>
		public static Task<String[]?> GetPrivilegesAsync(this Simple.OData.Client.IBoundClient<Site> client, String id, CancellationToken cancellationToken = default)
		{
			client.Key(id);
			client.Function("Zalvivan.V1.GetPrivileges");
			return client.ExecuteAsArrayAsync<String>(cancellationToken);
		}

		/// <summary> GetInstalledPackages Function </summary>
		public static Task<SoftwarePackage[]?> GetInstalledPackagesAsync(this Simple.OData.Client.IBoundClient<Site> client, String id, CancellationToken cancellationToken = default)
		{
			client.Key(id);
			client.Function("Zalvivan.V1.GetInstalledPackages");
			return client.ExecuteAsArrayAsync<SoftwarePackage>(cancellationToken);
		}

		/// <summary> GetRbacRevision Function </summary>
		public static Task<RbacRevision?> GetRbacRevisionAsync(this Simple.OData.Client.IBoundClient<Site> client, String id, CancellationToken cancellationToken = default)
		{
			client.Key(id);
			client.Function("Zalvivan.V1.GetRbacRevision");
			return client.ExecuteAsSingleAsync<RbacRevision>(cancellationToken);
		}

		/// <summary> GetPackageDownloadSize Function </summary>
		public static Task<Int64> GetPackageDownloadSizeAsync(this Simple.OData.Client.IBoundClient<Site> client, String id, Guid SoftwarePackageId, CancellationToken cancellationToken = default)
		{
			client.Key(id);
			client.Function("Zalvivan.V1.GetPackageDownloadSize");
			var functionBody = new { SoftwarePackageId = SoftwarePackageId };
			client.Set(functionBody);
			return client.ExecuteAsSingleAsync<Int64>(cancellationToken);
		}

		/// <summary> GetWepAccessToken Function </summary>
		public static Task<AccessTokenResponse?> GetWepAccessTokenAsync(this Simple.OData.Client.IBoundClient<Site> client, String id, CancellationToken cancellationToken = default)
		{
			client.Key(id);
			client.Function("Zalvivan.V1.GetWepAccessToken");
			return client.ExecuteAsSingleAsync<AccessTokenResponse>(cancellationToken);
		}

		/// <summary> InitiateP2P Action </summary>
		public static Task<P2PConnectionInfo?> InitiateP2PAsync(this Simple.OData.Client.IBoundClient<Site> client, String id, CancellationToken cancellationToken = default)
		{
			client.Key(id);
			client.Action("Zalvivan.V1.InitiateP2P");
			return client.ExecuteAsSingleAsync<P2PConnectionInfo>(cancellationToken);
		}
	}
}
