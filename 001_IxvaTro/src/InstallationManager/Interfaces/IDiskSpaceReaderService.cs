/*
 * Contract that asynchronously reports available free space for a given directory path.
 */
using System.Threading.Tasks;

namespace InstallationManager.Interfaces;

public interface IDiskSpaceReaderService
{
    Task<long> GetAvailableFreeSpaceBytesAsync(string directoryPath);
}
