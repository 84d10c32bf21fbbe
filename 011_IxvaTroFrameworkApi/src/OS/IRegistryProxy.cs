/*
 * Reads, checks, creates, lists and deletes registry keys and values under the local machine or
 * current user root. Values are returned as a caller-chosen type T, and a full key name can be
 * built from a root and a relative key.
 */
using System.Collections.Generic;

namespace IxvaTro.Framework.Api.OS
{
    public interface IRegistryProxy
    {
        enum Root
        {
            LocalMachine,
            CurrentUser
        }

        enum RegistryType
        {
            RegBinary,
            RegDWord,
            RegString
        }

        /// <summary>
        /// Takes a full key name, while the next overload takes a root and a relative key name.
        /// </summary>
        T GetValue<T>(string fullKeyName, string valueName);

        T GetValue<T>(Root root, string keyName, string valueName);

        bool DoesRegistryKeyExist(Root root, string keyName);

        bool DoesRegistryValueExist(Root root, string keyName, string valueName = "");

        void CreateOrUpdateRegistryEntry(Root root, string keyName, string valueName, object value, RegistryType type);

        string GetFullKeyName(Root root, string keyName);

        IEnumerable<string> GetSubKeyNames(Root root, string keyName);

        void DeleteRegistry(Root root, string keyName);

        /// <summary>
        /// Returns a bool for success and passes the value out, as an alternative to GetValue.
        /// </summary>
        bool TryGetValue<T>(Root root, string keyName, string valueName, out T outValue);
    }
}
