/*
 * Lists the cmdlets held in the command registry for display. Each registered type that carries a
 * CmdletAttribute yields one anonymous record with its Verb-Noun name and a description, and types
 * without that attribute are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DotNext;
using IxvaTro.Shell.ShellCommands;

namespace IxvaTro.Shell.PowerShell;

[System.Management.Automation.Cmdlet("Get", "CommandList")]
[CmdletDescription("List the custom commands implemented by this component")]
public class GetCommandListCmdlet : VmsCmdlet<CommandRegistry>
{
    protected override object RunCommand(CommandRegistry service)
    {
        ArgumentNullException.ThrowIfNull(service);
        List<object> output = new();
        foreach (var type in service.Index)
        {
            var cmdletAttribute = type.GetCustomAttribute<System.Management.Automation.CmdletAttribute>();
            if (cmdletAttribute is not null)
            {
                var cmdletName = $"{cmdletAttribute.VerbName}-{cmdletAttribute.NounName}";
                var cmdletDescriptionAttribute = type.GetCustomAttribute<CmdletDescriptionAttribute>();
                output.Add(new
                {
                    Cmdlet = cmdletName,
                    Description = cmdletDescriptionAttribute?.Description ?? cmdletName
                });
            }
        }

        // The base class writes this list as one pipeline object rather than one object per
        // record.
        return output;
    }
}
