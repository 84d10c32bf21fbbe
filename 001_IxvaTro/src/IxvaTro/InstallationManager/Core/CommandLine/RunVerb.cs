/*
 * A hidden default verb that the parser picks when no verb name is given.
 */
using CommandLine;

namespace IxvaTro.InstallationManager.Core.CommandLine
{
    [Verb("run", isDefault: true, Hidden = true)]
    public record RunVerb : CommonOptions
    {
    }
}
