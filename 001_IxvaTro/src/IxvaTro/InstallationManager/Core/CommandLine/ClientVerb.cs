using CommandLine;
using IxvaTro.InstallationManager.Enums;
using IxvaTro.UniversalInstaller.Common.Interfaces;

namespace IxvaTro.InstallationManager.Core.CommandLine;
#pragma warning disable SA1649 // File name should match first type name

/// <summary>
/// Installs a version of Unity Client.  It will update Unity Client if it is already installed.
/// </summary>
[Verb("client", HelpText = "Upgrading client only.", Hidden = true)]
public record ClientVerb : CommonOptions, ISelectFlow, IVerbWithApplications
{
    /// <summary>
    /// Gets or sets the version to install for Unity Client.
    /// </summary>
    [Option('v', "version", Required = true, HelpText = "Version of client to install. Ignored if will be a down grade.")]
    public string Version { get; set; }

    /// <summary>
    /// Gets the applications to install.  This is only set to Client.
    /// </summary>
    [Value(0, MetaName = "Applications", Default = new[] { ApplicationNames.Client }, HelpText = "This will only install the Unity Client version requested.")]
    public IEnumerable<ApplicationNames> Applications { get; set; }

    /// <summary>
    /// Gets or sets the url to the Software Manager.
    /// </summary>
    [Option('u', "url", Required = true, HelpText = "URL for software manager")]
    public string Url { get; set; }

    /// <summary>
    /// Gets the authorization token.
    /// </summary>
    [Option('t', "token", Required = true, HelpText = "Auth Token.")]
    public string Token { get; set; }

    /// <summary>
    /// Gets the SelectedFlow of the Universal Installer.
    /// </summary>
    public InstallerWorkflow SelectedFlow => InstallerWorkflow.Client;
}
