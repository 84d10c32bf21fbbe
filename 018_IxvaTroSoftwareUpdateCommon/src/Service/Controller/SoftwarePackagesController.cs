using System.IO;
using System.Linq;
using Ardalis.GuardClauses;
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Formatter;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Attributes;
using IxvaTro.Common.Collections;
using IxvaTro.Common.Extensions;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using IxvaTro.SoftwareUpdateCommon.Service.Controller.Query;
using IxvaTro.Zalvivan.Common.Authorization;
using IxvaTro.Zalvivan.Common.Controller;
using IxvaTro.Zalvivan.Common.Mapping;
using IxvaTro.Zalvivan.Common.ServiceRegistry;
using SoftwareResource = Zalvivan.V1.SoftwarePackage;

namespace IxvaTro.SoftwareUpdateCommon.Service.Controller;

/// <summary>
/// Transfer site software packages of current version and newer.
/// </summary>
[EnableQuery]
[RequiredPrivilege(global::Zalvivan.V1.PrivilegeType.FileTransferControl)]
[TqStaticRoute(Route, "Root", "SoftwarePackages")]
public class SoftwarePackagesController : VmsControllerBase
{
    private const string Route = "/tq/V1/SoftwarePackages";
    private const string PackageUploadUri = Route + "/Upload";
    private const string CameraFirmwarePackageUploadUri =
        Route + "/UploadCameraFirmwarePackage";

    private const string ManagementModuleUploadUri = Route + "/UploadManagementModule";

    // Check the default value of IIS maxAllowedContentLength parameter
    // https://docs.microsoft.com/en-us/iis/configuration/system.webserver/security/requestfiltering/requestlimits#attributes
    private const int MaxManagementModuleSize = 10000000; // 10 MB enough even for custom websites

    private readonly IAsyncRepository<SoftwarePackage> softwarePackagesStore;
    private readonly IMapper mapper;
    private readonly IPackageCache packageCache;
    private readonly IPackageSynchronizer packageSynchronizer;
    private readonly ISoftwareVerifier? softwareVerifier;
    private readonly ICustomBundleValidator? customBundleService;

    /// <summary>
    /// Construct new <see cref="SoftwarePackagesController"/>.
    /// </summary>
    public SoftwarePackagesController(
        IAsyncRepository<SoftwarePackage> softwarePackagesStore,
        IMapper mapper,
        IPackageCache packageCache,
        IPackageSynchronizer packageSynchronizer,
        ICustomBundleValidator? customBundleService = null,
        ISoftwareVerifier? softwareVerifier = null)
    {
        this.softwarePackagesStore = Guard.Against.Null(softwarePackagesStore);
        this.mapper = mapper;
        this.packageCache = packageCache;
        this.packageSynchronizer = packageSynchronizer;
        this.softwareVerifier = softwareVerifier;
        this.customBundleService = customBundleService;
    }

    /// <summary>
    /// Get software packages from the synchronized store.
    /// </summary>
    /// <returns>Software packages.</returns>
    [HttpGet]
    public async Task<IEnumerable<SoftwareResource>> GetSoftwarePackages()
    {
        var storePackages = await softwarePackagesStore.ListAsync()
            .ConfigureAwait(false);

        return storePackages.Select(Translate).ToList();
    }

    /// <summary>
    /// Request the server to synchronize with latest updates from upstream.
    /// </summary>
    [HttpPost]
    public async Task<ActionResult> Refresh()
    {
        await packageSynchronizer.SynchronizeWithUpstream().ConfigureAwait(false);
        return NoContent();
    }

    /// <summary>
    /// Get software package by key.
    /// </summary>
    /// <param name="key">Software package ID.</param>
    /// <returns>Software package.</returns>
    [HttpGet]
    public async Task<ActionResult<SoftwareResource>> Get(string key)
    {
        var storePackage = await softwarePackagesStore.GetByIdAsync(key)
            .ConfigureAwait(false);

        if (storePackage is null)
        {
            return NotFound();
        }

        return Translate(storePackage);
    }

