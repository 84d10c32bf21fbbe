using System;
using System.CodeDom.Compiler;
using IxvaTro.Common.SmartEnum;
using IxvaTro.Framework.Api.Entities;
using NodaTime;

namespace IxvaTro.Framework.Api.Models.Entities;

[GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
public class PolicyRoleJoin : EntityBase
{
    private string policyId;

    private string roleId;

    private Instant createdDate = SystemClock.Instance.GetCurrentInstant();

    public PolicyRoleJoin(
        string policyId,
        string roleId)
    {
        this.policyId = policyId;
        this.roleId = roleId;
    }

    public string PolicyId
    {
        get => policyId;
        set => Set(ref policyId, value, Field.PolicyId);
    }

    public string RoleId
    {
        get => roleId;
        set => Set(ref roleId, value, Field.RoleId);
    }

    public Instant CreatedDate
    {
        get => createdDate;
        set => Set(ref createdDate, value, Field.CreatedDate);
    }

    public Policy Policy { get; set; }

    public Role Role { get; set; }

    /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
    public bool Equals(PolicyRoleJoin other)
    {
        if (other == null)
        {
            return false;
        }

        return PolicyId == other.PolicyId && RoleId == other.RoleId && CreatedDate == other.CreatedDate;
    }

    /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
    public override bool Equals(object obj)
    {
        return Equals(obj as PolicyRoleJoin);
    }

    /// <summary>Returns the hash code for this instance.</summary>
    public override int GetHashCode()
    {
        return HashCode.Combine(PolicyId, RoleId, CreatedDate);
    }

    /// <summary>Creates a copy of a PolicyRoleJoin</summary>
    public override PolicyRoleJoin Clone()
    {
        return new PolicyRoleJoin(PolicyId, RoleId)
        {
            CreatedDate = CreatedDate
        };
    }

    /// <summary>Merges all values from another entity into this one</summary>
    public override bool Merge(object obj)
    {
        if (obj is not PolicyRoleJoin other)
        {
            return false;
        }

        PolicyId = other.PolicyId;
        RoleId = other.RoleId;
        CreatedDate = other.CreatedDate;

        return IsDirty();
    }

    /// <summary>Provides fields for type safety and usage with the Contract.Property method</summary>
    public sealed class Field : AutoValueSmartEnum<Field>, IFieldEnum<PolicyRoleJoin>
    {
        public static Field PolicyId = new("PolicyId", e => e.PolicyId);

        public static Field RoleId = new("RoleId", e => e.RoleId);

        public static Field CreatedDate = new("CreatedDate", e => e.CreatedDate);

        private Field(string name, Func<PolicyRoleJoin, object> accessor) : base(name)
        {
            Accessor = accessor;
        }

        public Func<PolicyRoleJoin, object> Accessor { get; }

        string IFieldEnum<PolicyRoleJoin>.Name => Name;
    }
}
