using System.Collections.Generic;
using System.Management;
using System.Management.Automation;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Kernel;
using IxvaTro.Shell.ShellCommands;


namespace IxvaTro.Zalvivan.Framework.ServiceRegistry;

/// <summary>
/// List the routes registered for this service
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("IxvaTro.CodeGen", "1.0")]
[Cmdlet(VerbsCommon.Get, "SelfRegistrationRoutes")]
[CmdletDescription("List the routes registered for this service")]
public class GetSelfRegistrationRoutesCmdlet : VmsCmdlet<global::IxvaTro.Zalvivan.Framework.ServiceRegistry.SelfRegistration>
{
    protected override object? RunCommand(global::IxvaTro.Zalvivan.Framework.ServiceRegistry.SelfRegistration service)
    {
        return service.Routes;
    }
}
