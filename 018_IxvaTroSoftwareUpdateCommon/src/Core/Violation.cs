/*
 * Pairs a product installer unavailability reason with its string parameters; the constructor
 * stores both unchanged, and both properties remain settable afterwards.
 */
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.SoftwareUpdateCommon.Core;

public class Violation
{
    public Violation(ProductInstallerUnavailabilityReason violationMessageType, IReadOnlyCollection<string> violationParameters)
    {
        this.ViolationMessageType = violationMessageType;
        this.ViolationParameters = violationParameters;
    }

    public ProductInstallerUnavailabilityReason ViolationMessageType { get; set; }

    /// <summary>
    /// Holds the same collection reference the constructor received, so later changes to that
    /// collection show through here.
    /// </summary>
    public IReadOnlyCollection<string> ViolationParameters { get; set; }
}
