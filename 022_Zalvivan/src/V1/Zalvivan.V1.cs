#nullable disable

#pragma warning disable CS1591
#pragma warning disable CS1573
#region Prologue
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Collections.Generic;
using Zalvivan.Net;
using Simple.OData.Client;
using NotReallyJson = System.Object;
using CancellationToken = System.Threading.CancellationToken;
using Newtonsoft.Json;
using Polly;
using Required = Newtonsoft.Json.Required;
using System.Collections.Immutable;
#endregion Prologue



namespace Zalvivan.V1 {
#region src/codegen/templates/class.py
#region src/codegen/templates/class_dataContract.py

        #region Attributes
        [DataContract]
        [GeneratedCode("codegen.py", null)]
        #endregion Attributes
public class NotificationSubscription : Resource, IEquatable<NotificationSubscription>, ISelfValidating, ITqDelta<NotificationSubscription>
            {
                public const string RESOURCE_TYPE = "NotificationSubscription";
                

            #region Properties

            #region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "Id")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "Id", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
            [System.Text.Json.Serialization.JsonPropertyName("Id")]
#endregion propertyAttributes
public string Id { get; set; } = "";
#endregion src/codegen/templates/property_common.py

            #endregion Properties

            #region RequiredFields
            
        private readonly string[] RequiredFields = new string[] {
                        "Id"};
    #endregion

            #region Constructors
            public NotificationSubscription() { }
            #endregion Constructors

            #region Overridden Methods
            

