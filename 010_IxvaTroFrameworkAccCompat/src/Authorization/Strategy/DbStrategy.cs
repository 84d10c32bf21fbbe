/*
 * Builds a user's privilege set from the database by OR-ing role privileges reached through the
 * user's groups with those of the policies listed on the auth context, all widened to 256 bits.
 */
namespace IxvaTro.Framework.AccCompat.Authorization.Strategy;

using System.Collections;
using Common.DependencyInjection;
using Framework.Api.Authentication;
using Framework.Api.Authorization;
using Framework.Api.Models.Entities;
using Framework.Api.Repository;

[Component(lifetime: ComponentLifetime.Scoped)]
public class DbStrategy(IAsyncRepository<User> userRepo, IAsyncRepository<Policy> policyRepo) : IPrivilegeFetchStrategy
{
    private readonly IAsyncRepository<User> userRepo = userRepo;
    private readonly IAsyncRepository<Policy> policyRepo = policyRepo;

    public async Task<VmsPrivilegeSet?> TryGetPrivileges(IAuthContext? authContext)
    {
        // A null context or user id yields null rather than an empty set.
        if (authContext is null || authContext.UserId is null)
        {
            return null;
        }

        var rawFlattenedPrivs = new BitArray(256);

        var policies = authContext.UserPolicies.ToList();
        var userPrivSpec = new AggregatePrivilegesFromUserSpec(authContext.UserId!);
        var policyPrivSpec = new AggregatePrivilegesFromPolicySpec(policies);

        // The user spec yields one sequence per matching user; only the first is used, and an
        // unknown user contributes nothing.
        var userPrivs =
            (await userRepo.ListAsync(userPrivSpec).ConfigureAwait(false)).FirstOrDefault() ?? new List<PolicyPrivilegeTuple>();
        var policyPrivs =
            (await policyRepo.ListAsync(policyPrivSpec).ConfigureAwait(false))
                .SelectMany(x => x);

        var successive = userPrivs.Concat(policyPrivs);
        // combine the privileges with OR; any time we see a privilege that appears multiple times, it will be the more permissive version present
        foreach (var priv in successive.Select(tup => tup.Privileges))
        {
            var increased = priv;

            // handle resizing of older privsets
            if (priv.Length != 256)
            {
                // BitArray.Or needs equal lengths, so a shorter stored set is copied and padded
                // with false bits, e.g. a 128-bit set gains 128 cleared bits.
                increased = new BitArray(priv) { Length = 256 };
            }

            rawFlattenedPrivs.Or(increased);
        }

        return new VmsPrivilegeSet(rawFlattenedPrivs);
    }
}
