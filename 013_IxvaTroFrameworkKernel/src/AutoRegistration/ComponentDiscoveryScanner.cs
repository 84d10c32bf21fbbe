/*
 * Finds registrable types in a directory's assemblies and sorts each one into one of three lists:
 * components, PowerShell cmdlets and AutoMapper profiles. Scan passes ProcessType to the assembly
 * scanner as a per-type callback. If the config forces kernel loading, Scan then makes a second
 * pass over the folder holding this assembly. Component checks run first, so a type that passes
 * them never lands in the cmdlet or profile lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Reflection;
using System.Text.RegularExpressions;
using AutoMapper;
using DotNext.Collections.Generic;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.IO;
using IxvaTro.Common.Reflection;

namespace IxvaTro.Framework.Kernel.AutoRegistration;

internal sealed class ComponentDiscoveryScanner
{
    private readonly ComponentLifetime defaultLifetime;
    private readonly AutoRegistrationConfiguration config;

    /// <summary>
    /// Filled by ProcessType during Scan; each component gets the lifetime passed to the
    /// constructor.
    /// </summary>
    public IList<ComponentDescription> DiscoveredComponents { get; } = new List<ComponentDescription>();
    public IList<Type> DiscoveredCmdlets { get; } = new List<Type>();
    public IList<Type> DiscoveredProfiles { get; } = new List<Type>();

    public ComponentDiscoveryScanner(AutoRegistrationConfiguration config, ComponentLifetime defaultLifetime = ComponentLifetime.Transient)
    {
        this.config = config;
        this.defaultLifetime = defaultLifetime;
    }

    public void Scan(string directory)
    {
        // With no configured assembly set, a fresh default AssemblyFiles is used.
        var assemblies = config.Assemblies ?? new AssemblyFiles();

        var assembliesLoaded = assemblies.Scan(directory, ProcessType);
        if (config.ForceLoadingKernel)
        {
            // Names of the assemblies returned by the first pass are added to the exclusion list
            // before the second pass runs.
            assemblies.Excludes.AddAll(assembliesLoaded.Select(asm => asm.GetName().Name));
            assemblies.Scan(GetType().Assembly.Location.ParentPath(), ProcessType);
        }
    }

    private void ProcessType(Type t)
    {
        if (t.IsSupportedComponentClassType() && t.IsComponentType() && !t.IsIgnoredComponentType())
        {
            // Each ExcludedTypes entry is a regex matched against the full name; a type without
            // one is tested against the empty string. A match drops the type entirely, so it is
            // not checked as a cmdlet or profile either.
            if (config.ExcludedTypes.Any(excl => Regex.IsMatch(t?.FullName ?? string.Empty, excl))) return;

            DiscoveredComponents.Add(new ComponentDescription(t, defaultLifetime));
        }
        else if (typeof(Cmdlet).IsAssignableFrom(t))
        {
            DiscoveredCmdlets.Add(t);
        }
        else if (typeof(Profile).IsAssignableFrom(t))
        {
            DiscoveredProfiles.Add(t);
        }
    }
}
