using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using Zalvivan.Net;

namespace Zalvivan.V1
{
    /// <summary>
    /// A device is any addressable entity which can produce or consume events, or manage such entities.
    ///  This includes cameras, servers, clients, printers, mobile devices, access control readers and
    ///  other sensors or actuators. Devices are also categorized by Type: Server, Camera, Sensor, etc.
    ///  
    /// Note that the Id of a Device matches the Licence field of the Miscellaneous configuration in the
    ///  Config API. When adding a Device within in the Config API you must use this value as the Id of the
    ///  Device.
    /// Similarly the ConnectionState, Endpoints, Ip Addresses, Hostname, Port, Username, Password and
    ///  possibly other fields obtainable from the Device endpoints must match the corresponding settings
    ///  in the Config API for the server to be able to connect successfully to the device.
    /// A newly found device can be added with the Add verb.
    /// </summary>
    [DataContract]
    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public class Device : Resource, IEquatable<Device>, Zalvivan.Net.ISelfValidating, Zalvivan.Net.ITqDelta<Device>
    {
        public const string RESOURCE_TYPE = "Device";

        #region "Serialized Fields"

        [DataMember(Name = "Endpoints")]
        [JsonProperty("Endpoints", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Endpoints")]
        public List<string> Endpoints { get; set; }  = new List<string>();

        [DataMember(Name = "Id")]
        [JsonProperty("Id", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Id")]
        public string Id { get; set; }  = "";

        [DataMember(Name = "IpAddresses")]
        [JsonProperty("IpAddresses", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("IpAddresses")]
        public List<string> IpAddresses { get; set; }  = new List<string>();

        [DataMember(Name = "Status")]
        [JsonProperty("Status", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Status")]
        public List<string> Status { get; set; }  = new List<string>();

        [DataMember(Name = "Type")]
        [JsonProperty("Type", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
        [JsonPropertyName("Type")]
        public string Type { get; set; }  = "";

        private readonly string[] RequiredFields = new string[]
        {
			"Endpoints", 
			"Id", 
			"IpAddresses", 
			"Status", 
			"Type", 
        };

        #endregion

        #region "Extended Fields"
        
        #region "Extended Fields, Non-Child"
        
        /// <summary>
        /// Arbitrary events exposed by the connection.
        /// </summary>
        [DataMember(Name = "ArbitraryEvents")]
        [JsonProperty("ArbitraryEvents")]
        [JsonPropertyName("ArbitraryEvents")]
        public List<ArbitraryEvent> ArbitraryEvents { get; set; }

        /// <summary>
        /// Analytic rules available on this device.
        /// </summary>
        [DataMember(Name = "AudioAnalyticRules")]
        [JsonProperty("AudioAnalyticRules")]
        [JsonPropertyName("AudioAnalyticRules")]
        public List<AnalyticRule> AudioAnalyticRules { get; set; }

        /// <summary>
        /// The connection status of the device to the network.
        /// </summary>
        [DataMember(Name = "ConnectionStatus")]
        [JsonProperty("ConnectionStatus")]
        [JsonPropertyName("ConnectionStatus")]
        public string ConnectionStatus { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public DeviceConnectionStatus? ConnectionStatusEnum
        {
            get => ConnectionStatus == null ? null : (DeviceConnectionStatus?)ConnectionStatus.GetEnumFromStringValue(DeviceConnectionStatus.__Unknown);
            set => ConnectionStatus = value?.ToEnumMemberValue();
        }

        /// <summary>
        /// Accompanying objects for this Device which allow data access.
        /// </summary>
        [DataMember(Name = "DataSources")]
        [JsonProperty("DataSources")]
        [JsonPropertyName("DataSources")]
        public List<DataSource> DataSources { get; set; }

        /// <summary>
        /// Optional user provided description.
        /// </summary>
        [DataMember(Name = "Description")]
        [JsonProperty("Description")]
        [JsonPropertyName("Description")]
        public string Description { get; set; }

        /// <summary>
        /// A list of digital microphones on this device.
        /// </summary>
        [DataMember(Name = "DigitalMicrophones")]
        [JsonProperty("DigitalMicrophones")]
        [JsonPropertyName("DigitalMicrophones")]
        public List<DigitalMicrophone> DigitalMicrophones { get; set; }

        /// <summary>
        /// Time at which an unadopted Device was discovered.
        /// </summary>
        [DataMember(Name = "Discovered")]
        [JsonProperty("Discovered")]
        [JsonPropertyName("Discovered")]
        public DateTimeOffset? Discovered { get; set; }

        /// <summary>
        /// The current driver in use, if a driver is currently loaded.
        /// </summary>
        [DataMember(Name = "DriverType")]
        [JsonProperty("DriverType")]
        [JsonPropertyName("DriverType")]
        public string DriverType { get; set; }

        /// <summary>
        /// Geolocation of this Unit. Each of the fields is optional.
        ///  Elevation field must be in meters from sea level.
        ///  If Elevation is not specified it defaults to 0.
        /// Latitude field must be in decimal degrees, N is positive.
        /// Longitude field must be in decimal degrees, E is positive.
        /// </summary>
        [DataMember(Name = "Geolocation")]
        [JsonProperty("Geolocation")]
        [JsonPropertyName("Geolocation")]
        public Geolocation Geolocation { get; set; }

        /// <summary>
        /// The hostname of the device. Can be set (or changed) by admin users.
        ///  Can be unset by providing an empty string, at which point the server will use
        ///  the first of the IP addresses as the hostname.
        /// </summary>
        [DataMember(Name = "Hostname")]
        [JsonProperty("Hostname")]
        [JsonPropertyName("Hostname")]
        public string Hostname { get; set; }

        /// <summary>
        /// An untranslated string describing the device's particular location. The user can
        ///  use this value to indicate building, location within building, etc, based on their
        ///  deployment needs. 
        /// </summary>
        [DataMember(Name = "LocationDescription")]
        [JsonProperty("LocationDescription")]
        [JsonPropertyName("LocationDescription")]
        public string LocationDescription { get; set; }

        /// <summary>
        /// A normalized MAC address.
        /// </summary>
        [DataMember(Name = "MacAddress")]
        [JsonProperty("MacAddress")]
        [JsonPropertyName("MacAddress")]
        public string MacAddress { get; set; }

        /// <summary>
        /// The unit's model.
        /// </summary>
        [DataMember(Name = "Model")]
        [JsonProperty("Model")]
        [JsonPropertyName("Model")]
        public string Model { get; set; }

        /// <summary>
        /// The Name assigned to the Unit.
        ///  The Name may be &lt; 64 chars.
        /// </summary>
        [DataMember(Name = "Name")]
        [JsonProperty("Name")]
        [JsonPropertyName("Name")]
        public string Name { get; set; }

        /// <summary>
        /// The Unit's password.
        /// </summary>
        [DataMember(Name = "Password")]
        [JsonProperty("Password")]
        [JsonPropertyName("Password")]
        public string Password { get; set; }

        /// <summary>
        /// The port the Unit is located on.
        /// </summary>
        [DataMember(Name = "Port")]
        [JsonProperty("Port")]
        [JsonPropertyName("Port")]
        public long? Port { get; set; }

        /// <summary>
        /// The driver's opinion of the unit's serial number.
        /// </summary>
        [DataMember(Name = "Serial")]
        [JsonProperty("Serial")]
        [JsonPropertyName("Serial")]
        public string Serial { get; set; }

        /// <summary>
        /// The Port at the Site to which the Device is attached. This relationship is
        ///  read-only and can be set when the Device is added. This can be changed with the
        ///  AssignToPort action on a Port.
        /// </summary>
        [DataMember(Name = "Site")]
        [JsonProperty("Site")]
        [JsonPropertyName("Site")]
        public Site Site { get; set; }

        /// <summary>
        /// An enum describing the current state of the Unit.
        /// </summary>
        [DataMember(Name = "State")]
        [JsonProperty("State")]
        [JsonPropertyName("State")]
        public string State { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public DeviceState? StateEnum
        {
            get => State == null ? null : (DeviceState?)State.GetEnumFromStringValue(DeviceState.__Unknown);
            set => State = value?.ToEnumMemberValue();
        }

        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public IEnumerable<DeviceStatus> StatusEnum
        {
            get => Status?.Select(s => s.GetEnumFromStringValue(DeviceStatus.__Unknown)).ToList() ?? new List<DeviceStatus>();
            set => Status = value.Select(s => s.ToEnumMemberValue()).ToList();
        }

        /// <summary>
        /// The list of drivers supported by this device.
        ///  If this is empty, the Device does not currently support any device drivers.
        /// </summary>
        [DataMember(Name = "SupportedDrivers")]
        [JsonProperty("SupportedDrivers")]
        [JsonPropertyName("SupportedDrivers")]
        public List<Driver> SupportedDrivers { get; set; }

        /// <summary>
        /// The specific type of this unit (as determined from the environment).
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public DeviceType TypeEnum
        {
            get => Type.GetEnumFromStringValue(DeviceType.__Unknown);
            set => Type = value.ToEnumMemberValue();
        }

        /// <summary>
        /// The username expected by the device.
        /// </summary>
        [DataMember(Name = "Username")]
        [JsonProperty("Username")]
        [JsonPropertyName("Username")]
        public string Username { get; set; }

        /// <summary>
        /// The driver's opinion of the unit's vendor.
        /// </summary>
        [DataMember(Name = "Vendor")]
        [JsonProperty("Vendor")]
        [JsonPropertyName("Vendor")]
        public string Vendor { get; set; }

        /// <summary>
        /// The current version of the base device.
        /// </summary>
        [DataMember(Name = "Version")]
        [JsonProperty("Version")]
        [JsonPropertyName("Version")]
        public string Version { get; set; }

        /// <summary>
        /// Fetchable URL of a web interface if one exists. This can be empty, at which point GET de-references and returns null.
        /// </summary>
        [DataMember(Name = "WebappUrl")]
        [JsonProperty("WebappUrl")]
        [JsonPropertyName("WebappUrl")]
        public string WebappUrl { get; set; }

        /// <summary>
        /// Analytic rules available on this device.
        /// </summary>
        [DataMember(Name = "ZWaveAnalyticRules")]
        [JsonProperty("ZWaveAnalyticRules")]
        [JsonPropertyName("ZWaveAnalyticRules")]
        public List<AnalyticRule> ZWaveAnalyticRules { get; set; }

        #endregion
        
        #endregion

        public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        #region "Key"

         public override string GetKey() => Id;
        #endregion
        
        #region "Equality"        
        public bool Equals(Device other)
        {
            if (other == null)
            {
                return false;
            }
            return 
                base.Equals(other) &&
				ConnectionStatus == other.ConnectionStatus &&
				Description == other.Description &&
				Discovered == other.Discovered &&
				DriverType == other.DriverType &&
				Zalvivan.Net.EnumerableExtensions.NullHandlingSequenceEqual(Endpoints, other.Endpoints) &&
				Geolocation == other.Geolocation &&
				Hostname == other.Hostname &&
				Id == other.Id &&
				Zalvivan.Net.EnumerableExtensions.NullHandlingSequenceEqual(IpAddresses, other.IpAddresses) &&
				LocationDescription == other.LocationDescription &&
				MacAddress == other.MacAddress &&
				Model == other.Model &&
				Name == other.Name &&
				Password == other.Password &&
				Port == other.Port &&
				Serial == other.Serial &&
				State == other.State &&
				Zalvivan.Net.EnumerableExtensions.NullHandlingSequenceEqual(Status, other.Status) &&
				Type == other.Type &&
				Username == other.Username &&
				Vendor == other.Vendor &&
				Version == other.Version &&
				WebappUrl == other.WebappUrl
		;
        }

        public override bool Equals(object obj) => Equals(obj as Device);

        public override int GetHashCode()
        {
            return Id.GetHashCodeOrdinal();
        }

        #endregion
        
        public override object Clone()
        {
            return Zalvivan.Net.ZalvivanSerializer.Deserialize<Device>(Zalvivan.Net.ZalvivanSerializer.Serialize(this, false));
        }
        
		public override void Validate()
		{
			if (Description?.Length > 1024) throw new Zalvivan.Net.TqSerializationException("Field \"Description\" is out of range.");
			if (DriverType?.Length > 1024) throw new Zalvivan.Net.TqSerializationException("Field \"DriverType\" is out of range.");
			if (Id.Length > 1024) throw new Zalvivan.Net.TqSerializationException("Field \"Id\" is out of range.");
			if (LocationDescription?.Length > 1024) throw new Zalvivan.Net.TqSerializationException("Field \"LocationDescription\" is out of range.");
			if (MacAddress?.Length > 1024) throw new Zalvivan.Net.TqSerializationException("Field \"MacAddress\" is out of range.");
			if (Model?.Length > 1024) throw new Zalvivan.Net.TqSerializationException("Field \"Model\" is out of range.");
			if (Name?.Length > 64) throw new Zalvivan.Net.TqSerializationException("Field \"Name\" is out of range.");
			if (Password?.Length > 1024) throw new Zalvivan.Net.TqSerializationException("Field \"Password\" is out of range.");
			if (Serial?.Length > 1024) throw new Zalvivan.Net.TqSerializationException("Field \"Serial\" is out of range.");
			if (Username?.Length > 1024) throw new Zalvivan.Net.TqSerializationException("Field \"Username\" is out of range.");
			if (Vendor?.Length > 1024) throw new Zalvivan.Net.TqSerializationException("Field \"Vendor\" is out of range.");
			if (Version?.Length > 1024) throw new Zalvivan.Net.TqSerializationException("Field \"Version\" is out of range.");
		}

		#region "Patch"		
		public class Patch : PatchBase
		{
			/// <summary>
			/// Optional user provided description.
			/// </summary>
	        [DataMember(Name = "Description")]
	        [JsonProperty("Description")]
	        [JsonPropertyName("Description")]
			public string Description
			{
				get => Get<string>("Description");
				set => Set(value, "Description");
			} 
			/// <summary>
			/// The current driver in use, if a driver is currently loaded.
			/// </summary>
	        [DataMember(Name = "DriverType")]
	        [JsonProperty("DriverType")]
	        [JsonPropertyName("DriverType")]
			public string DriverType
			{
				get => Get<string>("DriverType");
				set => Set(value, "DriverType");
			} 
			/// <summary>
			/// The Unit's endpoints of interest for this Device.
			/// </summary>
	        [DataMember(Name = "Endpoints")]
	        [JsonProperty("Endpoints")]
	        [JsonPropertyName("Endpoints")]
			public List<string> Endpoints
			{
				get => Get<List<string>>("Endpoints");
				set => Set(value, "Endpoints");
			} 
			/// <summary>
			/// Geolocation of this Unit. Each of the fields is optional.
			///  Elevation field must be in meters from sea level.
			///  If Elevation is not specified it defaults to 0.
			/// Latitude field must be in decimal degrees, N is positive.
			/// Longitude field must be in decimal degrees, E is positive.
			/// </summary>
	        [DataMember(Name = "Geolocation")]
	        [JsonProperty("Geolocation")]
	        [JsonPropertyName("Geolocation")]
			public Geolocation Geolocation
			{
				get => Get<Geolocation>("Geolocation");
				set => Set(value, "Geolocation");
			} 
			/// <summary>
			/// The hostname of the device. Can be set (or changed) by admin users.
			///  Can be unset by providing an empty string, at which point the server will use
			///  the first of the IP addresses as the hostname.
			/// </summary>
	        [DataMember(Name = "Hostname")]
	        [JsonProperty("Hostname")]
	        [JsonPropertyName("Hostname")]
			public string Hostname
			{
				get => Get<string>("Hostname");
				set => Set(value, "Hostname");
			} 
			/// <summary>
			/// The Unit's current IP Addresses.
			/// </summary>
	        [DataMember(Name = "IpAddresses")]
	        [JsonProperty("IpAddresses")]
	        [JsonPropertyName("IpAddresses")]
			public List<string> IpAddresses
			{
				get => Get<List<string>>("IpAddresses");
				set => Set(value, "IpAddresses");
			} 
			/// <summary>
			/// An untranslated string describing the device's particular location. The user can
			///  use this value to indicate building, location within building, etc, based on their
			///  deployment needs. 
			/// </summary>
	        [DataMember(Name = "LocationDescription")]
	        [JsonProperty("LocationDescription")]
	        [JsonPropertyName("LocationDescription")]
			public string LocationDescription
			{
				get => Get<string>("LocationDescription");
				set => Set(value, "LocationDescription");
			} 
			/// <summary>
			/// The Name assigned to the Unit.
			///  The Name may be &lt; 64 chars.
			/// </summary>
	        [DataMember(Name = "Name")]
	        [JsonProperty("Name")]
	        [JsonPropertyName("Name")]
			public string Name
			{
				get => Get<string>("Name");
				set => Set(value, "Name");
			} 
			/// <summary>
			/// The Unit's password.
			/// </summary>
	        [DataMember(Name = "Password")]
	        [JsonProperty("Password")]
	        [JsonPropertyName("Password")]
			public string Password
			{
				get => Get<string>("Password");
				set => Set(value, "Password");
			} 
			/// <summary>
			/// The username expected by the device.
			/// </summary>
	        [DataMember(Name = "Username")]
	        [JsonProperty("Username")]
	        [JsonPropertyName("Username")]
			public string Username
			{
				get => Get<string>("Username");
				set => Set(value, "Username");
			} 
			/// <summary>
			/// The current version of the base device.
			/// </summary>
	        [DataMember(Name = "Version")]
	        [JsonProperty("Version")]
	        [JsonPropertyName("Version")]
			public string Version
			{
				get => Get<string>("Version");
				set => Set(value, "Version");
			} 
		}
		#endregion
		#region "Delta"		
		public class TqDelta : DeltaBase
		{
			public TqDelta()
			{
			}

			internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields)
			{
			}

			#region "Trackable fields"
	        [DataMember(Name = "ConnectionStatus")]
	        [JsonProperty("ConnectionStatus")]
	        [JsonPropertyName("ConnectionStatus")]
			public string ConnectionStatus
			{
				get => Get<string>("ConnectionStatus");
				set => Set(value, "ConnectionStatus");
			} 
	        [DataMember(Name = "Description")]
	        [JsonProperty("Description")]
	        [JsonPropertyName("Description")]
			public string Description
			{
				get => Get<string>("Description");
				set => Set(value, "Description");
			} 
	        [DataMember(Name = "Discovered")]
	        [JsonProperty("Discovered")]
	        [JsonPropertyName("Discovered")]
			public DateTimeOffset? Discovered
			{
				get => Get<DateTimeOffset?>("Discovered");
				set => Set(value, "Discovered");
			} 
	        [DataMember(Name = "DriverType")]
	        [JsonProperty("DriverType")]
	        [JsonPropertyName("DriverType")]
			public string DriverType
			{
				get => Get<string>("DriverType");
				set => Set(value, "DriverType");
			} 
	        [DataMember(Name = "Endpoints")]
	        [JsonProperty("Endpoints")]
	        [JsonPropertyName("Endpoints")]
			public List<string> Endpoints
			{
				get => Get<List<string>>("Endpoints");
				set => Set(value, "Endpoints");
			} 
	        [DataMember(Name = "Geolocation")]
	        [JsonProperty("Geolocation")]
	        [JsonPropertyName("Geolocation")]
			public Geolocation Geolocation
			{
				get => Get<Geolocation>("Geolocation");
				set => Set(value, "Geolocation");
			} 
	        [DataMember(Name = "Hostname")]
	        [JsonProperty("Hostname")]
	        [JsonPropertyName("Hostname")]
			public string Hostname
			{
				get => Get<string>("Hostname");
				set => Set(value, "Hostname");
			} 
	        [DataMember(Name = "Id")]
	        [JsonProperty("Id")]
	        [JsonPropertyName("Id")]
			public string Id
			{
				get => Get<string>("Id");
				set => Set(value, "Id");
			} 
	        [DataMember(Name = "IpAddresses")]
	        [JsonProperty("IpAddresses")]
	        [JsonPropertyName("IpAddresses")]
			public List<string> IpAddresses
			{
				get => Get<List<string>>("IpAddresses");
				set => Set(value, "IpAddresses");
			} 
	        [DataMember(Name = "LocationDescription")]
	        [JsonProperty("LocationDescription")]
	        [JsonPropertyName("LocationDescription")]
			public string LocationDescription
			{
				get => Get<string>("LocationDescription");
				set => Set(value, "LocationDescription");
			} 
	        [DataMember(Name = "MacAddress")]
	        [JsonProperty("MacAddress")]
	        [JsonPropertyName("MacAddress")]
			public string MacAddress
			{
				get => Get<string>("MacAddress");
				set => Set(value, "MacAddress");
			} 
	        [DataMember(Name = "Model")]
	        [JsonProperty("Model")]
	        [JsonPropertyName("Model")]
			public string Model
			{
				get => Get<string>("Model");
				set => Set(value, "Model");
			} 
	        [DataMember(Name = "Name")]
	        [JsonProperty("Name")]
	        [JsonPropertyName("Name")]
			public string Name
			{
				get => Get<string>("Name");
				set => Set(value, "Name");
			} 
	        [DataMember(Name = "Password")]
	        [JsonProperty("Password")]
	        [JsonPropertyName("Password")]
			public string Password
			{
				get => Get<string>("Password");
				set => Set(value, "Password");
			} 
	        [DataMember(Name = "Port")]
	        [JsonProperty("Port")]
	        [JsonPropertyName("Port")]
			public long? Port
			{
				get => Get<long?>("Port");
				set => Set(value, "Port");
			} 
	        [DataMember(Name = "Serial")]
	        [JsonProperty("Serial")]
	        [JsonPropertyName("Serial")]
			public string Serial
			{
				get => Get<string>("Serial");
				set => Set(value, "Serial");
			} 
	        [DataMember(Name = "State")]
	        [JsonProperty("State")]
	        [JsonPropertyName("State")]
			public string State
			{
				get => Get<string>("State");
				set => Set(value, "State");
			} 
	        [DataMember(Name = "Status")]
	        [JsonProperty("Status")]
	        [JsonPropertyName("Status")]
			public List<string> Status
			{
				get => Get<List<string>>("Status");
				set => Set(value, "Status");
			} 
	        [DataMember(Name = "Type")]
	        [JsonProperty("Type")]
	        [JsonPropertyName("Type")]
			public string Type
			{
				get => Get<string>("Type");
				set => Set(value, "Type");
			} 
	        [DataMember(Name = "Username")]
	        [JsonProperty("Username")]
	        [JsonPropertyName("Username")]
			public string Username
			{
				get => Get<string>("Username");
				set => Set(value, "Username");
			} 
	        [DataMember(Name = "Vendor")]
	        [JsonProperty("Vendor")]
	        [JsonPropertyName("Vendor")]
			public string Vendor
			{
				get => Get<string>("Vendor");
				set => Set(value, "Vendor");
			} 
	        [DataMember(Name = "Version")]
	        [JsonProperty("Version")]
	        [JsonPropertyName("Version")]
			public string Version
			{
				get => Get<string>("Version");
				set => Set(value, "Version");
			} 
	        [DataMember(Name = "WebappUrl")]
	        [JsonProperty("WebappUrl")]
	        [JsonPropertyName("WebappUrl")]
			public string WebappUrl
			{
				get => Get<string>("WebappUrl");
				set => Set(value, "WebappUrl");
			} 
			#endregion
		}
		#endregion
        
        public static class ActionNames
        {
            public const string Add = "Zalvivan.V1.Add";
            public const string Connect = "Zalvivan.V1.Connect";
            public const string Disconnect = "Zalvivan.V1.Disconnect";
            public const string Reboot = "Zalvivan.V1.Reboot";
            public const string Reset = "Zalvivan.V1.Reset";
            public const string UpdateSoftware = "Zalvivan.V1.UpdateSoftware";
        }
        

        DeltaBase Zalvivan.Net.ITqDelta<Device>.CreateDelta(Device original)
        {
            return CreateDelta(original);
        }
        
        DeltaBase Zalvivan.Net.ITqDelta<Device>.CreateDelta(Device original, IEnumerable<string> trackedFields)
        {
            return CreateDelta(original, trackedFields);
        }
        
        private TqDelta CreateDelta(Device original, IEnumerable<string> trackedFields = null)
        {
            var result = new TqDelta(trackedFields);
            if (ConnectionStatus != original.ConnectionStatus) 
            {
				result.ConnectionStatus = this.ConnectionStatus;
            }
            if (Description != original.Description) 
            {
				result.Description = this.Description;
            }
            if (Discovered != original.Discovered) 
            {
				result.Discovered = this.Discovered;
            }
            if (DriverType != original.DriverType) 
            {
				result.DriverType = this.DriverType;
            }
            if (!Zalvivan.Net.EnumerableExtensions.NullHandlingSequenceEqual(Endpoints, original.Endpoints)) 
            {
				result.Endpoints = this.Endpoints;
            }
            if (Geolocation != original.Geolocation) 
            {
				result.Geolocation = this.Geolocation;
            }
            if (Hostname != original.Hostname) 
            {
				result.Hostname = this.Hostname;
            }
            if (Id != original.Id) 
            {
				result.Id = this.Id;
            }
            if (!Zalvivan.Net.EnumerableExtensions.NullHandlingSequenceEqual(IpAddresses, original.IpAddresses)) 
            {
				result.IpAddresses = this.IpAddresses;
            }
            if (LocationDescription != original.LocationDescription) 
            {
				result.LocationDescription = this.LocationDescription;
            }
            if (MacAddress != original.MacAddress) 
            {
				result.MacAddress = this.MacAddress;
            }
            if (Model != original.Model) 
            {
				result.Model = this.Model;
            }
            if (Name != original.Name) 
            {
				result.Name = this.Name;
            }
            if (Password != original.Password) 
            {
				result.Password = this.Password;
            }
            if (Port != original.Port) 
            {
				result.Port = this.Port;
            }
            if (Serial != original.Serial) 
            {
				result.Serial = this.Serial;
            }
            if (State != original.State) 
            {
				result.State = this.State;
            }
            if (!Zalvivan.Net.EnumerableExtensions.NullHandlingSequenceEqual(Status, original.Status)) 
            {
				result.Status = this.Status;
            }
            if (Type != original.Type) 
            {
				result.Type = this.Type;
            }
            if (Username != original.Username) 
            {
				result.Username = this.Username;
            }
            if (Vendor != original.Vendor) 
            {
				result.Vendor = this.Vendor;
            }
            if (Version != original.Version) 
            {
				result.Version = this.Version;
            }
            if (WebappUrl != original.WebappUrl) 
            {
				result.WebappUrl = this.WebappUrl;
            }


            return result;
        }
        public Device.Patch CreatePatch(Device original)
        {
            var result = new Zalvivan.V1.Device.Patch();
            if (Description != original.Description)
            {
                result.Description = Description;
            }
            if (DriverType != original.DriverType)
            {
                result.DriverType = DriverType;
            }
            if (!Zalvivan.Net.EnumerableExtensions.NullHandlingSequenceEqual(Endpoints, original.Endpoints))
            {
                result.Endpoints = Endpoints;
            }
            if (Geolocation != original.Geolocation)
            {
                result.Geolocation = Geolocation;
            }
            if (Hostname != original.Hostname)
            {
                result.Hostname = Hostname;
            }
            if (!Zalvivan.Net.EnumerableExtensions.NullHandlingSequenceEqual(IpAddresses, original.IpAddresses))
            {
                result.IpAddresses = IpAddresses;
            }
            if (LocationDescription != original.LocationDescription)
            {
                result.LocationDescription = LocationDescription;
            }
            if (Name != original.Name)
            {
                result.Name = Name;
            }
            if (Password != original.Password)
            {
                result.Password = Password;
            }
            if (Username != original.Username)
            {
                result.Username = Username;
            }
            if (Version != original.Version)
            {
                result.Version = Version;
            }
            return result;
        }
        
    }
}
