/*
 * Supplies the PowerShell host used by the embedded shell, plus a hosted component that can start
 * the interactive console. VmsPSHost builds a user interface whose write methods raise events, and
 * it wires those events to one TextWriter. Input comes from a TextReader, and prompts,
 * credentials, choices and secure input throw NotSupportedException. PowershellServiceHost reads
 * configuration once in its constructor and starts the console on a background task when enabled.
 */
using IxvaTro.Common.DependencyInjection;
using Microsoft.Extensions.Configuration;
using System;
using System.IO;
using System.Management.Automation;
using System.Management.Automation.Host;
using System.Security;
using Ardalis.GuardClauses;
using IxvaTro.Common.Extensions;
using Microsoft.Extensions.DependencyInjection;
using System.Threading.Tasks;
using Microsoft.PowerShell;
using IxvaTro.Shell.ShellCommands;
using System.Threading;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IxvaTro.Shell.PowerShell;

public class VmsPSHost : PSHost
{
    public override Guid InstanceId { get; } = Guid.NewGuid();
    public VmsPSHost(TextWriter output, TextReader input)
    {
        Guard.Against.Null(output);
        Guard.Against.Null(input);

        // Info uses Write, not WriteLine, because the UI's WriteLine and WriteProgress already add
        // the line break. The other streams arrive without one and get it here.
        VmsPSHostUserInterface ui = new(input);
        ui.Debug += output.WriteLine;
        ui.Error += output.WriteLine;
        ui.Verbose += output.WriteLine;
        ui.Warning += output.WriteLine;
        ui.Info += output.Write;
        UI = ui;
    }

    /// <summary>
    /// With this constructor the caller supplies the UI, and no writer is wired.
    /// </summary>
    public VmsPSHost(PSHostUserInterface ui)
    {
        UI = ui;
    }

    /// <summary>
    /// Exit and nested prompt requests are accepted and ignored.
    /// </summary>
    public override void SetShouldExit(int exitCode)
    {
    }

    public override void EnterNestedPrompt()
    {
    }

    public override void ExitNestedPrompt()
    {
    }

    public override void NotifyBeginApplication()
    {
    }

    public override void NotifyEndApplication()
    {
    }

    public override System.Globalization.CultureInfo CurrentCulture => System.Threading.Thread.CurrentThread.CurrentCulture;

    public override System.Globalization.CultureInfo CurrentUICulture => System.Threading.Thread.CurrentThread.CurrentUICulture;

    public override string Name => InstanceId.ToString();

    public override PSHostUserInterface UI { get; }

    /// <summary>
    /// The version comes from the executing assembly, with 1.0 when none is set.
    /// </summary>
    public override Version Version => System.Reflection.Assembly.GetExecutingAssembly().GetName().Version ?? new Version("1.0");
}

internal class VmsPSHostUserInterface : PSHostUserInterface
{
    /// <summary>
    /// No raw UI is offered, so anything that needs window or cursor access gets null.
    /// </summary>
    public override PSHostRawUserInterface? RawUI => null;

    private readonly TextReader textInput;
#pragma warning disable CS8618
    public event Action<string> Verbose;
    public event Action<string> Debug;
    public event Action<string> Warning;
    public event Action<string> Error;
    /// <summary>
    /// Events are raised with ?., so with no subscriber the text is dropped.
    /// </summary>
    public event Action<string> Info;
#pragma warning restore CS8618

    public VmsPSHostUserInterface(TextReader textInput)
    {
        this.textInput = textInput;
    }

    public override string ReadLine()
    {
        // At the end of the input, an empty string is returned instead of null.
        return textInput.ReadLine() ?? string.Empty;
    }

    public override SecureString ReadLineAsSecureString()
    {
        throw new NotSupportedException();
    }

    public override void Write(string value)
    {
        Info?.Invoke(value);
    }

    public override void Write(ConsoleColor foregroundColor, ConsoleColor backgroundColor, string value)
    {
        Info?.Invoke(value);
    }

    public override void WriteLine(string value)
    {
        Info?.Invoke(value + Environment.NewLine);
    }

    public override void WriteErrorLine(string value)
    {
        Error?.Invoke(value);
    }

    public override void WriteDebugLine(string message)
    {
        Debug?.Invoke(message);
    }

    public override void WriteProgress(long sourceId, ProgressRecord record)
    {
        // Progress is shown as one text line from the record's ToString.
        Info?.Invoke(record.ToString() + Environment.NewLine);
    }

    public override void WriteVerboseLine(string message)
    {
        Verbose?.Invoke(message);
    }

    public override void WriteWarningLine(string message)
    {
        Warning?.Invoke(message);
    }

    public override Dictionary<string, PSObject> Prompt(string caption, string message, Collection<FieldDescription> descriptions)
    {
        throw new NotSupportedException();
    }

    public override PSCredential PromptForCredential(string caption, string message, string userName, string targetName)
    {
        throw new NotSupportedException();
    }

    public override PSCredential PromptForCredential(string caption, string message, string userName, string targetName, PSCredentialTypes allowedCredentialTypes, PSCredentialUIOptions options)
    {
        throw new NotSupportedException();
    }

    public override int PromptForChoice(string caption, string message, Collection<ChoiceDescription> choices, int defaultChoice)
    {
        throw new NotSupportedException();
    }
}

public class PowershellServiceHost : IHostedComponent
{
    private const bool RunInteractiveByDefault = false;
    private readonly IServiceProvider serviceRegistry;
    private readonly bool runEmbeddedShell;
    /// <summary>
    /// int.MinValue puts this component first in the order, so the console can start before the
    /// others.
    /// </summary>
    public int Order => int.MinValue;    // Run first

    public PowershellServiceHost(IServiceProvider serviceRegistry, IConfiguration configuration)
    {
        this.serviceRegistry = serviceRegistry;
        // The "Powershell:Interactive" setting defaults to false.
        runEmbeddedShell = configuration.GetValue("Powershell:Interactive", RunInteractiveByDefault);
    }

    public Task StartAsync(CancellationToken token)
    {
        if (runEmbeddedShell)
        {
            // Runs the embedded shell before anything else
            Task.Run(() =>
            {
                // The console opens with Watch-LiveLogs as its first command.
                PowershellEmbedded.RunInteractive(serviceRegistry, "Watch-LiveLogs");
            }, token).RunAsync();
        }

        // The method returns at once, and the console keeps running on its own task.
        return Task.CompletedTask;
    }

    public Task StopAsync(CancellationToken token)
    {
        return Task.CompletedTask;
    }
}
