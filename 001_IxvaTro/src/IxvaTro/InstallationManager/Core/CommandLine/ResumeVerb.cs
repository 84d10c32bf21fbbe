/*
 * A hidden verb with only the common options, used to resume an operation that a reboot stopped.
 */
using CommandLine;

namespace IxvaTro.InstallationManager.Core.CommandLine
{
    [Verb("resume", HelpText = "Resume an operation interrupted by a required reboot.", Hidden = true)]
    public record ResumeVerb : CommonOptions
    {
    }
}
