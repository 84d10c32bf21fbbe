/*
 * Hosts an in-process PowerShell runspace whose text goes to a TextWriter and whose pipeline
 * results go to a callback. The configuration record decides the mode: with a service provider,
 * the session gets the nav drive, the "ServiceRegistry" variable and every cmdlet from
 * CommandRegistry, and the console opens interactively at nav:\. Without one, it runs quietly with
 * no prompt. Invoke runs one script at a time on the caller's thread, reports each result and
 * error, and can end by running the "prompt" function. RunInteractive instead starts a full
 * console host from the same initial state.
 */
using System;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Host;
using System.Management.Automation.Runspaces;
using System.Reactive.Disposables;
using System.Reflection;
using Ardalis.GuardClauses;
using IxvaTro.Common.Collections;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.IO;
using IxvaTro.Common.Logging;
using IxvaTro.Shell.ShellCommands;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.PowerShell;

namespace IxvaTro.Shell.PowerShell;

public record EmbeddedShellConfiguration(TextWriter TextOutput)
{
    public TextReader Input { get; init; } = new StringReader(string.Empty);
    public Action<object>? Output { get; init; }
    public IServiceProvider? ServiceProvider { get; init; }

    /// <summary>
    /// The presence of a service provider is the only thing that selects interactive mode.
    /// </summary>
    internal bool IsInteractive => ServiceProvider != null;
    public bool AllowRunningScripts { get; init; }
}

public sealed class PowershellEmbedded : IDisposable
{
    private Runspace? runspace;
    private readonly TextWriter textOutput;
    private readonly Action<object>? pipelineOutput;

    /// <summary>
    /// ShowPrompt is an init property, so an object initializer runs after the constructor and its
    /// value overrides the one set there.
    /// </summary>
    internal bool ShowPrompt { get; init; } = true;

    public PowershellEmbedded(EmbeddedShellConfiguration embeddedShellConfiguration)
    {
        textOutput = Guard.Against.Null(embeddedShellConfiguration?.TextOutput);
        // The default callback passes each result through "as string". A result that is not a
        // string therefore arrives as null and prints as an empty line.
        pipelineOutput = embeddedShellConfiguration!.Output ?? (obj => textOutput.WriteLine(obj as string));
        
        var initialState = BuildInitialState(embeddedShellConfiguration.ServiceProvider, embeddedShellConfiguration.AllowRunningScripts);

        VmsPSHost hostEnvironment = new(textOutput, embeddedShellConfiguration.Input);
        runspace = RunspaceFactory.CreateRunspace(hostEnvironment, initialState);
        // With the current thread, each pipeline runs synchronously inside Invoke, so output is
        // complete when the call returns.
        runspace.ThreadOptions = PSThreadOptions.UseCurrentThread;
        runspace.Open();
        if (embeddedShellConfiguration!.IsInteractive)
        {
            textOutput.WriteLine("Welcome to the PELRAVEL VMS PowerShell console!");
            textOutput.WriteLine("------------------------------------------");
            textOutput.WriteLine("To get started, try using ls.");
            // The initial cd is left out of history, and it prints the first prompt.
            InvokeInternal($"cd {HeapNavigationProvider.PathRoot}", showPrompt: true);
        }
        else
        {
            ShowPrompt = false;
        }
    }