    /// <summary>
    /// Download the package.
    /// </summary>
    /// <param name="id">Software package ID.</param>
    [ODataIgnored]
    [HttpGet(Route + "/{id}/download")]
    public async Task<IActionResult> Download(string id)
    {
        var sw = await softwarePackagesStore.GetByIdAsync(id).ConfigureAwait(false);
        if (sw is null)
        {
            return NotFound();
        }

        // The stream is passed to File(), and ASP.NET Core disposes it once the response has been
        // sent.
        var stream = new FileStream(
            await packageCache.GetOrDownloadPackage(sw).ConfigureAwait(false),
            FileMode.Open,
            FileAccess.Read,
            FileShare.Read);

        return File(stream, "application/octet-stream");
    }

    /// <summary>
    /// Download the package of type custom package.
    /// </summary>
    /// <param name="id">Software package ID.</param>
    /// <exception cref="InvalidOperationException" ></exception>
    /// <exception cref="InvalidDataException"></exception>
    /// <returns>The custom bundle zip file</returns>
    [ODataIgnored]
    [HttpGet(Route + "/{id}/download_mgmt")]
    public async Task<IActionResult> DownloadManagementModule(string id)
    {
        var sw = await softwarePackagesStore.GetByIdAsync(id).ConfigureAwait(false);
        if (sw is null)
        {
            return NotFound();
        }

        var stream = new FileStream(
            await packageCache.GetOrDownloadManagementModule(sw).ConfigureAwait(false),
            FileMode.Open,
            FileAccess.Read,
            FileShare.Read);

        return File(stream, "application/octet-stream");
    }


    /// <summary>
    /// Add new software packages.
    /// </summary>
    /// <param name="parameters">New software packages.</param>
    /// <returns>Reset content status.</returns>
    [HttpPost(Route + "/Zalvivan.V1.Add")]
    public Task<IActionResult> Add(ODataActionParameters parameters)
    {
        // When the OData parameters cannot be read, ProcessInput supplies the error result to
        // return instead.
        if (!ProcessInput(parameters, out global::Zalvivan.V1.NewSoftwarePackages? newSoftwarePackages, out var action))
        {
            return Task.FromResult(action);
        }

        return Add(newSoftwarePackages!);
    }

    /// <summary>
    /// Add software packages.
    /// </summary>
    /// <param name="newSoftwarePackages">Software packages.</param>
    /// <exception cref="ArgumentNullException"></exception>
    /// <returns>No content.</returns>
    [NonAction]
    public async Task<IActionResult> Add(global::Zalvivan.V1.NewSoftwarePackages newSoftwarePackages)
    {
        Guard.Against.Null(newSoftwarePackages);
        // The validator is optional in the constructor, but Add throws ArgumentNullException when
        // none is registered.
        Guard.Against.Null(customBundleService);

        var softwarePackages = new List<SoftwarePackage>();
        foreach (var inc in newSoftwarePackages.Included!)
        {
            inc.Validate();

            // Any links sent by the client are dropped. Outgoing links are always rebuilt from
            // cache state in Translate.
            inc.DownloadUri = null;
            inc.ManagementModuleUri = null;

            softwarePackages.Add(Translate(inc));
        }

        // Validate the integrity of the packages
        if (!await customBundleService!.CheckProductIntegrity(softwarePackages).ConfigureAwait(false))
        {
            return Forbidden(global::Zalvivan.V1.ZalvivanCode.MissingDependency, "One or more components necessary to update the site are missing.");
        }

        // Synchronize the software packages
        await packageSynchronizer.Synchronize(softwarePackages).ConfigureAwait(false);
        return NoContent();
    }

