/*
 * Shared command-line options that the verb records inherit, read by the CommandLine parser: an
 * optional directory to scan for a custom bundle, and a silent flag that suppresses UI and
 * prompts.
 */
using CommandLine;

namespace IxvaTro.InstallationManager.Core.CommandLine;

public abstract record CommonOptions
{
    public const string All = "ALL";

    [Option(
        HelpText = "Scan directory for a custom bundle and, if found, load it into local storage."
    )]
    public string? Scan { get; set; }

    [Option(
        shortName: 's',
        longName: "silent",
        HelpText = "If specified, the application will run in silent mode with no UI or prompts. By using silent mode, you implicitly agree to the EULA.")]
    public bool Silent { get; set; }
}