        #region src/codegen/templates/property_common.py
        #region propertyAttributes
        [DataMember(Name = "Interest")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Interest")]
        [System.Text.Json.Serialization.JsonPropertyName("Interest")]
#endregion propertyAttributes
public string Interest { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
        #region propertyAttributes
        [DataMember(Name = "RateLimit")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "RateLimit")]
        [System.Text.Json.Serialization.JsonPropertyName("RateLimit")]
#endregion propertyAttributes
public long? RateLimit { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
        #region propertyAttributes
        [DataMember(Name = "RateWindow")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "RateWindow")]
        [System.Text.Json.Serialization.JsonPropertyName("RateWindow")]
#endregion propertyAttributes
public long? RateWindow { get; set; }
#endregion src/codegen/templates/property_common.py

        public override bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        #region GetKey
        public override string GetKey() {
            return Id;
        }
        #endregion GetKey

        #region Equals
        public bool Equals(NotificationSubscription other) {
                return ((Resource) other != null) &&
                base.Equals((Resource) other) &&
                Id == other.Id &&
                Interest == other.Interest &&
                RateLimit == other.RateLimit &&
                RateWindow == other.RateWindow;
                }
            #endregion Equals
            
            #region Equals (override)
            public override bool Equals(object obj) {
                    return Equals(obj as NotificationSubscription);
                }
            #endregion Equals

            #region GetHashCode
            public override int GetHashCode() {
                    return Id.GetHashCodeOrdinal();
                }
            #endregion GetHashCode

            #region Clone
        public override object Clone() {
            return ZalvivanSerializer.Deserialize<NotificationSubscription>(ZalvivanSerializer.Serialize(this, false));
        }
        #endregion Clone

            #region Validate
        public override void Validate() {
            if (Id.Length > 1024) {
                throw new TqSerializationException("Field \"Id\" is out of range.");
            }
            if (RateLimit is < 0 or > 100000L) {
                throw new TqSerializationException("Field \"RateLimit\" is out of range.");
            }
            if (RateWindow is < 0 or > 86400L) {
                throw new TqSerializationException("Field \"RateWindow\" is out of range.");
            }
        }
        #endregion Validate
#endregion Overridden Methods
#region src/codegen/templates/class_dataContractPatch_new.py

    #region Patch
    public Patch CreatePatch(NotificationSubscription original) {
        var patch = new Patch();
        
        if (RateLimit != original.RateLimit) {
            patch.RateLimit = RateLimit;
        }
        
        if (RateWindow != original.RateWindow) {
            patch.RateWindow = RateWindow;
        }
        
        return patch;
    }
    #endregion Patch
#endregion src/codegen/templates/class_dataContractPatch_new.py
#region src/codegen/templates/class_dataContractDelta_shared.py
            #region src/codegen/templates/class_dataContractDelta_common.py
            DeltaBase ITqDelta<NotificationSubscription>.CreateDelta(NotificationSubscription original) {
                return CreateDelta(original, null);
            }

            DeltaBase ITqDelta<NotificationSubscription>.CreateDelta(NotificationSubscription original, IEnumerable<string> trackedFields) {
                return CreateDelta(original, trackedFields);
            }

            private TqDelta CreateDelta(NotificationSubscription original, IEnumerable<string> trackedFields) {
                var delta = new TqDelta(trackedFields);
            if (Id != original.Id) {
                    delta.Id = Id;
                }
            if (Interest != original.Interest) {
                    delta.Interest = Interest;
                }
            if (RateLimit != original.RateLimit) {
                    delta.RateLimit = RateLimit;
                }
            if (RateWindow != original.RateWindow) {
                    delta.RateWindow = RateWindow;
                }

                return delta;
            }
            #endregion src/codegen/templates/class_dataContractDelta_common.py
#endregion src/codegen/templates/class_dataContractDelta_shared.py

    #region PatchClass
    public class Patch : PatchBase {
                #region propertyAttributes
                [DataMember(Name = "RateLimit")]
                [Newtonsoft.Json.JsonProperty(PropertyName = "RateLimit")]
                [System.Text.Json.Serialization.JsonPropertyName("RateLimit")]
#endregion propertyAttributes
public long? RateLimit {
                    get { return Get<long?>("RateLimit"); }
                    set { Set<long?>(value, "RateLimit"); }
                }

                #region propertyAttributes
                [DataMember(Name = "RateWindow")]
                [Newtonsoft.Json.JsonProperty(PropertyName = "RateWindow")]
                [System.Text.Json.Serialization.JsonPropertyName("RateWindow")]
#endregion propertyAttributes
public long? RateWindow {
                    get { return Get<long?>("RateWindow"); }
                    set { Set<long?>(value, "RateWindow"); }
                }

        public Patch() { }
    }
    #endregion PatchClass

    #region TqDelta
    public class TqDelta : DeltaBase {
        public TqDelta() { }

        internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields) { }

#region src/codegen/templates/property_dataContractDelta.py
                #region src/codegen/templates/property_common.py
                #region propertyAttributes
                [DataMember(Name = "Id")]
                [Newtonsoft.Json.JsonProperty(PropertyName = "Id")]
                [System.Text.Json.Serialization.JsonPropertyName("Id")]
#endregion propertyAttributes
public string Id {
                    get { return Get<string>("Id"); }
                    set { Set<string>(value, "Id"); }
                }
#endregion src/codegen/templates/property_common.py
#endregion src/codegen/templates/property_dataContractDelta.py
#region src/codegen/templates/property_dataContractDelta.py
                #region src/codegen/templates/property_common.py
                #region propertyAttributes
                [DataMember(Name = "Interest")]
                [Newtonsoft.Json.JsonProperty(PropertyName = "Interest")]
                [System.Text.Json.Serialization.JsonPropertyName("Interest")]
#endregion propertyAttributes
public string Interest {
                    get { return Get<string>("Interest"); }
                    set { Set<string>(value, "Interest"); }
                }
#endregion src/codegen/templates/property_common.py
#endregion src/codegen/templates/property_dataContractDelta.py
#region src/codegen/templates/property_dataContractDelta.py
                #region src/codegen/templates/property_common.py
                #region propertyAttributes
                [DataMember(Name = "RateLimit")]
                [Newtonsoft.Json.JsonProperty(PropertyName = "RateLimit")]
                [System.Text.Json.Serialization.JsonPropertyName("RateLimit")]
#endregion propertyAttributes
public long? RateLimit {
                    get { return Get<long?>("RateLimit"); }
                    set { Set<long?>(value, "RateLimit"); }
                }
#endregion src/codegen/templates/property_common.py
#endregion src/codegen/templates/property_dataContractDelta.py
#region src/codegen/templates/property_dataContractDelta.py
                #region src/codegen/templates/property_common.py
                #region propertyAttributes
                [DataMember(Name = "RateWindow")]
                [Newtonsoft.Json.JsonProperty(PropertyName = "RateWindow")]
                [System.Text.Json.Serialization.JsonPropertyName("RateWindow")]
#endregion propertyAttributes
public long? RateWindow {
                    get { return Get<long?>("RateWindow"); }
                    set { Set<long?>(value, "RateWindow"); }
                }
#endregion src/codegen/templates/property_common.py
#endregion src/codegen/templates/property_dataContractDelta.py
    }
    #endregion TqDelta
    }
#endregion src/codegen/templates/class_dataContract.py
#endregion src/codegen/templates/class.py

#region src/codegen/templates/class_dataContractPatchExtensions.py
    [GeneratedCode("codegen.py", null
        )]
    public static class NotificationSubscriptionPatchExtensions {
        #region PatchAsync
        public static Task<NotificationSubscription> PatchAsync(this IBoundClient<NotificationSubscription> client, string id, NotificationSubscription.Patch patch, CancellationToken cancellationToken = default) {
            client.Key(id);
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }
        #endregion PatchAsync
        
