/*
 * Query specification for one user that walks the user's groups, their policies and each policy's
 * roles, yielding a tuple of policy id and role privileges. A policy reached through several
 * groups appears once per group.
 */
namespace IxvaTro.Framework.AccCompat.Authorization.Strategy;

using Ardalis.Specification;
using Ardalis.GuardClauses;
using Framework.Api.Models.Entities;

public class AggregatePrivilegesFromUserSpec : Specification<User, IEnumerable<PolicyPrivilegeTuple>>
{
    public AggregatePrivilegesFromUserSpec(string userId)
    {
        Guard.Against.Null(userId);

        Query
            .Where(u => u.Id == userId)
            .Select(u =>
                        u.Groups.SelectMany(g => g.Policies.SelectMany(p =>
                                                                           p.Roles.Select(r => new PolicyPrivilegeTuple(p.Id, r.Privileges)))));
    }
}
