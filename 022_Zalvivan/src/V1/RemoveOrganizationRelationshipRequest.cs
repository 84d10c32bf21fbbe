/*
 * Holds the single target organization identifier for a request to remove relationships, with
 * equality, hashing, required-field lookup, cloning and length validation all based on that one
 * property. Clone round-trips the instance through ZalvivanSerializer, and Validate should run
 * before the request is used.
 */
namespace Zalvivan.V1;

using System;
using System.Text.Json.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Linq;
using Zalvivan.Net;

[DataContract, GeneratedCode("codegen.py", null)]
public partial class RemoveOrganizationRelationshipRequest : IEquatable<RemoveOrganizationRelationshipRequest>, ISelfValidating {

    /// <summary>
    /// Organization identifier for the target organization that causes existing relationships between the source and target organization to be deleted.
    /// </summary>
    [DataMember(Name = "TargetOrganizationId")]
    [JsonProperty(PropertyName = "TargetOrganizationId", Required = Required.Always, NullValueHandling = NullValueHandling.Include)]
    [JsonPropertyName("TargetOrganizationId")]
    public string TargetOrganizationId { get; set; } = "";
    /// <summary>
    /// Resource type. This field can be used when implementing <see cref="Resource.Clone"/> to create a copy of resource.
    /// </summary>
    public const string RESOURCE_TYPE = "RemoveOrganizationRelationshipRequest";

    /// <summary>
    /// Consulted by IsFieldRequired and matches the Required.Always setting on
    /// TargetOrganizationId.
    /// </summary>
    private readonly string[] RequiredFields = { "TargetOrganizationId" };

    public RemoveOrganizationRelationshipRequest() {
    }

    public bool IsFieldRequired(string propertyName) {
        // Exact, case-sensitive match, so "targetorganizationid" returns false.
        return RequiredFields.Contains(propertyName);
    }

    public bool Equals(RemoveOrganizationRelationshipRequest other) {
        // This != uses the overloaded operator, so a null other yields false before any property
        // is read; ids are compared with ordinal string equality.
        return other != (RemoveOrganizationRelationshipRequest?)null
            && TargetOrganizationId == other.TargetOrganizationId
        ;
    }

    public override bool Equals(object obj) {
        return this.Equals(obj as RemoveOrganizationRelationshipRequest);
    }
    public static bool operator ==(RemoveOrganizationRelationshipRequest lhs, RemoveOrganizationRelationshipRequest rhs) {

        if(lhs is null) {
            // Two null references count as equal; null against a non-null instance does not.
            return rhs is null;
        }

        return lhs.Equals(rhs);
    }

    public static bool operator !=(RemoveOrganizationRelationshipRequest lhs, RemoveOrganizationRelationshipRequest rhs) {
        return !(lhs == rhs);
    }

    public override int GetHashCode() {
        // Uses the same single property as Equals, so equal instances produce equal hash codes.
        return HashCode.Combine(TargetOrganizationId);
    }

    public object Clone() {
        return ZalvivanSerializer.Deserialize<RemoveOrganizationRelationshipRequest>(ZalvivanSerializer.Serialize(this, false));
    }

    public void Validate() {
        // The limit is inclusive: an id of 1024 characters passes, one of 1025 throws.
        if(TargetOrganizationId.Length > 1024) {
            throw new TqSerializationException("Field \"TargetOrganizationId\" is out of range.");
        }

    }
}
