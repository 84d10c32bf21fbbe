/*
 * Verb that carries only the common options and requests an immediate exit.
 */
using CommandLine;

namespace IxvaTro.InstallationManager.Core.CommandLine;

[Verb("exit", HelpText = "Immediately exit without performing any action")]
public record ExitVerb : CommonOptions;
