using IxvaTro.Framework.Kernel.Logging.Sinks;
using IxvaTro.Shell.ShellCommands;
using System;
using System.CodeDom.Compiler;
using System.Management.Automation;

namespace IxvaTro.Framework.Kernel.Logging;

#pragma warning disable CS1591


[GeneratedCode("IxvaTro.CodeGen", "1.0")]
[Cmdlet(VerbsCommon.Show, "LiveLogs"), CmdletDescription("Enable live logging to console, without blocking further inputs.")]
public class ShowLiveLogsCmdlet : VmsCmdlet<LoggerConsoleService> {
	protected override object RunCommand(LoggerConsoleService service) => service.ShowLiveLogs(Host ?? throw new ArgumentNullException(nameof(Host)));
}


[GeneratedCode("IxvaTro.CodeGen", "1.0")]
[Cmdlet(VerbsCommon.Hide, "LiveLogs"), CmdletDescription("Disable live logging to console")]
public class HideLiveLogsCmdlet : VmsCmdlet<LoggerConsoleService> {
	protected override object RunCommand(LoggerConsoleService service) => service.HideLiveLogs();
}


[GeneratedCode("IxvaTro.CodeGen", "1.0")]
[Cmdlet(VerbsCommon.Watch, "LiveLogs"), CmdletDescription("Enable live logging from current server to console, blocking further inputs until Enter key press")]
public class WatchLiveLogsCmdlet : VmsCmdlet<LoggerConsoleService> {
	protected override object RunCommand(LoggerConsoleService service) => service.WatchLiveLogs(Host ?? throw new ArgumentNullException(nameof(Host)));
}


[GeneratedCode("IxvaTro.CodeGen", "1.0")]
[Cmdlet(VerbsCommon.Get, "ClusterLogging"), CmdletDescription("Get the configured value for cluster logging")]
public class GetClusterLoggingCmdlet : VmsCmdlet<LoggerConsoleService> {
	protected override object RunCommand(LoggerConsoleService service) => service.GetClusterLogging();
}


[GeneratedCode("IxvaTro.CodeGen", "1.0")]
[Cmdlet(VerbsCommon.Set, "ClusterLogging"), CmdletDescription("Enable/disable cluster logging (True/False)")]
public class SetClusterLoggingCmdlet : VmsCmdlet<LoggerConsoleService> {
	[Parameter(Position = 0)]
	public string EnableClusterLogging { get; set; }

	protected override object RunCommand(LoggerConsoleService service) =>
		service.SetClusterLogging(EnableClusterLogging ?? throw new ArgumentNullException(nameof(EnableClusterLogging)));
}

#pragma warning restore CS1591
