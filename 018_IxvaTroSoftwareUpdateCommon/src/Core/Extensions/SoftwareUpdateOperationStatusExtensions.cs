using IxvaTro.Common.Collections;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.SoftwareUpdateCommon.Core.Extensions;

public static class SoftwareUpdateOperationStatusExtensions
{
    /// <summary>
    /// Only Done, Failed and Canceled are terminal; null and every other status are not.
    /// </summary>
    public static bool IsTerminal(this SoftwareUpdateOperationStatus? status)
    {
        return status is SoftwareUpdateOperationStatus.Done
                      or SoftwareUpdateOperationStatus.Failed
                      or SoftwareUpdateOperationStatus.Canceled;
    }
}
