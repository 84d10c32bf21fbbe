using System;
using System.CodeDom.Compiler;
using IxvaTro.Common.SmartEnum;
using IxvaTro.Framework.Api.Entities;
using NodaTime;

namespace IxvaTro.Framework.Api.Models.Entities;

[GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
public class PolicyGroupJoin : EntityBase
{
    private string groupId;

    private string policyId;

    private Instant createdDate = SystemClock.Instance.GetCurrentInstant();

    public PolicyGroupJoin(
        string groupId,
        string policyId)
    {
        this.groupId = groupId;
        this.policyId = policyId;
    }

    public string GroupId
    {
        get => groupId;
        set => Set(ref groupId, value, Field.GroupId);
    }

    public string PolicyId
    {
        get => policyId;
        set => Set(ref policyId, value, Field.PolicyId);
    }

    public Instant CreatedDate
    {
        get => createdDate;
        set => Set(ref createdDate, value, Field.CreatedDate);
    }

    public Group Group { get; set; }

    public Policy Policy { get; set; }

    /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
    public bool Equals(PolicyGroupJoin other)
    {
        if (other == null)
        {
            return false;
        }

        return GroupId == other.GroupId && PolicyId == other.PolicyId && CreatedDate == other.CreatedDate;
    }

    /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
    public override bool Equals(object obj)
    {
        return Equals(obj as PolicyGroupJoin);
    }

    /// <summary>Returns the hash code for this instance.</summary>
    public override int GetHashCode()
    {
        return HashCode.Combine(GroupId, PolicyId, CreatedDate);
    }

    /// <summary>Creates a copy of a PolicyGroupJoin</summary>
    public override PolicyGroupJoin Clone()
    {
        return new PolicyGroupJoin(GroupId, PolicyId)
        {
            CreatedDate = CreatedDate
        };
    }

    /// <summary>Merges all values from another entity into this one</summary>
    public override bool Merge(object obj)
    {
        if (obj is not PolicyGroupJoin other)
        {
            return false;
        }

        GroupId = other.GroupId;
        PolicyId = other.PolicyId;
        CreatedDate = other.CreatedDate;

        return IsDirty();
    }

    /// <summary>Provides fields for type safety and usage with the Contract.Property method</summary>
    public sealed class Field : AutoValueSmartEnum<Field>, IFieldEnum<PolicyGroupJoin>
    {
        public static Field GroupId = new("GroupId", e => e.GroupId);

        public static Field PolicyId = new("PolicyId", e => e.PolicyId);

        public static Field CreatedDate = new("CreatedDate", e => e.CreatedDate);

        private Field(string name, Func<PolicyGroupJoin, object> accessor) : base(name)
        {
            Accessor = accessor;
        }

        public Func<PolicyGroupJoin, object> Accessor { get; }

        string IFieldEnum<PolicyGroupJoin>.Name => Name;
    }
}