    /// <summary>
    /// Upload package file by entity key.
    /// </summary>
    /// <param name="id">Software package ID.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <exception cref="ArgumentNullException"></exception>
    /// <returns>No content.</returns>
    [ODataIgnored]
    [HttpPost(PackageUploadUri + "/{id}")]
    public async Task<IActionResult> UploadPackage(string id, CancellationToken cancellationToken)
    {
        // Bad id gives 400, unknown id 404, meta package 403, and a package already in the cache
        // 409. All of these are returned before the body is read.
        var validationResult = await ValidatePackage(id).ConfigureAwait(false);
        if (validationResult is not null)
        {
            return validationResult;
        }

        var softwarePackage = await softwarePackagesStore.GetByIdAsync(id, cancellationToken).ConfigureAwait(false);
        Guard.Against.Null(softwarePackage);
        // The body must be exactly the size recorded for the package, so a truncated or padded
        // upload is rejected with 400 before anything is written.
        var validation = ValidateContentLength(softwarePackage!.Size);
        if (validation is not null)
        {
            return validation;
        }

        var filePath = await packageCache.AddPackage(softwarePackage, Request.Body, cancellationToken)
            .ConfigureAwait(false);

        // The file is written before its signature is checked. VerifySignature deletes it on
        // failure, so a rejected upload is not left in the cache.
        var verificationResult = await VerifySignature(softwarePackage, filePath).ConfigureAwait(false);

        return verificationResult ?? NoContent();
    }

    /// <summary>
    /// Get Upload URI for an entity based on its key.
    /// </summary>
    /// <param name="key">Software package ID.</param>
    /// <returns>Upload URI.</returns>
    [HttpGet(Route + "/{key}/Zalvivan.V1.GetUploadUri")]
    public async Task<IActionResult> GetUploadUri(string key)
    {
        // The same checks as the upload, so a client learns about 404, 403 or 409 before sending a
        // body.
        var validationResult = await ValidatePackage(key).ConfigureAwait(false);
        if (validationResult is not null)
        {
            return validationResult;
        }

        return Ok(PackageUploadUri + $"/{key}");
    }

    /// <summary>
    /// Upload camera firmware package.
    /// </summary>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Camera firmware package ID.</returns>
    [ODataIgnored]
    [HttpPost(CameraFirmwarePackageUploadUri)]
    public async Task<IActionResult> UploadCameraFirmwarePackage(CancellationToken cancellationToken)
    {
        // Camera firmware has no store entry yet, so there is no expected size. Only the upper
        // limit of about 1 GB and free space are checked.
        var validation = ValidateContentLength(maxSize: 1000000000); // ~ 1 GB
        if (validation is not null)
        {
            return validation;
        }

        try
        {
            // A cache failure means no store entry is added. An InvalidDataException becomes 403
            // Unsigned.
            var softwarePackage = await packageCache.AddCameraFirmwarePackage(
                Request.Body,
                (int)Request.ContentLength!.Value,
                cancellationToken).ConfigureAwait(false);

            // The store entry is added only after the cache has accepted the file, so a listed
            // firmware package always has a file behind it.
            await softwarePackagesStore.AddAsync(softwarePackage, cancellationToken)
                .ConfigureAwait(false);

            return Ok(softwarePackage.Id);
        }
        catch (InvalidDataException)
        {
            return Forbidden(global::Zalvivan.V1.ZalvivanCode.Unsigned);
        }
    }

    /// <summary>
    /// GetUploadUri for camera firmware package is always:
    /// '/tq/V1/SoftwarePackages/UploadCameraFirmwarePackage'.
    /// </summary>
    [HttpGet(Route + "/Zalvivan.V1.GetCameraFirmwareUploadUri()")]
    public Task<IActionResult> GetCameraFirmwarePackageUploadUri()
    {
        return Task.FromResult<IActionResult>(Ok(CameraFirmwarePackageUploadUri));
    }

    /// <summary>
    /// Get the cached package with the highest version for the passed upgradeCode. First
    /// check if the package, and those that it depend on is cached.
    /// As a special case, we also look for packages that has depends on the passed
    /// product package upgradeCode set to min version 1.0.0.0, to make sure there
    /// if already downloaded packages that update to the requested product.
    /// </summary>
    /// <param name="upgradeCode">UpgradeCode for product package.</param>
    /// <returns>Latest version of cached package with passed upgrade code.</returns>
    [HttpGet(Route + "/Zalvivan.V1.GetLatestCachedVersion(UpgradeCode={upgradeCode})")]

