/*
 * Turns command-line arguments into application settings and state by parsing them against a fixed
 * set of verb types. A failed parse prints help or logs the errors and sets an exit code, then
 * yields an ExitVerb. ProcessArguments copies shared options, then the applications, flow and
 * verb-specific values, into ApplicationSettings and IApplicationState. Its return value is true
 * only for an ExitVerb or a RunVerb in silent mode.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Ardalis.GuardClauses;
using CommandLine;
using CommandLine.Text;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.InstallationManager.Core.CommandLine;
using IxvaTro.InstallationManager.Enums;
using IxvaTro.InstallationManager.Helpers;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using UniversalInstaller.Common;
using ErrorType = CommandLine.ErrorType;
using ExitVerb = IxvaTro.InstallationManager.Core.CommandLine.ExitVerb;

namespace IxvaTro.InstallationManager.Services.CommandLine;

public class CommandLineArgumentsService : ICommandLineArgumentsService
{
    private readonly ApplicationSettings applicationSettings;
    private readonly IApplicationState applicationState;

    /// <summary>
    /// Parsing considers only these types as verbs; an argument naming none of them fails the
    /// parse.
    /// </summary>
    public static readonly Type[] Verbs = new[]
    {
        typeof(InstallVerb), typeof(DownloadVerb), typeof(UninstallVerb),
        typeof(ResumeVerb), typeof(ExitVerb), typeof(RunVerb), typeof(ClientVerb)
    };

    public CommandLineArgumentsService(ApplicationSettings applicationSettings, IApplicationState applicationState)
    {
        this.applicationSettings = Guard.Against.NullValidated(applicationSettings);
        this.applicationState = applicationState;
    }

    private object ParseArguments(params string[] args)
    {
        using var parser = new Parser(p =>
        {
            p.CaseInsensitiveEnumValues = true;
        });
        // Result.Value is the verb object whose type matched the first argument, with its options
        // filled in.
        var result = parser.ParseArguments(args, Verbs);

        if (result.Tag == ParserResultType.NotParsed)
        {
            if (result.Errors.IsHelp())
            {
                PrintHelp(result);
            }
            else
            {
                VmsLogger.Logger(this).Fatal("Invalid arguments: {Arguments}", string.Join(" /__/ ", args));
                VmsLogger.Logger(this).Fatal("Parse Errors: {Errors}", string.Join(" ", result.Errors.Select(RenderError)));
                // Only the first error picks the exit code. An unknown option and a missing
                // required option have their own codes, and every other error, such as an unknown
                // verb, falls to BadCommandLineCommand.
                ExitCodes.ExitCode = result.Errors.First().Tag switch
                {
                    ErrorType.UnknownOptionError => ExitCode.UnknownCommandLineOption,
                    ErrorType.MissingRequiredOptionError => ExitCode.BadCommandLineArgument,
                    _ => ExitCode.BadCommandLineCommand
                };
            }

            // Help requests also end here, so the caller treats them like a parse failure and
            // stops.
            return new ExitVerb();
        }

        return result.Value;
    }

    private static void PrintHelp<T>(ParserResult<T> result)
    {
        var command = "<command>";
        // The verb name comes from its type name: InstallVerb becomes "install". A type without
        // "Verb" in its name keeps the "<command>" placeholder.
        if (result.TypeInfo.Current.Name.Contains("Verb", StringComparison.InvariantCultureIgnoreCase))
        {
            command = result.TypeInfo.Current.Name.Replace("Verb", string.Empty,
                StringComparison.InvariantCultureIgnoreCase).ToLowerInvariant();
        }

        var helpText = HelpText.AutoBuild(result, h =>
        {
            h.Heading = $"\nstart /wait \"\" \"{Assembly.GetExecutingAssembly().GetName().Name}.exe\" {command} [Applications] [options]";
            h.Copyright = string.Empty;
            h.AdditionalNewLineAfterOption = true;
            h.AutoHelp = false;
            h.AutoVersion = false;
            h.MaximumDisplayWidth = 100;
            return h;
        }, 80);

        ConsoleWriter.Write(helpText);
    }

    private static string RenderError(Error error)
    {
        // Named errors show the option name and token errors show the bad token; any other error
        // shows only its tag.
        return error is NamedError namedError
            ? $"{namedError.Tag}: {namedError.NameInfo.NameText}" : error is TokenError tokenError ? $"{tokenError.Tag}: {tokenError.Token}" : error.Tag.ToString();
    }

    public bool ProcessArguments(params string[] args)
    {
        // Empty or null arguments leave all settings untouched.
        if (args is null || args.Length == 0) return false;

        var verb = ParseArguments(args);

        if (verb is CommonOptions options)
        {
            applicationSettings.SilentMode = options.Silent;
            if (!string.IsNullOrEmpty(options.Scan) && Directory.Exists(options.Scan))
            {
                // The first *.avrsu file in the scan folder becomes the manifest, or null if there
                // is none. Custom bundle mode turns on when a manifest was found or a Packages
                // subfolder exists.
                applicationSettings.ManifestPath = Directory.EnumerateFiles(options.Scan, "*.avrsu").FirstOrDefault();
                if (!string.IsNullOrEmpty(applicationSettings.ManifestPath) ||
                    Directory.Exists(Path.Combine(options.Scan, "Packages")))
                {
                    applicationSettings.IsCustomBundleInstallMode = true;
                }
            }
        }

        // This reads SilentMode, which the step above may have just set from the same verb's
        // options.
        if (applicationSettings.SilentMode && verb is RunVerb)
        {
            ExitCodes.ExitCode = ExitCode.SilentModeNotSupported;
            return true;
        }

        if (verb is ExitVerb) return true;

        if (verb is IVerbWithApplications verbWithApplications)
        {
            // Enum values are mapped to the display names used for applications elsewhere.
            applicationSettings.CommandLineApplications =
                verbWithApplications.Applications.Select(TranslateCliName).ToList();
            applicationSettings.UseCommandLineApplications = true;
        }

        if (verb is ISelectFlow selectFlow)
        {
            applicationState.SelectedFlow = selectFlow.SelectedFlow;
            applicationState.FlowSetByArgument = true;
        }

        // These assignments run for every verb, so values from a verb of another type are reset to
        // false or null. A DownloadVerb, for example, sets InstallationPath and AcceptEula to
        // null.
        applicationSettings.Resume = verb is ResumeVerb;

        applicationSettings.DownloadPath = (verb as DownloadVerb)?.Path;
        applicationSettings.DownloadVersion = (verb as DownloadVerb)?.Version;

        applicationSettings.InstallationPath = (verb as InstallVerb)?.Path;
        applicationSettings.AcceptEula = (verb as InstallVerb)?.AcceptEula;
        applicationSettings.LaunchClient = (verb as InstallVerb)?.LaunchClient;
        applicationSettings.LaunchMatrix = (verb as InstallVerb)?.LaunchMatrix;
        applicationSettings.RunServer = (verb as InstallVerb)?.RunServer;
        applicationSettings.SendUsageData = (verb as InstallVerb)?.SendUsageData;
        applicationSettings.InstallationVersion = (verb as InstallVerb)?.Version;

        applicationSettings.RemoveServerConfig = (verb as UninstallVerb)?.RemoveServerConfig;

        return false;
    }

    private static string TranslateCliName(ApplicationNames name)
    {
        // Names missing from this table fall back to the enum member name as written.
        return name switch
        {
            ApplicationNames.CompleteFirmware => "Complete Camera Firmware",
            ApplicationNames.VirtualMatrix => "Virtual Matrix",
            ApplicationNames.AiApplianceSecondGenFirmware => "AI Appliance (2nd Gen) Firmware",
            ApplicationNames.AiNvrFirmware => "AI NVR Firmware",
            ApplicationNames.Envr1Firmware => "ENVR1 Firmware",
            ApplicationNames.Envr2PlusFirmware => "ENVR2+ Firmware",
            ApplicationNames.AccEsRuggedApplianceFirmware => "ACC ES Rugged Appliance Firmware",
            _ => name.ToString()
        };
    }
}
