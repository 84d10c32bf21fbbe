namespace IxvaTro.LocalUpdate
{
    using System.CodeDom.Compiler;
    using IxvaTro.Common.Configuration.AutoDoc;

	/// <summary>
	/// Contains documentation for the local update configs
	/// </summary>
	[GeneratedCode(
		"IxvaTro.CodeGen",
		"1.0")]
    public class ConfigHelp : IConfigHelp
    {
        /// <inheritdoc />
        public IEnumerable<ComponentConfigDocumentation> Documentation { get; } = new List<ComponentConfigDocumentation>
        {
            new("InstallationConfig", "Installation", "")
            {
                Properties = new List<ComponentConfigPropertyDocumentation>
                {
                    new("CameraFirmwareFolder", "string", "/// The folder where camera firmware is stored.         ///", "Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Branding.Publisher, \'Firmware\')"),
                    new("InstallerTimeout", "TimeSpan", "/// Define the timeout for each installation ops (i.e., install, uninstall, ect)         ///", "TimeSpan.FromMinutes(40)"),
                    new("InstallFolders", "IList<string>", "/// Define the folders that the service search for SoftwarePackages         ///", "new List<string>()"),
                    new("IsOnlineMode", "bool", "/// Flag indicating whether this instance is operating in an online install mode,         /// or offline install mode.         ///", "true"),
                    new("ServiceInterval", "TimeSpan", "/// Define the interval that installation queue is processed (in addition to event-triggers)         ///", "TimeSpan.FromMinutes(5)"),
                    new("SkipVerification", "bool", "/// When true, packages will not be verified before installation.         /// This should only be set for testing locally built installers.         ///", "")
                }
            },
            new("EdgeOsConfig", "EdgeOs", "")
            {
                Properties = new List<ComponentConfigPropertyDocumentation>
                {
                    new("GetVersionTimeout", "TimeSpan", "/// Timeout for getting the current appliance firmware version via REST api call     ///", "TimeSpan.FromSeconds(15)"),
                    new("SystemWebserver", "string?", "/// Endpoint URL for the EdgeOs System API     ///", ""),
                    new("UpdateTimeout", "TimeSpan", "/// Timeout for appliance firmware update     ///", "TimeSpan.FromHours(1)")
                }
            },
            new("PolicyConfiguration", "Policy", "/// Configuration for local update policies. In a future state this data will come from Zalvivan     ///")
            {
                Properties = new List<ComponentConfigPropertyDocumentation>
                {
                    new("MinimumUptimeBeforeAutoReboot", "TimeSpan", "/// The minimum amount of time that the update service should be online between automatic reboots.         /// This serves as a guard against infinite reboot loops that the user has no chance of breaking.         ///", "TimeSpan.FromMinutes(5)"),
                    new("RebootPolicy", "RebootPolicy", "/// Policy for how to handle the case where a reboot is required, whether to automatically reboot         /// or wait for the reboot to be performed manually.         ///", "RebootPolicy.Manual")
                }
            }
        };
    }
}