        #region PatchRequestAsync
        public static async Task<IClientWithResponse<NotificationSubscription>> PatchRequestAsync(this IBoundClient<NotificationSubscription> client, string id, NotificationSubscription.Patch patch, CancellationToken cancellationToken = default) {
            client.Key(id);
            var request = await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false);
            return await request.RunAsync(cancellationToken).ConfigureAwait(false);
        }
        #endregion PatchRequestAsync
    }
#endregion src/codegen/templates/class_dataContractPatchExtensions.py


#region src/codegen/templates/class_dataContractPatchExtensions.py
        [GeneratedCode("codegen.py", null)]
public static class OccupancyPatchExtensions {
        #region PatchAsync
        public static Task<Occupancy> PatchAsync(this IBoundClient<Occupancy> client, Occupancy.Patch patch, CancellationToken cancellationToken = default) {
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }
        #endregion PatchAsync
        
        #region PatchRequestAsync
        public static async Task<IClientWithResponse<Occupancy>> PatchRequestAsync(this IBoundClient<Occupancy> client, Occupancy.Patch patch, CancellationToken cancellationToken = default) {
            var request = await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false);
            return await request.RunAsync(cancellationToken).ConfigureAwait(false);
        }
        #endregion PatchRequestAsync
    }
#endregion src/codegen/templates/class_dataContractPatchExtensions.py


#region src/codegen/templates/class.py
#region src/codegen/templates/class_dataContract.py

        #region Attributes
        [DataContract]
        [GeneratedCode("codegen.py", null)]
        #endregion Attributes
public class Organization : Resource, IEquatable<Organization>, ISelfValidating, ITqDelta<Organization>
            {
                public const string RESOURCE_TYPE = "Organization";
                

            #region Properties

            #region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "Id")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "Id", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
            [System.Text.Json.Serialization.JsonPropertyName("Id")]
#endregion propertyAttributes
public string Id { get; set; } = "";
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "BillingId")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "BillingId")]
            [System.Text.Json.Serialization.JsonPropertyName("BillingId")]
#endregion propertyAttributes
public string BillingId { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "ClaimCode")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "ClaimCode")]
            [System.Text.Json.Serialization.JsonPropertyName("ClaimCode")]
#endregion propertyAttributes
public string ClaimCode { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "Customers")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "Customers")]
            [System.Text.Json.Serialization.JsonPropertyName("Customers")]
#endregion propertyAttributes
public List<Organization> Customers { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "Devices")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "Devices")]
            [System.Text.Json.Serialization.JsonPropertyName("Devices")]
#endregion propertyAttributes
public List<Device> Devices { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "Locations")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "Locations")]
            [System.Text.Json.Serialization.JsonPropertyName("Locations")]
#endregion propertyAttributes
public List<Location> Locations { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "Name")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "Name")]
            [System.Text.Json.Serialization.JsonPropertyName("Name")]
#endregion propertyAttributes
public string Name { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "Occupancy")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "Occupancy")]
            [System.Text.Json.Serialization.JsonPropertyName("Occupancy")]
#endregion propertyAttributes
public Occupancy Occupancy { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "OrgResources")]
 [Newtonsoft.Json.JsonProperty(PropertyName = "OrgResources")]
            [System.Text.Json.Serialization.JsonPropertyName("OrgResources")]
#endregion propertyAttributes
public List<OrgResource> OrgResources { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "Policies")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "Policies")]
            [System.Text.Json.Serialization.JsonPropertyName("Policies")]
#endregion propertyAttributes
public List<Policy> Policies { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "PrimaryAdmin")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "PrimaryAdmin")]
            [System.Text.Json.Serialization.JsonPropertyName("PrimaryAdmin")]
#endregion propertyAttributes
public User PrimaryAdmin { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "Roles")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "Roles")]
            [System.Text.Json.Serialization.JsonPropertyName("Roles")]
#endregion propertyAttributes
public List<Role> Roles { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "ServiceProviders")]
 [Newtonsoft.Json.JsonProperty(PropertyName = "ServiceProviders")]
            [System.Text.Json.Serialization.JsonPropertyName("ServiceProviders")]
#endregion propertyAttributes
public List<Organization> ServiceProviders { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "Sites")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "Sites")]
            [System.Text.Json.Serialization.JsonPropertyName("Sites")]
