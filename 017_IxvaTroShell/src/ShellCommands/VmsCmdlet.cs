/*
 * Base class for cmdlets that act on one service from the session's service provider. For each
 * input record, the provider is fetched from the "ServiceRegistry" session variable and the
 * service of type T is resolved. RunCommand's result is then written as a single pipeline object.
 */
using System;
using System.Management.Automation;
using Microsoft.Extensions.DependencyInjection;

namespace IxvaTro.Shell.ShellCommands;

public abstract class VmsCmdlet<T> : PSCmdlet
{
    protected IServiceProvider ServiceRegistry
    {
        get
        {
            // The variable is read again on each access, and a session built without it throws.
            var registry = SessionState.PSVariable.GetValue("ServiceRegistry") as IServiceProvider
                ?? throw new PSInvalidOperationException("Invalid powershell setup");
            return registry;
        }
    }

    protected override void ProcessRecord()
    {
        var service = ServiceRegistry.GetRequiredService<T>();
        if (service is not null)
        {
            // WriteObject does not expand collections, so a returned list arrives as one object.
            WriteObject(RunCommand(service));
        }
        else
        {
            WriteWarning("Service is not available");
        }
    }

    protected abstract object? RunCommand(T service);
}
