/*
 * Defines PowerShell cmdlets for reading and changing configuration items and per-category log
 * levels. Each cmdlet that takes parameters checks that the required ones were supplied and throws
 * ArgumentNullException when one is null. It then forwards them to the matching
 * ConfigurationConsoleService method, and whatever that method returns becomes the command's
 * result.
 */
using IxvaTro.Shell.ShellCommands;
using System.Management.Automation;
using CommonVerbs = System.Management.Automation.VerbsCommon;

namespace IxvaTro.Framework.Kernel.Configuration;

[Cmdlet(CommonVerbs.Get, "ConfigItem")]
[CmdletDescription("Get configuration item with given key")]
public partial class GetConfigItemCmdlet: VmsCmdlet<ConfigurationConsoleService>
{
    /// <summary>
    /// Positional, so Get-ConfigItem foo binds foo as Key; omitting the argument leaves Key null,
    /// and RunCommand then throws.
    /// </summary>
    [Parameter(Position = 0)]
    public string? Key { get; set; } = null!;

    protected override object RunCommand(ConfigurationConsoleService service)
    {
        return service.GetConfigItem(Key ?? throw new ArgumentNullException(nameof(Key)));
    }
}

[Cmdlet(CommonVerbs.Set, "ConfigItem")]
[CmdletDescription("Set configuration item with given key into given value")]
public partial class SetConfigItemCmdlet : VmsCmdlet<ConfigurationConsoleService>
{
    [Parameter(Position = 0)]
    public string? Key { get; set; }

    /// <summary>
    /// Second positional argument: Set-ConfigItem foo bar sets Key to foo and Value to bar, and
    /// RunCommand requires both.
    /// </summary>
    [Parameter(Position = 1)]
    public string? Value { get; set; }

    protected override object RunCommand(ConfigurationConsoleService service)
    {
        return service.SetConfigItem(Key ?? throw new ArgumentNullException(nameof(Key)), Value ?? throw new ArgumentNullException(nameof(Value)));
    }
}

[Cmdlet(CommonVerbs.Remove, "ConfigItem")]
[CmdletDescription("Remove configuration item with given key")]
public partial class RemoveConfigItemCmdlet : VmsCmdlet<ConfigurationConsoleService>
{
    [Parameter(Position = 0)]
    public string? Key { get; set; }

    protected override object RunCommand(ConfigurationConsoleService service)
    {
        return service.RemoveConfigItem(Key ?? throw new ArgumentNullException(nameof(Key)));
    }
}

[Cmdlet(CommonVerbs.Get, "AllConfigItems")]
[CmdletDescription("Get all configuration items of the application")]
public partial class GetAllConfigItemsCmdlet : VmsCmdlet<ConfigurationConsoleService>
{
    protected override object RunCommand(ConfigurationConsoleService service)
    {
        // Takes no parameters, so there is nothing to check before forwarding.
        return service.GetAllConfigItems();
    }
}

[Cmdlet(CommonVerbs.Set, "LogLevel")]
[CmdletDescription("Set the log level for a category (case-sensitive).")]
public partial class SetLogLevelCmdlet : VmsCmdlet<ConfigurationConsoleService>
{
    [Parameter(Position = 0)]
    public string? Category { get; set; } = null!;

    [Parameter(Position = 1)]
    public string? Value { get; set; } = null!;

    protected override object RunCommand(ConfigurationConsoleService service)
    {
        // C# evaluates arguments left to right, so a missing Category is reported before a missing
        // Value.
        return service.SetLogLevel(Category ?? throw new ArgumentNullException(nameof(Category)), Value ?? throw new ArgumentNullException(nameof(Value)));
    }
}

[Cmdlet(CommonVerbs.Get, "LogLevel")]
[CmdletDescription("Get the log level for a category. Enter 'all' for all configured levels.")]
public partial class GetLogLevelCmdlet : VmsCmdlet<ConfigurationConsoleService>
{
    /// <summary>
    /// Defaults to all, so Get-LogLevel with no argument passes all to GetLogLevel; only an
    /// explicit null reaches the throw below.
    /// </summary>
    [Parameter(Position = 0)]
    public string? Category { get; set; } = "all";

    protected override object RunCommand(ConfigurationConsoleService service)
    {
        return service.GetLogLevel(Category ?? throw new ArgumentNullException(nameof(Category)));
    }
}
