using Ardalis.SmartEnum;

namespace IxvaTro.SoftwareUpdateCommon.Core.Primitives;

///<inheritdoc cref="ReasonForUnavailability"/>
public enum ProductInstallerUnavailabilityReason
{

    ///<inheritdoc cref="ReasonForUnavailability.None"/>
    None,
    ///<inheritdoc cref="ReasonForUnavailability.GPUWrongCudaLevel"/>
    GPUWrongCudaLevel,

    /// <inheritdoc cref="ReasonForUnavailability.NotEnoughDiskSpace"/>
    NotEnoughDiskSpace,

    ///<inheritdoc cref="ReasonForUnavailability.OSNotSupported"/>
    OSNotSupported,

    ///<inheritdoc cref="ReasonForUnavailability.PlatformNotSupported"/>
    PlatformNotSupported,

    ///<inheritdoc cref="ReasonForUnavailability.MissingDependency"/>
    MissingDependency,

    ///<inheritdoc cref="ReasonForUnavailability.IncorrectPackageType"/>
    IncorrectPackageType,

    ///<inheritdoc cref="ReasonForUnavailability.PackageNotInCache"/>
    PackageNotInCache,

    ///<inheritdoc cref="ReasonForUnavailability.PackageWasNull"/>
    PackageWasNull,

    ///<inheritdoc cref="ReasonForUnavailability.DependenciesNotFulfilled"/>
    DependenciesNotFulfilled
}
