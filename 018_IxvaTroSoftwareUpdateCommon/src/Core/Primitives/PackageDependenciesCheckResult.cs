/*
 * Outcomes of a dependency check: success, a general failure, or insufficient storage.
 */
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives;

public enum PackageDependenciesCheckResult
{
    Success,

    GenericFailure,

    InsufficientStorage
}