    public async Task<ActionResult<SoftwareResource>> GetLatestCachedVersion(Guid upgradeCode)
    {
        SoftwarePackage? cachedPackage = null;

        // Meta packages is indexed as version 0.0.0.0, but available as product
        // package version, so need to take packages in descending order and check.
        var packages = await softwarePackagesStore
            .ListAsync(SoftwarePackageSpecification.RootMetaPackageDescending()).ConfigureAwait(false);

        // Packages arrive in descending order, so the first root whose dependency graph holds the
        // requested upgrade code and is fully cached is the newest one. If none matches, the
        // response is 204.
        foreach (SoftwarePackage package in packages)
        {
            // Find all cached dependencies
            var dependecyVersions = await GetDependencyPackages(package, upgradeCode).ConfigureAwait(false);

            // Ensure that the package and its dependencies is in the package cache. And then
            // check if the requested package is present.
            if (dependecyVersions is not null &&
                dependecyVersions.TryGetValue(upgradeCode, out cachedPackage) &&
                await AreDependenciesCached(cachedPackage, dependecyVersions).ConfigureAwait(false))
            {
                break;
            }

            // TryGetValue may already have set cachedPackage before the dependency check failed,
            // so it is cleared here; otherwise a rejected candidate would be returned when the
            // loop ends without a match.
            cachedPackage = null;
        }

        return cachedPackage is not null
            ? Translate(cachedPackage)
            : NoContent();
    }

    /// <summary>
    /// Check if package and all its dependencies is cached.
    /// </summary>
    /// <param name="package">Package to check.</param>
    /// <param name="dependecyVersions">Dependecies.</param>
    /// <returns>True if package and all dependencies of it is cached.</returns>
    private async Task<bool> IsPackageAndDepsCached(SoftwarePackage? package, Dictionary<Guid, SoftwarePackage> dependecyVersions)
    {
        return package is not null &&
            IsPackageCached(package) &&
            await AreDependenciesCached(package, dependecyVersions).ConfigureAwait(false);
    }

    /// <summary>
    /// Check if package is cached.
    /// </summary>
    /// <param name="package">Package to check.</param>
    /// <returns>True if package is present in the cache.</returns>
    private bool IsPackageCached(SoftwarePackage package)
    {
        var tqPackage = Translate(package);

        // A meta package does not have a download uri, so check it separately.
        return package.Type == SoftwarePackageType.Meta ||
            !tqPackage.DownloadUri.IsNullOrEmpty() ||
            !tqPackage.ManagementModuleUri.IsNullOrEmpty();
    }

    /// <summary>
    /// Check if all dependencies is in the passed package cache.
    /// </summary>
    /// <param name="package">Package to check.</param>
    /// <param name="dependecyVersions">Dependecies.</param>
    /// <returns>Dependecies cached.</returns>
    private async Task<bool> AreDependenciesCached(SoftwarePackage package, Dictionary<Guid, SoftwarePackage> dependecyVersions)
    {
        if (package.Dependencies is null)
        {
            return true; // no dependencies
        }

        int numDepsCached = 0;
        foreach (var dep in package.Dependencies)
        {
            if (dependecyVersions.TryGetValue(dep.UpgradeCode, out var depPackage) &&
                await IsPackageAndDepsCached(depPackage, dependecyVersions).ConfigureAwait(false))
            {
                numDepsCached++;
            }
        }

        // Every listed dependency, including duplicates, must be found in the map and be cached
        // together with its own dependencies. A missing entry counts as uncached.
        return numDepsCached == package.Dependencies.Count;
    }

