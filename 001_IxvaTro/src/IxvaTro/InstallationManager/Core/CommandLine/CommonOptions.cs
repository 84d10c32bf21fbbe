/*
 * Declares command-line options shared by the records that derive from it: an optional directory
 * to scan for a custom bundle, and a silent-mode switch.
 */
using CommandLine;

namespace IxvaTro.InstallationManager.Core.CommandLine;

public abstract record CommonOptions
{
	[Option(
		HelpText = "Scan directory for a custom bundle and, if found, load it into local storage.",
		MetaValue = "<dir>"
	)]
	public string? Scan { get; set; }

	[Option(
		's', "silent",
		HelpText = "If specified, the application will run in silent mode with no UI or prompts."
	)]
	public bool Silent { get; set; }
}
