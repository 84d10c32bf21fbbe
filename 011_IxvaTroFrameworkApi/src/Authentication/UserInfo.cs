/*
 * Immutable user record holding an id, user name, password and roles.
 */
using System.Collections.Generic;

namespace IxvaTro.Framework.Api.Authentication
{
    public class UserInfo
    {
        /// <summary>
        /// Generates a new GUID string as the user id, so two calls with the same user name get
        /// different ids.
        /// </summary>
        public UserInfo(string username, string password, IReadOnlyList<string> roles) : this (System.Guid.NewGuid().ToString(), username, password, roles)
        {
        }

        /// <summary>
        /// Stores the arguments as given, with no checks.
        /// </summary>
        public UserInfo(string userId, string username, string password, IReadOnlyList<string> roles)
        {
            UserId = userId; UserName = username; Password = password; Roles = roles;
        }

        public string UserId { get; }
        public string UserName { get; }
        public string Password { get; }

        public IReadOnlyList<string> Roles { get; }

    }
}
