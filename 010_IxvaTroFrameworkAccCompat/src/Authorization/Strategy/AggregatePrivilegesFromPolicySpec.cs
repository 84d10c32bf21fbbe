/*
 * Query specification that, for each policy whose id is in the given list, yields one tuple per
 * role pairing the policy id with that role's privileges.
 */
namespace IxvaTro.Framework.AccCompat.Authorization.Strategy;

using Ardalis.Specification;
using Ardalis.GuardClauses;
using Framework.Api.Models.Entities;

public class AggregatePrivilegesFromPolicySpec : Specification<Policy, IEnumerable<PolicyPrivilegeTuple>>
{
    public AggregatePrivilegesFromPolicySpec(ICollection<string> policyIds)
    {
        Guard.Against.Null(policyIds);

        Query.Where(p => policyIds.Contains(p.Id))
             .Select(p => p.Roles.Select(r => new PolicyPrivilegeTuple(p.Id, r.Privileges)));
    }
}
