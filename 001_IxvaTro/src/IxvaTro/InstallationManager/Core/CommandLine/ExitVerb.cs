/*
 * A hidden verb with only the common options, left out of the help screen.
 */
using CommandLine;

namespace IxvaTro.InstallationManager.Core.CommandLine
{
    [Verb("exit", HelpText = "Immediately exit without performing any action.", Hidden = true)]
    public record ExitVerb : CommonOptions
    {
    }
}
