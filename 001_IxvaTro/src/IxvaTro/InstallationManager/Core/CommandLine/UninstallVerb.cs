/*
 * Describes the uninstall command: a positional list of applications that defaults to All, plus an
 * optional switch for removing server configuration. SelectedFlow is fixed to Uninstall.
 */
using CommandLine;
using IxvaTro.InstallationManager.Enums;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using System.Collections.Generic;

namespace IxvaTro.InstallationManager.Core.CommandLine
{
    [Verb("uninstall", HelpText = "Uninstall applications.")]
    public record UninstallVerb : CommonOptions, IVerbWithApplications, ISelectFlow
    {
        [Value(0, MetaName = "Applications", Default = new[] { ApplicationNames.All },
            HelpText = "Space delimited list of applications to uninstall.\nValid values: All, Client, Server, Player, VirtualMatrix, CompleteFirmware, Analytics, LPR.")]
        public IEnumerable<ApplicationNames> Applications { get; set; }

        /// <summary>
        /// Null means the option was not passed, which is different from an explicit false.
        /// </summary>
        [Option('r', "removeServerConfig", HelpText = "Remove Galrarel Unity Server configuration.", MetaValue = "<true|false>")]
        public bool? RemoveServerConfig { get; set; }

        public InstallerWorkflow SelectedFlow => InstallerWorkflow.Uninstall;
    }
}
