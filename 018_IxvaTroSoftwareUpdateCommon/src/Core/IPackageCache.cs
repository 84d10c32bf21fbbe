using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.SoftwareUpdateCommon.Core;

/// <summary>
/// A package binary and its management module are cached separately; check IsPackageInCache before
/// IsPackageManagementModuleInCache.
/// </summary>
public interface IPackageCache
{
    /// <summary>
    /// Checks if a package exists in the local cache
    /// </summary>
    /// <param name="package"></param>
    /// <returns>Whether or not the package exists in cache</returns>
    bool IsPackageInCache(SoftwarePackage package);

    /// <summary>
    /// Checks if the management module binary exists in the local cache
    /// Should be used if <see cref="IsPackageInCache"/> was already checked
    /// </summary>
    /// <param name="package"></param>
    /// <returns>Whether or not the management module exists in cache</returns>
    bool IsPackageManagementModuleInCache(SoftwarePackage package);

    /// <summary>
    /// Raised when download size updates
    /// </summary>
    event EventHandler<DownloadEventArgs>? DownloadedSizeUpdateHandler;

    /// <summary>
    /// Raised when the downloading client component is complete
    /// </summary>
    event EventHandler<DownloadEventArgs>? IsDownloadingComponentsHandler;

    /// <summary>
    /// Downloads a package binary to a directory chosen automatically
    /// </summary>
    /// <param name="package"></param>
    /// <param name="downloadPath">
    /// Specifying this value is required for Product KIT VMS ONE
    /// This allows us to place the KM module and the Client component to the already defined Download directory part of the KIT.
    /// </param>
    /// <param name="downloadBufferSize"></param>
    /// <param name="cancellationToken"></param>
    /// <returns>The path to the downloaded file</returns>
    Task<string> DownloadPackage(SoftwarePackage package, string? downloadPath = null, int? downloadBufferSize = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Unlike DownloadPackage, it takes no download path, buffer size or cancellation token.
    /// </summary>
    Task<string> GetOrDownloadPackage(SoftwarePackage package);

    /// <summary>
    /// Downloads a package's management module (if available) binary to a directory chosen automatically.
    /// Silently succeeds if the package does not exist or isn't a management module.
    /// </summary>
    /// <param name="package"></param>
    /// <param name="downloadPath">
    /// Specifying this value is required for Product KIT VMS ONE
    /// This allows us to place the KM module and the Client component to the already defined Download directory part of the KIT.
    /// </param>
    /// <returns>The path to the downloaded file or NULL</returns>
    Task<string> DownloadManagementModule(SoftwarePackage package, string? downloadPath = null);

    /// <summary>
    /// The management module counterpart of GetOrDownloadPackage; no download path can be given.
    /// </summary>
    Task<string> GetOrDownloadManagementModule(SoftwarePackage package);

    /// <summary>
    /// Stores the new binary data to a directory chosen automatically
    /// </summary>
    /// <param name="package"></param>
    /// <param name="binaryStream">New binary data</param>
    /// <param name="cancellationToken"></param>
    /// <returns>The locally stored cache path of the file</returns>
    Task<string> AddPackage(SoftwarePackage package, Stream binaryStream, CancellationToken cancellationToken);

    /// <summary>
    /// Stores the new management module binary data to a directory chosen automatically
    /// </summary>
    /// <param name="package"></param>
    /// <param name="binaryStream">New binary data</param>
    /// <param name="expectedSize">Size that the file has after it was saved</param>
    /// <param name="cancellationToken"></param>
    /// <returns>The locally stored cache path of the file</returns>
    Task<string> AddManagementModule(SoftwarePackage package, Stream binaryStream, long expectedSize, CancellationToken cancellationToken);

    /// <summary>
    /// Accepts binary data for camera firmware and creates the necessary package.
    /// </summary>
    /// <param name="binaryStream"></param>
    /// <param name="packageSize"></param>
    /// <param name="cancellationToken"></param>
    /// <returns>A new signed camera firmware package descriptor</returns>
    /// <exception cref="IOException">when an unrecoverable filesystem-related error occurs</exception>
    Task<SoftwarePackage> AddCameraFirmwarePackage(Stream binaryStream, int packageSize, CancellationToken cancellationToken);

    /// <summary>
    /// Fetches and stores new packages from upstream, does not store entries.
    /// </summary>
    /// <returns>List of software packages fetched from upstream, an empty list on failure.</returns>
    Task<IEnumerable<SoftwarePackage>> FetchPackagesFromUpstream();

    /// <summary>
    /// Removes any file that does not belong to a package.
    /// </summary>
    void Purge();

    /// <summary>
    /// Deletes a cached package binary.
    /// </summary>
    /// <param name="package"></param>
    /// <param name="removeManagementModule">flag to indicate if to remove the entire directory with the KM module</param>
    void Remove(SoftwarePackage package, bool removeManagementModule = false);

    /// <summary>
    /// Returns the amount of bytes of free space in the cache's volume
    /// </summary>
    long AvailableStorageSpace { get; }
}