    /// <summary>
    /// Find the software packages that the passed package depends on. They are
    /// returned in a dictionary with upgradeCode as the key. Recursive call to find
    /// dependencies to dependencies.
    /// </summary>
    /// <param name="package">Package to get dependecies for.</param>
    /// <param name="upgradeCodeForCachedPkg">The requested product package upgrade code.</param>
    /// <returns>Dictionary with upgradeCodes ads key.</returns>
    private async Task<Dictionary<Guid, SoftwarePackage>> GetDependencyPackages(SoftwarePackage package, Guid upgradeCodeForCachedPkg)
    {
        var dependencyPackages = new Dictionary<Guid, SoftwarePackage>();

        if (package.Dependencies is null)
        {
            return dependencyPackages; // no dependencies
        }

        foreach (var dep in package.Dependencies)
        {
            // A dependency without a MinVersion throws ArgumentNullException and fails the whole
            // lookup.
            Guard.Against.Null(dep.MinVersion);

            // Meta packages is indexed as version 0.0.0.0, but available
            // as product package version, so need to skip the ones with min version 1.0.0.0 since
            // those are products.
            // Products are typically added by the platform product manager to become available
            // for update, while bundles and custom web sites can come from different sources.
            if (dep.MinVersion == "1.0.0.0")
            {
                continue;
            }

            // Get the dependency software package with the matching upgrade code and highest available version.
            // It does not need to be cached to continue the recursive path.
            var depPackage =
                    await softwarePackagesStore.FirstOrDefaultAsync(new PackagesWithUpgradeCodeAndVersionSpec(
                        dep.UpgradeCode,
                        dep.MinVersion)).ConfigureAwait(false);

            if (depPackage is not null)
            {
                // The entry is stored before the cache check, so it is in the map even when the
                // branch goes on to reach an uncached package.
                dependencyPackages[dep.UpgradeCode] = depPackage;
                if (depPackage.UpgradeCode == upgradeCodeForCachedPkg &&
                    !IsPackageCached(depPackage))
                {
                    // The package with the upgrade code under test is not cached,
                    // so we can abort the search.
                    return null!;
                }

                if (depPackage.Dependencies is not null)
                {
                    // Recursive call to add deps to dependent packages
                    var depDep = await GetDependencyPackages(
                        depPackage,
                        upgradeCodeForCachedPkg).ConfigureAwait(false);

                    if (depDep is null)
                    {
                        return null!;
                    }

                    // Entries from deeper levels overwrite earlier ones with the same upgrade
                    // code, so the last one found wins.
                    depDep.ForEach((k, v) => dependencyPackages[k] = v);
                }
            }
        }

        return dependencyPackages;
    }

    private IActionResult? ValidateContentLength(
        long? expectedSize = default,
        int? maxSize = default)
    {
        // The checks run in a fixed order. A missing length gives 411 (for example a chunked
        // body), then a size mismatch gives 400, then an oversize body gives 403, and only then
        // free space is checked with 507. An oversize body is therefore rejected before storage is
        // considered.
        var contentLength = HttpContext.Request.ContentLength;
        if (contentLength is null)
        {
            return StatusCode(StatusCodes.Status411LengthRequired);
        }

        if (expectedSize is not null && contentLength != expectedSize.Value)
        {
            return BadRequest();
        }

        if (maxSize is not null && contentLength > maxSize.Value)
        {
            return Forbidden(global::Zalvivan.V1.ZalvivanCode.MissingDependency);
        }

        if (packageCache.AvailableStorageSpace < contentLength)
        {
            return StatusCode(StatusCodes.Status507InsufficientStorage);
        }

        return null;
    }

    /// <summary>
    /// Upload bundle file by software package key.
    /// </summary>
    /// <param name="id">Software package ID.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <exception cref="ArgumentNullException"></exception>
    /// <returns>No content.</returns>
    [ODataIgnored]
    [HttpPost(ManagementModuleUploadUri + "/{id}")]
    public async Task<IActionResult> UploadManagementModule(string id, CancellationToken cancellationToken)
    {
        var validationResult = await ValidatePackageManagementModule(id).ConfigureAwait(false);
        if (validationResult is not null)
        {
            return validationResult;
        }

        // A management module is only limited to MaxManagementModuleSize (10,000,000 bytes); no
        // expected size is checked.
        var validation = ValidateContentLength(maxSize: MaxManagementModuleSize);
        if (validation is not null)
        {
            return validation;
        }

        // ValidateContentLength has already returned 411 for a missing length, so this guard
        // cannot fail here. It allows .Value to be used below.
        Guard.Against.Null(HttpContext.Request.ContentLength);

        var softwarePackage = await softwarePackagesStore.GetByIdAsync(id, cancellationToken).ConfigureAwait(false);
        Guard.Against.Null(softwarePackage);

        var filePath = await packageCache.AddManagementModule(softwarePackage, Request.Body,
                HttpContext.Request.ContentLength.Value, cancellationToken)
            .ConfigureAwait(false);

        var verificationResult = await VerifySignature(softwarePackage, filePath).ConfigureAwait(false);

        return verificationResult ?? NoContent();
    }

