/*
 * Looks up users through a repository that the constructor gets once from the injected client.
 * Both lookups are explicit interface implementations, so callers reach them only through
 * IUserService. A lookup by id returns the repository result as is. A lookup by email lists every
 * user whose Email equals the given value and returns the first match, or null when there is none.
 */
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Zalvivan.Common.Client;
using IxvaTro.Zalvivan.Common.Repository;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Framework.Providers;

[Component(typeof(IUserService))]
public sealed class UserService : IUserService
{
    private readonly ITqRepository<User, NewUser> repository;

    public UserService(ITqClient tqClient)
    {
        Guard.Against.Null(tqClient, nameof(tqClient));

        repository = tqClient.GetRepository<User, NewUser>(tq => tq.For<User>());
    }

    Task<User?> IUserService.GetUserByIdAsync(string userId)
    {
        Guard.Against.Null(userId, nameof(userId));

        return repository.GetByIdAsync(userId);
    }

    async Task<User?> IUserService.GetUserByEmailAsync(string email)
    {
        Guard.Against.NullValidated(email, null, nameof(email));
        IEnumerable<User>? results = await repository.ListAsync(u => u.Email == email).ConfigureAwait(false);

        return results.FirstOrDefault();
    }
}
