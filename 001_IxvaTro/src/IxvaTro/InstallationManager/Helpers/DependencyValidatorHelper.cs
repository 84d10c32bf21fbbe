/*
 * Converts dependency and system-requirement violations into display messages.
 * UnavailabilityReasonToResourceKeyMapper maps each violation's type to a string that serves as a
 * format pattern, and the violation type decides how the parameters fill it. An empty set gives an
 * empty read-only collection.
 */
namespace IxvaTro.InstallationManager.Helpers;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using global::InstallationManager.Models;
using IxvaTro.Zalvivan.Common;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

public static class DependencyValidatorHelper
{
    public static ReadOnlyCollection<string> GetFailedSystemRequirementAndDependecies(ISet<Violation> dependencyViolations)
    {
        var failedSystemRequirementAndDependecies = new List<string>();

        if (!dependencyViolations.IsNullOrEmpty())
        {
            foreach (var violation in dependencyViolations)
            {
                // With no parameters the mapped string is added as it is, without going through
                // string.Format.
                if (violation.ViolationParameters.Count == 0)
                {
                    failedSystemRequirementAndDependecies.Add(UnavailabilityReasonToResourceKeyMapper.MapUnavailabilityReason(violation.ViolationMessageType));
                    continue;
                }

                // OS violations put all parameters into one placeholder, joined with commas.
                if (violation.ViolationMessageType == ProductInstallerUnavailabilityReason.OSNotSupported)
                {
                    failedSystemRequirementAndDependecies.Add(string.Format(CultureInfo.InvariantCulture, UnavailabilityReasonToResourceKeyMapper.MapUnavailabilityReason(violation.ViolationMessageType), string.Join(", ", violation.ViolationParameters.ToArray())));
                }
                else if (violation.ViolationMessageType == ProductInstallerUnavailabilityReason.NotEnoughDiskSpace)
                {
                    // Disk-space violations use only the first parameter; if it parses as a long
                    // it is shown as a size, e.g. 1536 becomes 1.5 with the kilobyte suffix,
                    // otherwise the raw text is kept.
                    var syncBackRequiredTime = violation.ViolationParameters.First();
                    if (long.TryParse(violation.ViolationParameters.First(), out var syncBackRequiredTimeInBytes))
                    {
                        syncBackRequiredTime = BytesToStringConverterHelper.ConvertBytesToString(syncBackRequiredTimeInBytes);
                    }

                    failedSystemRequirementAndDependecies.Add(string.Format(CultureInfo.InvariantCulture, UnavailabilityReasonToResourceKeyMapper.MapUnavailabilityReason(violation.ViolationMessageType), syncBackRequiredTime));
                }
                else
                {
                    // Every other type passes each parameter as its own format argument; a pattern
                    // with more placeholders than parameters makes string.Format throw a
                    // FormatException.
                    failedSystemRequirementAndDependecies.Add(string.Format(CultureInfo.InvariantCulture, UnavailabilityReasonToResourceKeyMapper.MapUnavailabilityReason(violation.ViolationMessageType), [.. violation.ViolationParameters]));
                }
            }
        }

        return failedSystemRequirementAndDependecies.AsReadOnly();
    }
}
