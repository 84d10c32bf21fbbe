/*
 * Declares attributes for shell commands: a marker for parameters, a class-level cmdlet
 * description read by Get-CommandList, and a description for methods or properties.
 */
using System;
using DotNext.Collections.Generic;

namespace IxvaTro.Shell.ShellCommands;

[AttributeUsage(AttributeTargets.Parameter)]
public sealed class InjectedParameterAttribute : Attribute { }
/// <summary>
/// One CmdletDescription is allowed per class, and GetCommandListCmdlet falls back to the cmdlet
/// name when it is missing.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public sealed class CmdletDescriptionAttribute : Attribute
{
    public CmdletDescriptionAttribute(string description)
    {
        Description = description;
    }

    public string Description { get; }
}

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
public sealed class VmsCommandAttribute : Attribute
{
    public VmsCommandAttribute(string description)
    {
        Description = description;
    }

    public string Description { get; }
}
