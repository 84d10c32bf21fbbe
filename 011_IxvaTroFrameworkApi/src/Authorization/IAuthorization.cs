/*
 * Contract that computes a privilege set for an auth context. The per-resource variant defaults to
 * ignoring the item.
 */
using System.Threading.Tasks;

using IxvaTro.Framework.Api.Authentication;

namespace IxvaTro.Framework.Api.Authorization
{
    public interface IAuthorization
    {
        /// <summary>
        /// Gets the privileges.
        /// </summary>
        /// <param name="authContext">The auth context.</param>
        /// <returns></returns>
        Task<VmsPrivilegeSet> GetPrivileges(IAuthContext authContext);

        /// <summary>
        /// The item is unused unless an implementation overrides this.
        /// </summary>
        Task<VmsPrivilegeSet> GetPrivilegesForResource<T>(IAuthContext authContext,
                                                          T            item)
        {
            return GetPrivileges(authContext);
        }
    }
}