    private static InitialSessionState BuildInitialState(IServiceProvider? serviceRegistry, bool allowRunningScripts = false)
    {
        var initialState = InitialSessionState.CreateDefault();
        initialState.ThreadOptions = PSThreadOptions.UseCurrentThread;
        // The AuthorizationManager takes a freshly generated shell id for each session.
        initialState.AuthorizationManager = new AuthorizationManager(Guid.NewGuid().ToString());
        // The unrestricted policy is applied only when the caller asks for it and the process runs
        // on Windows. Otherwise the default policy stays.
        if (allowRunningScripts && OperatingSystem.IsWindows())
        {
            initialState.ExecutionPolicy = ExecutionPolicy.Unrestricted;
        }

        if (serviceRegistry != null)
        {
            initialState.Providers.Add(new SessionStateProviderEntry(HeapNavigationProvider.DriveName, typeof(HeapNavigationProvider), string.Empty));
            // This variable is how HeapNavigationProvider and VmsCmdlet reach services, so the two
            // must be added together.
            initialState.Variables.Add(new SessionStateVariableEntry("ServiceRegistry", serviceRegistry, string.Empty));

            var optionalRegistry = serviceRegistry.GetRequiredService<CommandRegistry>() ?? throw new InvalidOperationException("No command registry in service registry");
            foreach (var type in optionalRegistry.Index)
            {
                var cmdletAttribute = type.GetCustomAttribute<System.Management.Automation.CmdletAttribute>();
                if (cmdletAttribute is not null)
                {
                    var cmdletName = $"{cmdletAttribute.VerbName}-{cmdletAttribute.NounName}";
                    // The entry is named from the attribute's Verb and Noun, and types without a
                    // CmdletAttribute are not registered.
                    initialState.Commands.Add(new SessionStateCmdletEntry(cmdletName, type, string.Empty));
                }
            }
        }
        return initialState;
    }

    public void Dispose()
    {
        runspace?.Dispose();
        runspace = null;
        // The writer passed in through the configuration is disposed here as well.
        textOutput.Dispose();
    }

    public void Invoke(string script)
    {
        InvokeInternal(script, addToHistory: true, ShowPrompt);
    }

    private void InvokeInternal(string script, bool addToHistory = false, bool showPrompt = false)
    {
        if(showPrompt)
        {
            textOutput.WriteLine();
        }
        // An empty script, or a call after Dispose has cleared the runspace, runs nothing, but the
        // prompt may still be shown.
        if (!string.IsNullOrEmpty(script) && runspace != null)
        {
            try
            {
                using (Pipeline pipeline = runspace.CreatePipeline(script, addToHistory))
                {
                    var results = pipeline.Invoke();
                    // Each result's BaseObject is passed on, so callers see the unwrapped .NET
                    // object and not its PSObject wrapper.
                    foreach(var result in results.WhereNotNull())
                    {
                        pipelineOutput!(result.BaseObject);
                    }

                    // Non-terminating errors are read only after the results, so all of a script's
                    // output prints before its errors.
                    var errors = pipeline.Error.ReadToEnd();
                    foreach(var error in errors.WhereNotNull())
                    {
                        ErrorRecord errorRecord = (ErrorRecord)((PSObject)error).BaseObject;
                        OnError(errorRecord);
                    }
                }
            }
            catch (RuntimeException e)
            {
                OnError(e.ErrorRecord);
            }
            catch (Exception e)
            {
                textOutput.WriteLine($"Oops! Uncaught exception invoking on the PowerShell runspace: {e}");
            }
        }

        if(showPrompt) 
        {
            textOutput.WriteLine();
            // The prompt runs without showPrompt, so this recursion stops after one level, and its
            // text goes through the same output callback.
            InvokeInternal("prompt");
        }
    }

    private void OnError(ErrorRecord error)
    {
        textOutput.WriteLine(Environment.NewLine);
        textOutput.WriteLine($"{error}{error.InvocationInfo?.PositionMessage ?? string.Empty}");
        textOutput.WriteLine($"{error.CategoryInfo}: ");
        textOutput.WriteLine($"   + FullyQualifiedErrorId : {error.FullyQualifiedErrorId}");
    }

    /// <summary>
    /// This path gets the default argument for allowRunningScripts, so no unrestricted policy is
    /// applied.
    /// </summary>
    public static void RunInteractive(IServiceProvider serviceRegistry, string? initialCommand = null)
    {
        var initialState = BuildInitialState(serviceRegistry);
        ConsoleShell.Start(initialState,
            string.Empty,
            string.Empty,
            new[] { "-noexit", "-command", $"$host.ui.RawUI.WindowTitle = '{AppDomain.CurrentDomain.FriendlyName}' ; cd {HeapNavigationProvider.PathRoot}; {initialCommand ?? string.Empty}" });
    }
}
