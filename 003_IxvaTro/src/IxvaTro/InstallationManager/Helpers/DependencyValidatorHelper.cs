/*
 * Turns a set of dependency violations into display messages: each reason is mapped to a localized
 * format text and its parameters are filled in, with disk-space amounts first formatted through
 * the byte converter. A null or empty set yields an empty read-only list.
 */
using System.Globalization;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.InstallationManager.Helpers;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using System.Collections.ObjectModel;
using Microsoft.IdentityModel.Tokens;

namespace IxvaTro.InstallationManager.Helpers;

public static class DependencyValidatorHelper
{
    public static ReadOnlyCollection<string> GetFailedSystemRequirementAndDependecies(ISet<Violation> dependencyViolations)
    {
        var violations = new List<string>();

        if (!dependencyViolations.IsNullOrEmpty())
        {
            foreach (var violation in dependencyViolations!)
            {
                // Without parameters the mapped text is used as is, with no formatting applied.
                if (violation.ViolationParameters.Count == 0)
                {
                    violations.Add(
                        UnavailabilityReasonToResourceKeyMapper.MapUnavailabilityReason(
                            violation.ViolationMessageType));
                }
                else
                {
                    switch (violation.ViolationMessageType)
                    {
                        case ProductInstallerUnavailabilityReason.DependencyNotMet:
                            // All unmet dependencies are joined into one comma-separated value for
                            // a single placeholder.
                            violations.Add(string.Format(
                                CultureInfo.InvariantCulture,
                                UnavailabilityReasonToResourceKeyMapper.MapUnavailabilityReason(
                                    violation.ViolationMessageType),
                                string.Join(", ", violation.ViolationParameters.ToArray())));
                            break;
                        case ProductInstallerUnavailabilityReason.InsufficientDiskSpace:
                            // The first parameter stays raw text unless it parses as a long, in
                            // which case it becomes a size such as 1.5 for 1536 bytes; zero bytes
                            // would show as a dash.
                            string bytesToDisplay = violation.ViolationParameters.First();
                            if (long.TryParse(violation.ViolationParameters.First(), out var missingDiskSpaceInBytes))
                            {
                                bytesToDisplay = BytesToStringConverterHelper.ConvertBytesToString(missingDiskSpaceInBytes);
                            }
                            violations.Add(string.Format(
                                CultureInfo.InvariantCulture,
                                UnavailabilityReasonToResourceKeyMapper.MapUnavailabilityReason(
                                    violation.ViolationMessageType),
                                bytesToDisplay));
                            break;
                        default:
                            // The parameter array supplies the format arguments, so each parameter
                            // fills its own numbered placeholder.
                            violations.Add(string.Format(
                                CultureInfo.InvariantCulture,
                                UnavailabilityReasonToResourceKeyMapper.MapUnavailabilityReason(
                                    violation.ViolationMessageType),
                                violation.ViolationParameters.ToArray()));
                            break;
                    }
                }
            }
        }
        return violations.AsReadOnly();
    }
}
