/*
 * Describes the download command for the CommandLine parser: a positional list of applications, an
 * optional target directory and version, and SelectedFlow fixed to Download.
 */
using CommandLine;
using IxvaTro.InstallationManager.Enums;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using System.Collections.Generic;

namespace IxvaTro.InstallationManager.Core.CommandLine
{
    [Verb("download", HelpText = "Download applications into a custom bundle.")]
    public record DownloadVerb : CommonOptions, IVerbWithApplications, ISelectFlow
    {
        /// <summary>
        /// If no positional values are given, Applications holds a single All entry. The help text
        /// lists firmware names that the install verb's text does not.
        /// </summary>
        [Value(0, MetaName = "Applications", Default = new[] { ApplicationNames.All },
            HelpText = "Space delimited list of applications to download.\n" +
                "Valid values: All, Client, Server, Player, VirtualMatrix, CompleteFirmware, Analytics, LPR, " +
                "AiApplianceSecondGenFirmware, AiNvrFirmware, Envr1Firmware, Envr2PlusFirmware, AccEsRuggedApplianceFirmware.")]
        public IEnumerable<ApplicationNames> Applications { get; set; }

        [Option('p', "path", HelpText = "Path to download into.", MetaValue = "<dir>")]
        public string Path { get; set; }

        [Option('v', "version", HelpText = "Product version of the applications to download.", MetaValue = "<x.x.x.x>")]
        public string Version { get; set; }

        /// <summary>
        /// This is a read-only computed property with no attribute, so the parser never sets it.
        /// </summary>
        public InstallerWorkflow SelectedFlow => InstallerWorkflow.Download;
    }
}
