/*
 * Download verb: takes positional application names, which default to the ALL keyword, and an
 * optional target path. Choosing this verb fixes the workflow to Download.
 */
using CommandLine;
using IxvaTro.UniversalInstaller.Common.Interfaces;

namespace IxvaTro.InstallationManager.Core.CommandLine;

[Verb("download", HelpText = "Download applications into a custom bundle.")]
public record DownloadVerb : CommonOptions, IVerbWithApplications, ISelectFlow
{
    [Value(
        index: 0,
        HelpText = "Applications to download. May include keyword ALL to download all applications.")]
    public IEnumerable<string>? Applications { get; set; } = new[] { All };

    [Option(
        shortName: 'p',
        longName: "path",
        HelpText = "Path to download into.")]
    public string? Path { get; set; }

    /// <summary>
    /// This value ignores every option, so choosing the download verb always selects the Download
    /// workflow.
    /// </summary>
    public InstallerWorkflow SelectedFlow => InstallerWorkflow.Download;
}
