/*
 * Internal contract exposing the installer workflow that a command-line option has selected.
 */
using IxvaTro.UniversalInstaller.Common.Interfaces;

namespace IxvaTro.InstallationManager.Core.CommandLine
{
    internal interface ISelectFlow
    {
        InstallerWorkflow SelectedFlow { get; }
    }
}
