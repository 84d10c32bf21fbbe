/*
 * Contract for estimating the disk space that products need under a given installer workflow.
 */
using System.Collections.Generic;
using InstallationManager.Models;
using IxvaTro.UniversalInstaller.Common.Interfaces;

namespace InstallationManager.Interfaces;

public interface ICalculateRequiredDiskSpaceService
{
    Dictionary<Product, long> CalculateRequiredDiskSpace(IEnumerable<Product> products, InstallerWorkflow action);
    /// <summary>
    /// Returns a single total instead of the per-product map from the method above.
    /// </summary>
    long CalculateCumulativeRequiredDiskSpace(IEnumerable<Product> products, InstallerWorkflow action);
}
