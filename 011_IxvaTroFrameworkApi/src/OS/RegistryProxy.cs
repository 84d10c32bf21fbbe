/*
 * Every operation first checks OperatingSystem.IsWindows and returns its empty result if the check
 * fails. Otherwise it maps Root to a hive through BaseKey, opens the sub key inside a using block
 * and reads, writes or deletes there. Raw registry values pass through Convert, which turns them
 * into the caller's T. The class keeps no state of its own.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using IxvaTro.Common.DependencyInjection;

namespace IxvaTro.Framework.Api.OS
{
    /// <summary>
    /// IRegistryProxy over Microsoft.Win32.Registry. Only Windows has a registry: elsewhere every key
    /// and value is absent (reads give the type's default, nothing exists, no sub keys) and writes
    /// and deletes change nothing, so the Windows-only paths the callers reach there don't throw.
    /// </summary>
    [Component(typeof(IRegistryProxy), ComponentLifetime.Singleton)]
    public sealed class RegistryProxy : IRegistryProxy
    {
        public T GetValue<T>(string fullKeyName, string valueName)
        {
            if (!OperatingSystem.IsWindows())
            {
                return default!;
            }

            // A key or value that is missing comes back as null, which Convert turns into T's
            // default.
            return Convert<T>(Registry.GetValue(fullKeyName, valueName, null));
        }

        public T GetValue<T>(IRegistryProxy.Root root, string keyName, string valueName)
        {
            // The found flag is dropped, so a missing value gives default(T), which TryGetValue
            // assigns first.
            TryGetValue(root, keyName, valueName, out T value);
            return value;
        }

        public bool DoesRegistryKeyExist(IRegistryProxy.Root root, string keyName)
        {
            if (!OperatingSystem.IsWindows())
            {
                return false;
            }

            using RegistryKey? key = BaseKey(root).OpenSubKey(keyName);
            return key != null;
        }

        public bool DoesRegistryValueExist(IRegistryProxy.Root root, string keyName, string valueName = "")
        {
            if (!OperatingSystem.IsWindows())
            {
                return false;
            }

            using RegistryKey? key = BaseKey(root).OpenSubKey(keyName);
            // With the default valueName "" this asks whether the key's unnamed default value is
            // set. Names are matched ignoring case.
            return key != null && key.GetValueNames().Contains(valueName, StringComparer.OrdinalIgnoreCase);
        }

        public void CreateOrUpdateRegistryEntry(IRegistryProxy.Root root, string keyName, string valueName, object value, IRegistryProxy.RegistryType type)
        {
            if (!OperatingSystem.IsWindows())
            {
                return;
            }

            using RegistryKey key = BaseKey(root).CreateSubKey(keyName, true);
            // CreateSubKey opens the key for writing, or creates it along with any missing
            // parents. Any RegistryType other than binary or DWORD is written as a string.
            key.SetValue(valueName, value, type switch
            {
                IRegistryProxy.RegistryType.RegBinary => RegistryValueKind.Binary,
                IRegistryProxy.RegistryType.RegDWord => RegistryValueKind.DWord,
                _ => RegistryValueKind.String,
            });
        }

        /// <summary>
        /// This only builds a path, so it works on every OS. For example, (LocalMachine,
        /// "Software\\X") gives "HKEY_LOCAL_MACHINE\\Software\\X", and every other root maps to
        /// HKEY_CURRENT_USER.
        /// </summary>
        public string GetFullKeyName(IRegistryProxy.Root root, string keyName) =>
            (root == IRegistryProxy.Root.LocalMachine ? "HKEY_LOCAL_MACHINE" : "HKEY_CURRENT_USER") + "\\" + keyName;

        public IEnumerable<string> GetSubKeyNames(IRegistryProxy.Root root, string keyName)
        {
            if (!OperatingSystem.IsWindows())
            {
                return [];
            }

            using RegistryKey? key = BaseKey(root).OpenSubKey(keyName);
            // GetSubKeyNames returns an array, so the names stay usable after the key is disposed.
            return key?.GetSubKeyNames() ?? [];
        }

        public void DeleteRegistry(IRegistryProxy.Root root, string keyName)
        {
            if (!OperatingSystem.IsWindows())
            {
                return;
            }

            // Passing false means a key that does not exist is not an error.
            BaseKey(root).DeleteSubKeyTree(keyName, false);
        }

        public bool TryGetValue<T>(IRegistryProxy.Root root, string keyName, string valueName, out T outValue)
        {
            // The out parameter must be assigned before any of the early returns.
            outValue = default!;
            if (!OperatingSystem.IsWindows())
            {
                return false;
            }

            using RegistryKey? key = BaseKey(root).OpenSubKey(keyName);
            object? value = key?.GetValue(valueName);
            if (value == null)
            {
                return false;
            }

            outValue = Convert<T>(value);
            return true;
        }

        /// <summary>
        /// The platform attribute lets callers pass the analyzer only after their IsWindows check.
        /// </summary>
        [System.Runtime.Versioning.SupportedOSPlatform("windows")]
        private static RegistryKey BaseKey(IRegistryProxy.Root root) =>
            root == IRegistryProxy.Root.LocalMachine ? Registry.LocalMachine : Registry.CurrentUser;

        private static T Convert<T>(object? value)
        {
            if (value is null)
            {
                return default!;
            }

            if (value is T typed)
            {
                return typed;
            }

            // For a Nullable target, conversion goes to the underlying type, so an int DWORD
            // requested as long? becomes 42L. The invariant culture keeps string parsing the same
            // on every locale.
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)System.Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
