/*
 * Reads the free space available to the caller on the drive holding a path, retrying when the read
 * throws and returning 0 for a blank path or once retries run out. The retry counter lives in the
 * public method. The private helper only waits one step and returns the counter plus that step.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.Threading.Tasks;
using InstallationManager.Interfaces;
using Microsoft.Extensions.Logging;
using IxvaTro.LocalUpdate.Service.HostChecker;

namespace InstallationManager.Services;

public class DiskSpaceReaderService : IDiskSpaceReaderService
{
    private readonly ILogger<DiskSpaceReaderService> logger;

    public DiskSpaceReaderService(ILogger<DiskSpaceReaderService> logger)
    {
        this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    public async Task<long> GetAvailableFreeSpaceBytesAsync(string directoryPath)
    {
        if (!string.IsNullOrWhiteSpace(directoryPath))
        {
            DriveInfo di = DiskInformation.GetDisk(directoryPath);
            // This is a budget counter rather than measured time. Each failure adds the previous
            // total plus 10, so it goes 0, 10, 30, 70, 150, 310, 630, which gives six reads and
            // about 60 ms of real delay before the loop ends.
            var sleepTimeTotal = 0;

            while (sleepTimeTotal <= 500)
            {
                try
                {
                    long availableFreeSpace = di.AvailableFreeSpace;

                    logger.LogInformation(
                        "Detected drive: {Name}. Available disk space {AvailableDiskSpace} bytes.",
                        di.Name, availableFreeSpace);

                    return availableFreeSpace;
                }
                catch
                {
                    var sleepTimeTotalPrevious = sleepTimeTotal;
                    const int sleepTimeStepMilliseconds = 10;

                    int totalTimeSpentSleeping =
                        await SleepAndIncreaseElapsedTimeAsync(sleepTimeTotal, sleepTimeStepMilliseconds);

                    sleepTimeTotal = sleepTimeTotalPrevious + totalTimeSpentSleeping;

                    logger.LogError("Drive: {Name} is not Ready.", di.Name);
                }
            }

            logger.LogError("Available disk space could not be detected. Drive: {Name} is unreachable.", di.Name);
        }
        else
        {
            logger.LogError("Available disk space could not be detected. Empty directory path.");
        }

        // Zero also serves as the failure result, so callers cannot tell a full drive from an
        // unreadable one.
        return 0;
    }

    private static async Task<int> SleepAndIncreaseElapsedTimeAsync(int sleepTime, int timeStepMilliseconds)
    {
        await Task.Delay(timeStepMilliseconds).ConfigureAwait(false);

        return sleepTime + timeStepMilliseconds;
    }
}