#endregion propertyAttributes
public List<Site> Sites { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_enum.py
        #region propertyAttributes
        [DataMember(Name = "Type")]
        [Newtonsoft.Json.JsonProperty(PropertyName = "Type")]
        [System.Text.Json.Serialization.JsonPropertyName("Type")]
#endregion propertyAttributes
    public string Type { get; set; }
        

    #region propertyAttributes
    [Newtonsoft.Json.JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
        
#endregion propertyAttributes
    public OrganizationType? TypeEnum {
        get {
            var value = Type;
            if (value == null) {
                return null;
            }

            return value.GetEnumFromStringValue(OrganizationType.__Unknown);
        }
        set {
            Type = value?.ToEnumMemberValue();
        }
    }
#endregion src/codegen/templates/property_enum.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "UserGroups")]
            [Newtonsoft.Json.JsonProperty(PropertyName = "UserGroups")]
            [System.Text.Json.Serialization.JsonPropertyName("UserGroups")]
#endregion propertyAttributes
public List<UserGroup> UserGroups { get; set; }
#endregion src/codegen/templates/property_common.py
#region src/codegen/templates/property_common.py
            #region propertyAttributes
            [DataMember(Name = "Users")]
 [Newtonsoft.Json.JsonProperty(PropertyName = "Users")]
            [System.Text.Json.Serialization.JsonPropertyName("Users")]
#endregion propertyAttributes
public List<User> Users { get; set; }
#endregion src/codegen/templates/property_common.py

            #endregion Properties

            #region RequiredFields
            
        private readonly string[] RequiredFields = new string[] {
                        "Id"};
    #endregion

            #region Constructors
            public Organization() { }
            #endregion Constructors

            #region Overridden Methods
            

            #region Actions
        #region ActionNames
        public static class ActionNames {
                public const string Add = "Zalvivan.V1.Add";
            public const string AddClaimCode = "Zalvivan.V1.AddClaimCode";
            public const string GetRbacRevision = "Zalvivan.V1.GetRbacRevision";
            public const string RegisterForNotifications = "Zalvivan.V1.RegisterForNotifications";
            public const string RemoveOrganizationRelationship = "Zalvivan.V1.RemoveOrganizationRelationship";
            public const string UnregisterForNotifications = "Zalvivan.V1.UnregisterForNotifications";
        }
        #endregion ActionNames
        
        #endregion Actions

        public override bool IsFieldRequired(string propertyName) {
            return RequiredFields.Contains(propertyName);
        }

        #region GetKey
        public override string GetKey() {
            return Id;
        }
        #endregion GetKey

        #region Equals
        public bool Equals(Organization other) {
                return ((Resource) other != null) &&
                base.Equals((Resource) other) &&
                
                BillingId == other.BillingId &&
                ClaimCode == other.ClaimCode &&
                Id == other.Id &&
                Name == other.Name &&
                Type == other.Type;
                }
            #endregion Equals
            
            #region Equals (override)
            public override bool Equals(object obj) {
                    return Equals(obj as Organization);
                }
            #endregion Equals

            #region GetHashCode
            public override int GetHashCode() {
                    return Id.GetHashCodeOrdinal();
                }
            #endregion GetHashCode

            #region Clone
        public override object Clone() {
            return ZalvivanSerializer.Deserialize<Organization>(ZalvivanSerializer.Serialize(this, false));
        }
        #endregion Clone

            #region Validate
        public override void Validate() {
            if (BillingId?.Length > 1024) {
                throw new TqSerializationException("Field \"BillingId\" is out of range.");
            }
            if (ClaimCode?.Length > 1024) {
                throw new TqSerializationException("Field \"ClaimCode\" is out of range.");
            }
            if (Id.Length > 1024) {
                throw new TqSerializationException("Field \"Id\" is out of range.");
            }
            if (Name?.Length > 1024) {
                throw new TqSerializationException("Field \"Name\" is out of range.");
            }
        }
        #endregion Validate
#endregion Overridden Methods
#region src/codegen/templates/class_dataContractPatch_new.py

    #region Patch
    public Patch CreatePatch(Organization original) {
        var patch = new Patch();
        
        if (Name != original.Name) {
            patch.Name = Name;
        }
        
        return patch;
    }
    #endregion Patch
#endregion src/codegen/templates/class_dataContractPatch_new.py
#region src/codegen/templates/class_dataContractDelta_shared.py
            #region src/codegen/templates/class_dataContractDelta_common.py
            DeltaBase ITqDelta<Organization>.CreateDelta(Organization original) {
                return CreateDelta(original, null);
            }

            DeltaBase ITqDelta<Organization>.CreateDelta(Organization original, IEnumerable<string> trackedFields) {
                return CreateDelta(original, trackedFields);
            }

            private TqDelta CreateDelta(Organization original, IEnumerable<string> trackedFields) {
                var delta = new TqDelta(trackedFields);
            if (BillingId != original.BillingId) {
                    delta.BillingId = BillingId;
                }
            if (ClaimCode != original.ClaimCode) {
                    delta.ClaimCode = ClaimCode;
                }
            if (Id != original.Id) {
                    delta.Id = Id;
                }
            if (Name != original.Name) {
                    delta.Name = Name;
                }
            if (Type != original.Type) {
                    delta.Type = Type;
                }

                return delta;
            }
            #endregion src/codegen/templates/class_dataContractDelta_common.py
#endregion src/codegen/templates/class_dataContractDelta_shared.py

    #region PatchClass
    public class Patch : PatchBase {
                #region propertyAttributes
                [DataMember(Name = "Name")]
                [Newtonsoft.Json.JsonProperty(PropertyName = "Name")]
                [System.Text.Json.Serialization.JsonPropertyName("Name")]
#endregion propertyAttributes
public string Name {
                    get { return Get<string>("Name"); }
                    set { Set<string>(value, "Name"); }
                }

        public Patch() { }
    }
    #endregion PatchClass

    #region TqDelta
    public class TqDelta : DeltaBase {
        public TqDelta() { }

        internal TqDelta(IEnumerable<string> trackedFields) : base(trackedFields) { }

#region src/codegen/templates/property_dataContractDelta.py
                #region src/codegen/templates/property_common.py
                #region propertyAttributes
                [DataMember(Name = "BillingId")]
                [Newtonsoft.Json.JsonProperty(PropertyName = "BillingId")]
                [System.Text.Json.Serialization.JsonPropertyName("BillingId")]
#endregion propertyAttributes
public string BillingId {
                    get { return Get<string>("BillingId"); }
                    set { Set<string>(value, "BillingId"); }
                }
#endregion src/codegen/templates/property_common.py
#endregion src/codegen/templates/property_dataContractDelta.py
#region src/codegen/templates/property_dataContractDelta.py
                #region src/codegen/templates/property_common.py
                #region propertyAttributes
                [DataMember(Name = "ClaimCode")]
                [Newtonsoft.Json.JsonProperty(PropertyName = "ClaimCode")]
                [System.Text.Json.Serialization.JsonPropertyName("ClaimCode")]
#endregion propertyAttributes
public string ClaimCode {
                    get { return Get<string>("ClaimCode"); }
                    set { Set<string>(value, "ClaimCode"); }
                }
#endregion src/codegen/templates/property_common.py
#endregion src/codegen/templates/property_dataContractDelta.py
#region src/codegen/templates/property_dataContractDelta.py
                #region src/codegen/templates/property_common.py
                #region propertyAttributes
                [DataMember(Name = "Id")]
                [Newtonsoft.Json.JsonProperty(PropertyName = "Id")]
                [System.Text.Json.Serialization.JsonPropertyName("Id")]
#endregion propertyAttributes
public string Id {
                    get { return Get<string>("Id"); }
                    set { Set<string>(value, "Id"); }
                }
#endregion src/codegen/templates/property_common.py
#endregion src/codegen/templates/property_dataContractDelta.py
#region src/codegen/templates/property_dataContractDelta.py
                #region src/codegen/templates/property_common.py
                #region propertyAttributes
                [DataMember(Name = "Name")]
                [Newtonsoft.Json.JsonProperty(PropertyName = "Name")]
                [System.Text.Json.Serialization.JsonPropertyName("Name")]
#endregion propertyAttributes
public string Name {
                    get { return Get<string>("Name"); }
                    set { Set<string>(value, "Name"); }
                }
#endregion src/codegen/templates/property_common.py
#endregion src/codegen/templates/property_dataContractDelta.py
#region src/codegen/templates/property_dataContractDelta.py
                #region src/codegen/templates/property_common.py
                #region propertyAttributes
                [DataMember(Name = "Type")]
                [Newtonsoft.Json.JsonProperty(PropertyName = "Type")]
                [System.Text.Json.Serialization.JsonPropertyName("Type")]
#endregion propertyAttributes
public string Type {
                    get { return Get<string>("Type"); }
                    set { Set<string>(value, "Type"); }
                }
#endregion src/codegen/templates/property_common.py
#endregion src/codegen/templates/property_dataContractDelta.py
    }
    #endregion TqDelta
    }
#endregion src/codegen/templates/class_dataContract.py
#endregion src/codegen/templates/class.py
}
#region src/codegen/templates/file_common.py
#pragma warning restore CS1573
#pragma warning restore CS1591
#endregion src/codegen/templates/file_common.py