    /// <summary>
    /// Get Upload URI for bundle of an entity based on its key.
    /// </summary>
    /// <param name="key">Software package ID.</param>
    /// <returns>Upload URI.</returns>
    [HttpGet(Route + "/{key}/Zalvivan.V1.GetManagementModuleUploadUri")]
    public async Task<IActionResult> GetManagementModuleUploadUri(string key)
    {
        var validationResult = await ValidatePackageManagementModule(key).ConfigureAwait(false);
        if (validationResult is not null)
        {
            return validationResult;
        }

        return Ok(ManagementModuleUploadUri + $"/{key}");
    }

    private async Task<IActionResult?> ValidatePackage(string id)
    {
        if (string.IsNullOrWhiteSpace(id))
        {
            return BadRequest();
        }

        var storePackage = await softwarePackagesStore.GetByIdAsync(id).ConfigureAwait(false);

        if (storePackage is null)
        {
            return NotFound();
        }

        if (storePackage.Type == SoftwarePackageType.Meta)
        {
            return Forbidden(global::Zalvivan.V1.ZalvivanCode.UpdatingNonUpdatableSoftwarePackage);
        }

        return packageCache.IsPackageInCache(storePackage) ? Conflict() : null;
    }

    private async Task<ActionResult?> ValidatePackageManagementModule(string id)
    {
        if (string.IsNullOrWhiteSpace(id))
        {
            return BadRequest();
        }

        var storePackage = await softwarePackagesStore.GetByIdAsync(id).ConfigureAwait(false);

        if (storePackage is null)
        {
            return NotFound();
        }

        // Only custom packages take a management module; every other type is refused with 403.
        if (storePackage.Type != SoftwarePackageType.Custom)
        {
            return Forbidden(global::Zalvivan.V1.ZalvivanCode.UpdatingNonUpdatableSoftwarePackage);
        }

        // A module that is already cached gives 409, so an existing file is never overwritten.
        return packageCache.IsPackageManagementModuleInCache(storePackage) ? Conflict() : null;
    }

    private async Task<IActionResult?> VerifySignature(SoftwarePackage package, string filePath)
    {
        // With no verifier registered, every written file is accepted as it is.
        if (softwareVerifier is null)
        {
            return null;
        }

        if (await softwareVerifier.VerifyFiles(package, filePath).ConfigureAwait(false))
        {
            return null;
        }

        // The file is checked for existence before deletion, so a missing file does not cause an
        // error here.
        if (System.IO.File.Exists(filePath))
        {
            System.IO.File.Delete(filePath);
        }

        return Forbidden(global::Zalvivan.V1.ZalvivanCode.Unsigned);
    }

    private SoftwarePackage Translate(SoftwareResource tqSoftwarePackage)
    {
        return mapper.MapNew<SoftwarePackage>(tqSoftwarePackage);
    }

    private SoftwareResource Translate(SoftwarePackage softwarePackage)
    {
        var tqSoftwarePackage = softwarePackage.Translate(mapper);

        string packageBaseAddress = $"{Route}/{softwarePackage.Id}";

        // Meta packages get neither a download link nor an upload operation. Other packages get
        // exactly one of the two, depending on the cache.
        if (!(softwarePackage.Type == SoftwarePackageType.Meta))
        {
            if (packageCache.IsPackageInCache(softwarePackage))
            {
                tqSoftwarePackage.DownloadUri = $"{packageBaseAddress}/download";
            }
            else
            {
                // This assumes the mapper always fills AccessibleOperations.
                tqSoftwarePackage.AccessibleOperations!.AddSelfOperation("Zalvivan.V1.GetUploadUri");
            }
        }

        // A custom package carries a second file, the management module, with its own link or
        // upload operation alongside the package one.
        if (softwarePackage.Type == SoftwarePackageType.Custom)
        {
            if (packageCache.IsPackageManagementModuleInCache(softwarePackage))
            {
                tqSoftwarePackage.ManagementModuleUri = $"{packageBaseAddress}/download_mgmt";
            }
            else
            {
                tqSoftwarePackage.AccessibleOperations!.AddSelfOperation("Zalvivan.V1.GetManagementModuleUploadUri");
            }
        }

        return tqSoftwarePackage;
    }
}
