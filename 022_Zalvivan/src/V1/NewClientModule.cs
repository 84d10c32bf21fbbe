using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Zalvivan.Net;
using Zalvivan.V1;


namespace Zalvivan.V1
{
    /// <summary>
    /// NewClientModule
    /// </summary>
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class NewClientModule : System.IEquatable<NewClientModule>, Zalvivan.Net.ISelfValidating
    {
        public const string RESOURCE_TYPE = "NewClientModule";
        /// <summary>
        /// Entry
        /// </summary>
        [DataMember(Name="Entry")]
        [JsonProperty(PropertyName = "Entry", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Entry")]
        public string Entry { get; set; } = "";

        /// <summary>
        /// Environments
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public IEnumerable<ClientModuleEnvironment> EnvironmentsEnum {
            get { return this.Environments?.Select(s => s.GetEnumFromStringValue(ClientModuleEnvironment.__Unknown) ).ToList() ?? new List<ClientModuleEnvironment>(); }
            set { this.Environments = value.Select(s => s.ToEnumMemberValue()).ToList(); }
        }

        [DataMember(Name="Environments")]
        [JsonProperty(PropertyName = "Environments", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Environments")]
        public List<string> Environments { get; set; } = new List<string>();

        /// <summary>
        /// Name
        /// </summary>
        [DataMember(Name="Name")]
        [JsonProperty(PropertyName = "Name", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Route
        /// </summary>
        [DataMember(Name="Route")]
        [JsonProperty(PropertyName = "Route", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Route")]
        public string Route { get; set; } = "";

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public ClientModuleStatus? StatusEnum {
            get { return (this.Status == null) ? null : this.Status.GetEnumFromStringValue<ClientModuleStatus>(ClientModuleStatus.__Unknown); }
            set { this.Status = value == null ? null : value.Value.ToEnumMemberValue(); }
        }
        [DataMember(Name="Status")]
        [JsonProperty(PropertyName = "Status")]
        [System.Text.Json.Serialization.JsonPropertyName("Status")]
        [DefaultValue("Available")]
        public string Status { get; set; } = "Available";

        /// <summary>
        /// Version
        /// </summary>
        [DataMember(Name="Version")]
        [JsonProperty(PropertyName = "Version", Required = Newtonsoft.Json.Required.Always, NullValueHandling = NullValueHandling.Include)]
        [System.Text.Json.Serialization.JsonPropertyName("Version")]
        public string Version { get; set; } = "";

        private readonly string[] RequiredFields = new string[] { "Entry","Environments","Name","Route","Version" };

        /// <summary>
        /// Initializes a new instance of the <see cref="NewClientModule" /> class.
        /// </summary>
        public NewClientModule() => (Status) = (Defaults.Status);
        /// <summary>
        /// Description
        /// </summary>
        [DataMember(Name="Description")]
        [JsonProperty(PropertyName = "Description")]
        [System.Text.Json.Serialization.JsonPropertyName("Description")]
        public string Description { get; set; }

        /// <summary>
        /// Icon
        /// </summary>
        [DataMember(Name="Icon")]
        [JsonProperty(PropertyName = "Icon")]
        [System.Text.Json.Serialization.JsonPropertyName("Icon")]
        public string Icon { get; set; }

        /// <summary>
        /// Requirement
        /// </summary>
        [DataMember(Name="Requirement")]
        [JsonProperty(PropertyName = "Requirement")]
        [System.Text.Json.Serialization.JsonPropertyName("Requirement")]
        public ClientModuleRequirement Requirement { get; set; }

        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="other">Object to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(NewClientModule other)
        {
            return other != null &&
                ( this.Description == other.Description || this.Description != null && this.Description.Equals(other.Description) ) &&
                ( this.Entry == other.Entry || this.Entry != null && this.Entry.Equals(other.Entry) ) &&
                ( this.Environments.NullHandlingSequenceEqual(other.Environments) ) &&
                ( this.Icon == other.Icon || this.Icon != null && this.Icon.Equals(other.Icon) ) &&
                ( this.Name == other.Name || this.Name != null && this.Name.Equals(other.Name) ) &&
                ( this.Requirement == other.Requirement ) &&
                ( this.Route == other.Route || this.Route != null && this.Route.Equals(other.Route) ) &&
                ( this.Status == other.Status || this.Status != null && this.Status.Equals(other.Status) ) &&
                ( this.Version == other.Version || this.Version != null && this.Version.Equals(other.Version) );
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as NewClientModule);
        }

             ///<summary>
             /// Compares the first object to the second.
             ///</summary>
             /// <param name="lhs"></param>
             /// <param name="rhs"></param>
             /// <returns>bool</returns>
             public static bool operator ==(NewClientModule lhs, NewClientModule rhs)
             {
                if (lhs is null)
                return rhs is null;
             return lhs.Equals(rhs);
             }

             ///<summary>
             /// Compares the first object to the second for inequality.
             ///</summary>
             /// <param name="lhs"></param>
             /// <param name="rhs"></param>
             /// <returns>bool</returns>
             public static bool operator !=(NewClientModule lhs, NewClientModule rhs)
             {
                return !(lhs == rhs);
             }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                return (Description, Entry, Environments?.Aggregate(0, (h, s) => h * 31 + (s?.GetHashCode() ?? 0)) ?? 0, Icon, Name, Requirement, (Route, Status, Version)).GetHashCode();
            }
        }

        /// <summary>
        /// Create a copy of this object by serializing / deserializing
        /// </summary>
        public object Clone() => ZalvivanSerializer.Deserialize<NewClientModule>(ZalvivanSerializer.Serialize(this, false));

        public void Validate()
        {
            if (this.Description?.Length > 1024)
            {
                throw new TqSerializationException("Field \"Description\" is out of range.");
            }
            if (this.Entry.Length > 1024)
            {
                throw new TqSerializationException("Field \"Entry\" is out of range.");
            }
            if (this.Icon?.Length > 1024)
            {
                throw new TqSerializationException("Field \"Icon\" is out of range.");
            }
            if (this.Name.Length > 1024)
            {
                throw new TqSerializationException("Field \"Name\" is out of range.");
            }
            if (this.Route.Length > 1024)
            {
                throw new TqSerializationException("Field \"Route\" is out of range.");
            }
            if (!(Regex.IsMatch(this.Version, @"^(0|[1-9]\d{0,8})\.(0|[1-9]\d{0,8})(?:\.(0|[1-9]\d{0,8}))?(?:\.(0|[1-9]\d{0,8}))?(?:-((?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$")))
            {
                throw new TqSerializationException("Field \"Version\" is not in the correct format.");
            }
        }

        /// <summary>
        /// Defines default values
        /// </summary>
        public static class Defaults
        {
            public const string Status = "Available";
        }
    }
}
