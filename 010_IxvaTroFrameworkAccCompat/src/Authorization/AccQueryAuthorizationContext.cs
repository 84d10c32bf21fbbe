/*
 * Collects the ids of policies that grant a user at least one required privilege. SetContext fills
 * the set and PolicyIds exposes it. The set lives as long as the scoped instance and is never
 * cleared, so repeated calls add to it. Membership in the administrator group short-circuits to
 * that group id alone. Otherwise, privileges come from the policy repository when the auth context
 * carries policy ids, or from the user repository when it carries only a user id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ardalis.Specification;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Authorization;
using IxvaTro.Framework.Api.Models.Entities;
using IxvaTro.Framework.Api.Repository.Authorization;
using IxvaTro.Framework.AccCompat.Authorization.Strategy;
using IxvaTro.Framework.Api.Repository;
using Ardalis.GuardClauses;
using DotNext.Collections.Generic;
using IxvaTro.AccClient.Constants;

namespace IxvaTro.Framework.AccCompat.Authorization;

[Component(null, ComponentLifetime.Scoped)]
public class AccQueryAuthorizationContext : IQueryAuthorizationContext
{
    public AccQueryAuthorizationContext(IAsyncRepository<User> userRepo, IAsyncRepository<Policy> policyRepo)
    {
        this.userRepo = userRepo;
        this.policyRepo = policyRepo;

        this.policies = new HashSet<string>();
    }

    private readonly HashSet<string> policies;
    private readonly IAsyncRepository<User> userRepo;
    private readonly IAsyncRepository<Policy> policyRepo;

    public IEnumerable<string> PolicyIds => policies;

    public async Task SetContext(IAuthContext authContext, params PrivilegeType[] requiredPrivileges)
    {
        Guard.Against.Null(authContext, nameof(authContext));
        Guard.Against.Null(requiredPrivileges, nameof(requiredPrivileges));

        // Administrators skip both repository lookups, so the set gains only the administrator
        // group id.
        if (authContext.UserPolicies.Contains(AuthenticationIdConstants.AdministratorGroupId))
        {
            this.policies.Add(AuthenticationIdConstants.AdministratorGroupId);
            return;
        }


        // If every required privilege is None, or none is given, the full set is used,
        // so any policy with at least one privilege matches.
        var requiredPrivilegeBits = requiredPrivileges.Any(p => p != PrivilegeType.None) ? new VmsPrivilegeSet(requiredPrivileges).Bits : VmsPrivilegeSet.Full.Bits;

        if (authContext.UserPolicies.Any())
        {
            var spec = new AggregatePrivilegesFromPolicySpec(authContext.UserPolicies.ToList());
            // Each element returned by ListAsync is itself a sequence of tuples, and SelectMany
            // flattens them into one stream.
            var x = (await this.policyRepo.ListAsync(spec).ConfigureAwait(false))
                .SelectMany(x => x);
            AddPolicyIds(x);
        }
        else if (!string.IsNullOrEmpty(authContext.UserId))
        {
            var spec = new AggregatePrivilegesFromUserSpec(authContext.UserId);
            var list =
                (await this.userRepo.ListAsync(spec).ConfigureAwait(false))
                .FirstOrDefault(new List<PolicyPrivilegeTuple>());
            
            AddPolicyIds(list);
        }

        // A tuple matches when its privileges share any bit with the required bits. For example,
        // requiring {A} keeps a policy granting {A, B} but drops one granting only {B}. The
        // HashSet drops duplicate policy ids.
        void AddPolicyIds(IEnumerable<PolicyPrivilegeTuple> tuples) =>
            tuples.Where(tup => tup.Privileges.And(requiredPrivilegeBits).HasAnySet())
                .Select(tup => tup.PolicyId)
                .ForEach(p => this.policies.Add(p));
    }
}
