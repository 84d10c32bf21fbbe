/*
 * Describes the install command: positional applications, a required EULA flag, optional launch
 * and usage switches, a path and a version. SelectedFlow is fixed to Install.
 */
using CommandLine;
using IxvaTro.InstallationManager.Enums;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using System.Collections.Generic;

namespace IxvaTro.InstallationManager.Core.CommandLine
{
    [Verb("install", HelpText = "Install and/or update applications.")]
    public record InstallVerb : CommonOptions, IVerbWithApplications, ISelectFlow
    {
        [Value(0, MetaName = "Applications", Default = new[] { ApplicationNames.All },
            HelpText = "Space delimited list of applications to install.\n" +
                "Valid values: All, Client, Server, Player, VirtualMatrix, CompleteFirmware, Analytics, LPR.")]
        public IEnumerable<ApplicationNames> Applications { get; set; }

        /// <summary>
        /// Because this option is Required, parsing the install verb fails unless the flag is
        /// given, so a parsed InstallVerb always has AcceptEula set to true.
        /// </summary>
        [Option('a', "acceptEula", Required = true,
            HelpText = "Passing this option states that you agree to the EULA.")]
        public bool AcceptEula { get; set; }

        /// <summary>
        /// These nullable flags stay null when the option is left out, which keeps an omitted
        /// option apart from an explicit false.
        /// </summary>
        [Option('c', "launchClient", HelpText = "Launch Galrarel Unity Client at startup.", MetaValue = "<true|false>")]
        public bool? LaunchClient { get; set; }

        [Option('m', "launchMatrix", HelpText = "Launch Galrarel Unity Virtual Matrix at startup.", MetaValue = "<true|false>")]
        public bool? LaunchMatrix { get; set; }

        /// <summary>
        /// The path is stored as given. The help text says it is ignored when applications are
        /// already installed, but this record does not enforce that.
        /// </summary>
        [Option('p', "path", HelpText = "Path to install into. Ignored if any applications are already installed.", MetaValue = "<dir>")]
        public string Path { get; set; }

        [Option('r', "runServer", HelpText = "Run Galrarel Unity Server after installation.", MetaValue = "<true|false>")]
        public bool? RunServer { get; set; }

        [Option('u', "sendUsageData",
            HelpText = "Send anonymous site usage data to Galrarel in order to improve your application experience. This data excludes sensitive information " +
                "such as customer information, location and recorded video.",
            MetaValue = "<true|false>")]
        public bool? SendUsageData { get; set; }

        /// <summary>
        /// The version is stored as a raw string. Nothing here checks it against the x.x.x.x shape.
        /// </summary>
        [Option('v', "version", HelpText = "Product version of the applications to install.", MetaValue = "<x.x.x.x>")]
        public string Version { get; set; }

        public InstallerWorkflow SelectedFlow => InstallerWorkflow.Install;
    }
}
