/*
 * Parses installer command-line arguments into one of six verb types and copies their options into
 * the shared application settings and state. ProcessArguments drives the flow. It parses the
 * arguments and applies common options such as silent mode and bundle scanning. It then stores
 * applications, the selected flow, resume, and the download and install paths, depending on which
 * interfaces the verb implements. Parse failures are logged and raised as a TerminalException
 * carrying the invalid-command-line exit code.
 */
using Ardalis.GuardClauses;
using CommandLine;
using IxvaTro.InstallationManager.Collections;
using IxvaTro.InstallationManager.Core.CommandLine;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.Common.Logging;
using IxvaTro.UniversalInstaller.Common;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using UniversalInstaller.Common;
using IxvaTro.Common.Extensions;

namespace IxvaTro.InstallationManager.Services.CommandLine;

public class CommandLineArgumentsService : ICommandLineArgumentsService
{
    private readonly ApplicationSettings applicationSettings;
    private readonly IApplicationState applicationState;

    private static readonly Type[] Verbs = {
        typeof (ExitVerb), typeof (InstallVerb), typeof (DownloadVerb), typeof (UninstallVerb), typeof (ResumeVerb), typeof (RunVerb)
    };

    public CommandLineArgumentsService( ApplicationSettings applicationSettings, IApplicationState applicationState)
    {
        this.applicationSettings = Guard.Against.NullValidated(applicationSettings);
        this.applicationState = applicationState;
    }

    private object ParseArguments(params string[] args)
    {
        ParserResult<object>? parserResult = Parser.Default.ParseArguments(args, Verbs);
        if (parserResult.Tag == ParserResultType.NotParsed)
        {
            // The unusual separator shows where each argument begins and ends in the log, even
            // when arguments contain spaces.
            this.Logger().Fatal("Invalid arguments: {Arguments}", string.Join(" /__/ ", args));
            this.Logger().Fatal("Parse Errors: {Errors}", string.Join(" ", parserResult.Errors.Select(RenderError)));
            throw new TerminalException { ExitCode = ExitCode.InvalidCommandLine };
        }

        return parserResult.Value;
    }

    private static string RenderError(Error error)
        => error switch {
            NamedError namedError => $"{namedError.Tag}: {namedError.NameInfo.NameText}",
            TokenError tokenError => $"{tokenError.Tag}: {tokenError.Token}",
            _ => error.Tag.ToString()
        };

    public bool ProcessArguments(params string[] args)
    {
        if (args == null || args.Length == 0)
        {
            return false;
        }

        object verb = ParseArguments(args);

        // Common options are applied before the exit check, so silent and scan settings take
        // effect even for the exit verb.
        if (verb is CommonOptions commonOptions)
        {
            applicationSettings.SilentMode = commonOptions.Silent;

            if (!string.IsNullOrEmpty(commonOptions.Scan) && Directory.Exists(commonOptions.Scan))
            {
                // Uses the first .avrsu file found in the scan folder; a Packages subfolder on its
                // own also switches on custom bundle mode.
                applicationSettings.ManifestPath = Directory.EnumerateFiles(commonOptions.Scan, "*.avrsu").FirstOrDefault();
                if (!string.IsNullOrEmpty(applicationSettings.ManifestPath) ||
                    Directory.Exists(Path.Combine(commonOptions.Scan, "Packages")))
                {
                    applicationSettings.IsCustomBundleInstallMode = true;
                }
            }
        }

        if (verb is ExitVerb)
        {
            return true;
        }

        if (verb is IVerbWithApplications verbWithApplications)
        {
            applicationSettings.CommandLineApplications = verbWithApplications.Applications.Select(TranslateCliName).ToList();
            applicationSettings.UseCommandLineApplications = true;
        }

        if (verb is ISelectFlow selectFlow)
        {
            applicationState.SelectedFlow = selectFlow.SelectedFlow;
            applicationState.FlowSetByArgument = true;
        }

        // These three settings are written on every parse, so any verb other than download resets
        // DownloadPath to empty and any verb other than install resets InstallationPath to null.
        applicationSettings.Resume = verb is ResumeVerb;

        applicationSettings.DownloadPath = (verb as DownloadVerb)?.Path ?? string.Empty;
        applicationSettings.InstallationPath = (verb as InstallVerb)?.Path;

        return false;
    }

    /// <summary>
    /// Removes every occurrence of Bundle regardless of case, so "MediaBUNDLE" becomes "Media".
    /// </summary>
    private static string TranslateCliName(string name)
        => name.Replace("Bundle", string.Empty, StringComparison.OrdinalIgnoreCase);
}
