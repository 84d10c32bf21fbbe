/*
 * Holds the set of cmdlet types that shells expose, stored in a concurrent hash set. Adding the
 * same type twice keeps one copy.
 */
using IxvaTro.Common.Collections;
using System.Collections.Generic;
using System;
using System.Management.Automation;
using DotNext.Collections.Generic;

namespace IxvaTro.Shell.ShellCommands;

public class CommandRegistry
{
    private readonly ConcurrentHashSet<Type> commands = new();
    public IEnumerable<Type> Index => commands;
    public CommandRegistry()
    {

    }
    public CommandRegistry(IEnumerable<Type> commands)
    {
        // The enumerable constructor adds the types as given. Only RegisterCommand checks that a
        // type derives from Cmdlet.
        commands.ForEach(cmdlet => this.commands.TryAdd(cmdlet));
    }

    public void RegisterCommand(Type cmdlet)
    {
        // A non-Cmdlet type throws ArgumentException and is not added.
        if (!typeof(Cmdlet).IsAssignableFrom(cmdlet))
        {
            throw new ArgumentException("Invalid cmdlet type", nameof(cmdlet));
        }
        commands.TryAdd(cmdlet);
    }
}
