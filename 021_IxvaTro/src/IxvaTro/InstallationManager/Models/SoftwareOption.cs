/*
 * One key/value setting for the installer, tied to the workflow it applies to, which is Install
 * unless set.
 */
using IxvaTro.UniversalInstaller.Common.Interfaces;

namespace IxvaTro.InstallationManager.Models;

public record SoftwareOption
{
	public string Key { get; set; } = string.Empty;

	public string Value { get; set; } = string.Empty;

	public InstallerWorkflow ValidWorkflow { get; set; } = InstallerWorkflow.Install;
}
