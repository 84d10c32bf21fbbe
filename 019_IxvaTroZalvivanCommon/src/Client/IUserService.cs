/*
 * Declares asynchronous lookups of a single User, either by its id or by email address.
 */
using System.Threading.Tasks;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Client;

public interface IUserService
{
    public Task<User> GetUserByIdAsync(string userId);
    public Task<User> GetUserByEmailAsync(string email);
}
