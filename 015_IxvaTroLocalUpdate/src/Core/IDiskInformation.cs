/*
 * Gives the installation disk's name and nullable free-space amount.
 */
namespace IxvaTro.LocalUpdate.Core;

public interface IDiskInformation
{
    long? InstallationDiskFree { get; }
    string InstallationDiskName { get; }
}
