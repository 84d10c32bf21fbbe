/*
 * Exposes the objects in the component registry as a browsable PowerShell drive named "nav". A
 * path is resolved by Find: its first segment picks a registry entry, and each later segment picks
 * a member of the current object, read through reflection by ToDict. The service provider is
 * fetched on every access from the "ServiceRegistry" session variable, so the provider works only
 * in a session built with that variable. Every path is reported as a container, and GetChildItems,
 * GetItem, ItemExists and GetChildNames all go through the same lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Provider;
using System.Reflection;
using DotNext.Collections.Generic;
using Humanizer;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.IO;
using IxvaTro.Shell.ShellCommands;
using Microsoft.Extensions.DependencyInjection;

namespace IxvaTro.Shell.PowerShell;

[CmdletProvider("HeapNavigationProvider", ProviderCapabilities.Filter)]
public class HeapNavigationProvider : NavigationCmdletProvider
{
    public const string DriveName = "nav";
    public const string PathRoot = "nav:\\";
    /// <summary>
    /// Public and non-public instance members, so ToDict shows private state as well as public
    /// properties.
    /// </summary>
    private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    private IServiceProvider ServiceProvider
    {
        get
        {
            // A missing variable or a value that is not an IServiceProvider both end in this
            // exception.
            var registry = SessionState.PSVariable.GetValue("ServiceRegistry") as IServiceProvider
                ?? throw new PSInvalidOperationException("Invalid powershell setup");
            return registry;
        }
    }

    private IComponentRegistry Registry
    {
        get
        {
            return ServiceProvider.GetRequiredService<IComponentRegistry>();
        }
    }


    protected override ProviderInfo Start(ProviderInfo providerInfo)
    {
        ArgumentNullException.ThrowIfNull(providerInfo);
        // Home is set to the drive root, so a bare cd goes to nav:\.
        providerInfo.Home = PathRoot;
        return base.Start(providerInfo);
    }
    protected override bool IsValidPath(string path)
    {
        // Only paths that start with nav:\ are valid, ignoring case, and a null path is invalid.
        return path?.StartsWith(PathRoot, StringComparison.InvariantCultureIgnoreCase) ?? false;
    }

    protected override Collection<PSDriveInfo> InitializeDefaultDrives()
    {
        var drives = base.InitializeDefaultDrives();
        // The drive's root is "/", which is why GetChildNames accepts "/" as well as nav:\ for the
        // top level.
        drives.Add(new PSDriveInfo(DriveName, ProviderInfo, "/", string.Empty, null));
        return drives;
    }

    protected override void GetChildItems(string path, bool recurse)
    {
        var obj = Find(path);
        // A string is also an IEnumerable and takes this branch, so it is written whole instead of
        // being expanded into members.
        if (obj is IEnumerable enumerable)
        {
            WriteItemObject(enumerable, "/" + path, true);
        }
        else if (obj != null)
        {
            var dict = ToDict(obj!);
            WriteItemObject(dict, path, true);
        }
        else
        {
            WriteWarning($"{path} was not found.");
        }
    }

    /// <summary>
    /// Indexed properties are skipped because they cannot be read without arguments, and a null
    /// value is stored as the text "null". Properties go in first so that ShowField can see which
    /// names are already taken.
    /// </summary>
    private static Dictionary<string, object> ToDict(object item)
    {
        var dict = new Dictionary<string, object>();
        foreach (var prop in item.GetType().GetProperties(Flags).Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
        {
            dict[prop.Name] = prop.GetValue(item) ?? "null";
        }
        foreach (var field in item.GetType().GetFields(Flags).Where(field => ShowField(field, dict)))
        {
            dict[field.Name] = field.GetValue(item) ?? "null";
        }

        return dict;
    }

    private static bool ShowField(FieldInfo arg, Dictionary<string, object> dict)
    {
        if (arg.Name.StartsWith('<'))
        {
            // nameof backing field, ignore
            return false;
        }
        // A field whose PascalCase name already exists as a property is hidden, so a field "count"
        // behind a property "Count" shows only once.
        if (dict.ContainsKey(arg.Name.Pascalize()))
        {
            return false;
        }
        return true;
    }



    protected override void GetItem(string path)
    {
        var obj = Find(path);
        if (obj != null)
        {
            WriteItemObject(obj, path, true);
        }
    }

    protected override bool IsItemContainer(string path)
    {
        // All the nav stuff are just collection and objects like .net runtime, everything is a container
        return true;
    }

    protected override bool HasChildItems(string path)
    {
        // All the nav stuff are just collection and objects like .net runtime, everything is a container
        return true;
    }

    private object? Find(string path)
    {
        // With no segments, the registry index itself is the result.
        string[] parts = path.PathParts().ToArray();
        if (parts.Length == 0)
        {
            return Registry.Index;
        }

        // The first entry whose key ends with the segment wins, ignoring case. If no key matches,
        // the pair's default leaves obj null.
        var obj = Registry.Index.FirstOrDefault(kv => kv.Key.EndsWith(parts[0], StringComparison.OrdinalIgnoreCase)).Value;

        foreach (var part in parts.Skip(1))
        {
            if (obj is not null)
            {
                // Later segments must match a member name exactly, because the dictionary uses the
                // default comparer. A miss sets obj to null, and the null check then skips the
                // remaining segments. For example, "Foo/Bar" gives the Bar member of the entry
                // whose key ends in "Foo".
                ToDict(obj).TryGetValue(part, out obj);
            }
        }
        return obj;
    }

    protected override bool ItemExists(string path)
    {
        return Find(path) != null;
    }

    protected override string GetChildName(string path)
    {
        return Path.GetFileName(path);
    }

    protected override void GetChildNames(string path, ReturnContainers returnContainers)
    {
        if (path == "/" || path == PathRoot)
        {
            foreach (var item in Registry.Index)
            {
                WriteItemObject(item.Key, "/" + item.Key, true);
            }
            return;
        }

        var obj = Find(path);

        if (obj is not null)
        {
            // This uses GetProperties() without Flags, so only public properties are listed here,
            // although ToDict also exposes non-public members and fields.
            foreach (var prop in obj.GetType().GetProperties().Where(p => p.CanRead))
            {
                // Write item with the name as value
                WriteItemObject(prop.Name, Path.Combine(path, prop.Name), true);
            }
        }
        else
        {
            WriteWarning($"{path} was not found.");
        }
    }
}
