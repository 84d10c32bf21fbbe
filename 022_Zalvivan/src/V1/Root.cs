using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Zalvivan.Net;

namespace Zalvivan.V1
{
	[DataContract]
	[GeneratedCode("codegen.py", null)]
	public class Root : Resource, System.IEquatable<Root>, ISelfValidating, ITqDelta<Root>
	{
		public const string RESOURCE_TYPE = "Root";
		
		private readonly string[] RequiredFields = new string[0];

		public Root() : base()
		{
		}

		/// <summary>
		/// Account
		/// </summary>
		[DataMember(Name = "Account")]
		[JsonProperty(PropertyName = "Account")]
		[JsonPropertyName("Account")]
		public Account Account { get; set; }

		/// <summary>
		/// Accounts
		/// </summary>
		[DataMember(Name = "Accounts")]
		[JsonProperty(PropertyName = "Accounts")]
		[JsonPropertyName("Accounts")]
		public List<Account> Accounts { get; set; }

		/// <summary>
		/// Bookmarks
		/// </summary>
		[DataMember(Name = "Bookmarks")]
		[JsonProperty(PropertyName = "Bookmarks")]
		[JsonPropertyName("Bookmarks")]
		public List<Bookmark> Bookmarks { get; set; }

		/// <summary>
		/// ClientModules
		/// </summary>
		[DataMember(Name = "ClientModules")]
		[JsonProperty(PropertyName = "ClientModules")]
		[JsonPropertyName("ClientModules")]
		public List<ClientModule> ClientModules { get; set; }

		/// <summary>
		/// DataSources
		/// </summary>
		[DataMember(Name = "DataSources")]
		[JsonProperty(PropertyName = "DataSources")]
		[JsonPropertyName("DataSources")]
		public List<DataSource> DataSources { get; set; }

		/// <summary>
		/// DefaultOrganization
		/// </summary>
		[DataMember(Name = "DefaultOrganization")]
		[JsonProperty(PropertyName = "DefaultOrganization")]
		[JsonPropertyName("DefaultOrganization")]
		public Organization DefaultOrganization { get; set; }

		/// <summary>
		/// Devices
		/// </summary>
		[DataMember(Name = "Devices")]
		[JsonProperty(PropertyName = "Devices")]
		[JsonPropertyName("Devices")]
		public List<Device> Devices { get; set; }

		/// <summary>
		/// Drivers
		/// </summary>
		[DataMember(Name = "Drivers")]
		[JsonProperty(PropertyName = "Drivers")]
		[JsonPropertyName("Drivers")]
		public List<Driver> Drivers { get; set; }

		/// <summary>
		/// ExportJobs
		/// </summary>
		[DataMember(Name = "ExportJobs")]
		[JsonProperty(PropertyName = "ExportJobs")]
		[JsonPropertyName("ExportJobs")]
		public List<ExportJob> ExportJobs { get; set; }

		/// <summary>
		/// Folders
		/// </summary>
		[DataMember(Name = "Folders")]
		[JsonProperty(PropertyName = "Folders")]
		[JsonPropertyName("Folders")]
		public List<Folder> Folders { get; set; }

		/// <summary>
		/// Internal
		/// </summary>
		[DataMember(Name = "Internal")]
		[JsonProperty(PropertyName = "Internal")]
		[JsonPropertyName("Internal")]
		public Internal Internal { get; set; }

		/// <summary>
		/// NotificationChannels
		/// </summary>
		[DataMember(Name = "NotificationChannels")]
		[JsonProperty(PropertyName = "NotificationChannels")]
		[JsonPropertyName("NotificationChannels")]
		public List<NotificationChannel> NotificationChannels { get; set; }

		/// <summary>
		/// Organizations
		/// </summary>
		[DataMember(Name = "Organizations")]
		[JsonProperty(PropertyName = "Organizations")]
		[JsonPropertyName("Organizations")]
		public List<Organization> Organizations { get; set; }

		/// <summary>
		/// OrgResources
		/// </summary>
		[DataMember(Name = "OrgResources")]
		[JsonProperty(PropertyName = "OrgResources")]
		[JsonPropertyName("OrgResources")]
		public List<OrgResource> OrgResources { get; set; }

		/// <summary>
		/// Policies
		/// </summary>
		[DataMember(Name = "Policies")]
		[JsonProperty(PropertyName = "Policies")]
		[JsonPropertyName("Policies")]
		public List<Policy> Policies { get; set; }

		/// <summary>
		/// Roles
		/// </summary>
		[DataMember(Name = "Roles")]
		[JsonProperty(PropertyName = "Roles")]
		[JsonPropertyName("Roles")]
		public List<Role> Roles { get; set; }

		/// <summary>
		/// Server
		/// </summary>
		[DataMember(Name = "Server")]
		[JsonProperty(PropertyName = "Server")]
		[JsonPropertyName("Server")]
		public Server Server { get; set; }

		/// <summary>
		/// Servers
		/// </summary>
		[DataMember(Name = "Servers")]
		[JsonProperty(PropertyName = "Servers")]
		[JsonPropertyName("Servers")]
		public List<Server> Servers { get; set; }

		/// <summary>
		/// Sites
		/// </summary>
		[DataMember(Name = "Sites")]
		[JsonProperty(PropertyName = "Sites")]
		[JsonPropertyName("Sites")]
		public List<Site> Sites { get; set; }

		/// <summary>
		/// SoftwarePackages
		/// </summary>
		[DataMember(Name = "SoftwarePackages")]
		[JsonProperty(PropertyName = "SoftwarePackages")]
		[JsonPropertyName("SoftwarePackages")]
		public List<SoftwarePackage> SoftwarePackages { get; set; }

		/// <summary>
		/// UserGroups
		/// </summary>
		[DataMember(Name = "UserGroups")]
		[JsonProperty(PropertyName = "UserGroups")]
		[JsonPropertyName("UserGroups")]
		public List<UserGroup> UserGroups { get; set; }

		/// <summary>
		/// Users
		/// </summary>
		[DataMember(Name = "Users")]
		[JsonProperty(PropertyName = "Users")]
		[JsonPropertyName("Users")]
		public List<User> Users { get; set; }

		public override bool IsFieldRequired(string propertyName)
		{
			return RequiredFields.Contains(propertyName);
		}

		public bool Equals(Root other)
		{
			return base.Equals(other);
		}

		public override bool Equals(object obj)
		{
			return this.Equals(obj as Root);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override object Clone()
		{
			return ZalvivanSerializer.Deserialize<Root>(ZalvivanSerializer.Serialize(this)!);
		}

		public override void Validate()
		{
		}

		DeltaBase ITqDelta<Root>.CreateDelta(Root original) => this.CreateDelta(original, null);

		DeltaBase ITqDelta<Root>.CreateDelta(Root original, IEnumerable<string>? trackedFields) => this.CreateDelta(original, trackedFields);
		
		private TqDelta CreateDelta(Root original, IEnumerable<string>? trackedFields)
        {
			var delta = new TqDelta(trackedFields);
			
			return delta;
        }

		/// <summary>
		///  TqDelta for Root
		/// </summary>
		public class TqDelta : DeltaBase
		{
		    public TqDelta()
		    {
		    }
		
		    internal TqDelta(IEnumerable<string>? trackedFields)
                : base(trackedFields)
            {
            }
		}
	}
}
