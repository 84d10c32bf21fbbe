/*
 * Keeps software package binaries and their management module files in a local cache directory,
 * fetching them from an upstream package service or taking them from uploaded streams. Downloads
 * look up the package record by id through the repository, open a stream with either the plain
 * HTTP client (absolute URI) or the service client (relative URI), and wrap it in a
 * MeasuringStream that reports progress and resets a stall watchdog. Uploads wrap the incoming
 * stream in a MeasuringStream that enforces the expected size and checks free disk space. Both
 * paths end in StorePackage, which writes to a randomly named temp file, checks its length, moves
 * it into place and then deletes any leftover temp file. File names are resolved through
 * CombineWithinDirectory, which rejects names that land outside the target directory.
 */
using System.Reactive.Concurrency;
using Ardalis.GuardClauses;
using AutoMapper;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.ExceptionHandling;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.IO;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Util;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.Zalvivan.Common.Client;
using IxvaTro.Zalvivan.Common.Repository;
using Zalvivan.Net;
using Zalvivan.V1;
using SoftwarePackage = IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwarePackage;
using SoftwarePackageType = IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwarePackageType;
using TqSoftwarePackage = Zalvivan.V1.SoftwarePackage;
using TestableIOException = System.IO.IOException;

namespace IxvaTro.SoftwareUpdateCommon.Service.Cache;

[Component]
public sealed class PackageCache : IPackageCache
{
    /// <summary>
    /// Config is read again at each use, so the cache path, buffer size and stall timeout follow
    /// the current configuration; the auth header and the HTTP download timeout are captured once
    /// in the constructor.
    /// </summary>
    private readonly IConfigurationMonitor<PackageCacheConfig> configuration;
    private readonly IMapper mapper;
    /// <summary>
    /// Drives the stall watchdog created in GetPackageStreamAsync.
    /// </summary>
    private readonly IScheduler scheduler;
    private readonly RuntimeConfig runtimeConfig;

    /// <summary>
    /// Carries the bearer token and serves the package list, the repository and binaries addressed
    /// by relative URIs.
    /// </summary>
    private readonly TqClient<PackageCacheConfig> client;
    private readonly ITqRepository<TqSoftwarePackage, TqSoftwarePackage> repo;
    /// <summary>
    /// Used only for absolute download URIs; it is built without the Authorization header that the
    /// service client carries.
    /// </summary>
    private readonly HttpClient downloadClient;

    /// <summary>
    /// Used only by AddCameraFirmwarePackage to check the manifest of an uploaded archive.
    /// </summary>
    private readonly IFirmwareVerifier firmwareVerifier;
    /// <summary>
    /// When the configured path is empty, the cache falls back to a "cache" folder under the config
    /// directory, e.g. ConfigDirectory "/etc/app" gives "/etc/app/cache".
    /// </summary>
    private string CachePath =>
        configuration.Config.CachePath.EmptyToNull() ?? Path.Combine(runtimeConfig.ConfigDirectory, "cache");

    /// <summary>
    /// Free space on the drive holding the cache; the upload validation queries it again on every
    /// read.
    /// </summary>
    public long AvailableStorageSpace => new DriveInfo(Path.GetFullPath(CachePath)).TotalFreeSpace;

    /// <summary>
    /// Raised only during DownloadPackage, with the cumulative byte count after each read.
    /// </summary>
    public event EventHandler<DownloadEventArgs>? DownloadedSizeUpdateHandler;
    /// <summary>
    /// Raised with isDownloading true before a download is stored, and with false once a file for a
    /// known package has been moved into place.
    /// </summary>
    public event EventHandler<DownloadEventArgs>? IsDownloadingComponentsHandler;
    /// <summary>
    /// The certificate store is only null-checked here and handed to the service client; the cache
    /// directory is created last so that later writes and AvailableStorageSpace find it.
    /// </summary>
    public PackageCache(IConfigurationMonitor<PackageCacheConfig> configuration, ICertificateStore certificateStore,
        IMapper mapper, IScheduler scheduler,
        IFirmwareVerifier firmwareVerifier, RuntimeConfig runtimeConfig)
    {
        Guard.Against.Null(certificateStore);
        this.configuration = Guard.Against.Null(configuration);
        this.mapper = mapper;
        this.scheduler = scheduler;
        this.firmwareVerifier = firmwareVerifier;
        this.runtimeConfig = runtimeConfig;
        // The token is read once, so a changed AuthToken reaches upstream calls only through a new
        // PackageCache.
        client = new TqClient<PackageCacheConfig>(configuration, certificateStore,
            new Dictionary<string, string> { { "Authorization", "Bearer " + configuration.Config.AuthToken } });
        repo = client.GetRepository<TqSoftwarePackage, TqSoftwarePackage>(tq => tq.For<TqSoftwarePackage>());
        downloadClient = new HttpClient
        {
            Timeout = this.configuration.Config.DownloadTimeout,
        };

        Directory.CreateDirectory(CachePath);
    }

    /// <summary>
    /// Tests only that the file exists at its cache path, not its size or content; a partly written
    /// file never shows up there because StorePackage writes under a temp name first.
    /// </summary>
    public bool IsPackageInCache(SoftwarePackage package)
    {
        Guard.Against.Null(package);
        var path = GetPackagePath(package);
        bool fileExists = File.Exists(path);
        this.Logger().Debug("Checking for Package at {Path}. Found: {FileExists}", path, fileExists);
        return fileExists;
    }

    public bool IsPackageManagementModuleInCache(SoftwarePackage package)
    {
        Guard.Against.Null(package);
        var path = GetPackageManagementModulePath(package);
        bool fileExists = File.Exists(path);
        this.Logger().Debug("Checking for Management Module at {Path}. Found: {FileExists}", path, fileExists);
        return fileExists;
    }

    /// <summary>
    /// The download URI comes from the upstream record fetched by id, not from the passed package;
    /// downloadPath replaces the cache directory, and package.Size, when set, becomes the length
    /// the stored file must have.
    /// </summary>
    public async Task<string> DownloadPackage(SoftwarePackage package, string? downloadPath = null, int? downloadBufferSize = null, CancellationToken cancellationToken = default)
    {
        Guard.Against.Null(package);

        if (package.Type == SoftwarePackageType.Meta)
        {
            throw new ArgumentException("Meta packages have no package to download");
        }

        var pkg = await repo.GetByIdAsync(package.Id).ConfigureAwait(false);
        if (pkg == null)
        {
            throw new TqException($"No such package {package.Name} {package.Id} located upstream");
        }

        this.Logger().Information("Downloading package {Name},{Id} from {Uri}", pkg.Name, pkg.Id, pkg.DownloadUri);

        using MeasuringStream stream = await GetPackageStreamAsync(pkg, pkg.DownloadUri, cancellationToken).ConfigureAwait(false);
       
        
        // The handler is copied once, so subscribers added after this point get no progress for
        // this download, and none is attached when nobody is subscribed.
        var downloadProgressHandler = DownloadedSizeUpdateHandler;
        if (downloadProgressHandler != null)
        {
            stream.BytesRead += (_, args) => downloadProgressHandler(this, new DownloadEventArgs(package, args.CumulativeBytes));
        }
        var preDownloadProgressHandler = IsDownloadingComponentsHandler;
        preDownloadProgressHandler?.Invoke(this, new DownloadEventArgs(package, isDownloading: true));

        this.Logger().Information("Storing package {Name}", package.Name);
        
        // upload is false, so a file already at the destination is overwritten rather than
        // rejected.
        return await StorePackage(
                package,
                stream,
                GetPackagePath(package, downloadPath),
                downloadBufferSize,
                package.Size,
                upload: false,
                cancellationToken)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Returns the cached path without any upstream call when the file exists; both branches yield
    /// the same path, because DownloadPackage without downloadPath stores to
    /// GetPackagePath(package).
    /// </summary>
    public async Task<string> GetOrDownloadPackage(SoftwarePackage package)
    {
        Guard.Against.Null(package);

        if (package.Type == SoftwarePackageType.Meta)
        {
            throw new ArgumentException("Meta packages have no package to download");
        }

        string? alreadyDownloaded = null;
        if (!IsPackageInCache(package))
        {
            this.Logger().Information("Package binary for {Name} (version {Version}) not cached. Searching upstream.", package.FileName ?? package.Name, package.Version);
            alreadyDownloaded = await DownloadPackage(package).ConfigureAwait(false);
        }
        
        return alreadyDownloaded ?? GetPackagePath(package);
    }

    /// <summary>
    /// Size is required because it is both the read limit and the final length check; upload true
    /// makes StorePackage refuse a package that is already cached, after the stream has been copied
    /// to a temp file.
    /// </summary>
    public async Task<string> AddPackage(SoftwarePackage package, Stream binaryStream, CancellationToken cancellationToken)
    {
        Guard.Against.Null(package);
        Guard.Against.Null(package.Size);
        Guard.Against.Null(binaryStream);


        // The backslash-joined path is only for the log; the file is written to GetPackagePath.
        this.Logger().Information("Uploading package {Name},{Id} to {Uri}", package.Name, package.Id,
            CachePath + '\\' + package.Id);

        var finalPackagePath = GetPackagePath(package);
        using var measuringStream = AddDebuggingAndValidation(binaryStream, package.Size.Value);
        return await StorePackage(
                package,
                measuringStream,
                finalPackagePath,
                upload: true,
                expectedSize: package.Size.Value,
                cancellationToken: cancellationToken)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// The package identity is unknown until the manifest is read, so the archive is stored under a
    /// random name in the cache, verified, and then renamed to the path derived from its
    /// descriptor.
    /// </summary>
    public async Task<SoftwarePackage> AddCameraFirmwarePackage(Stream binaryStream, int packageSize, CancellationToken cancellationToken)
    {
        Guard.Against.Null(binaryStream);

        var tempPath = Path.Combine(CachePath, Path.GetRandomFileName());
        using var measuringStream = AddDebuggingAndValidation(binaryStream, packageSize);
        // A null package keeps StorePackage from raising the completion event; it is raised below
        // once the parsed package is known.
        var archivePath = await StorePackage(null, measuringStream, tempPath, upload: true, expectedSize: packageSize, cancellationToken: cancellationToken).ConfigureAwait(false);

        if (!firmwareVerifier.TryValidateAndParseManifest(archivePath, out var descriptor))
        {
            // An archive whose manifest fails verification is deleted before the exception, so
            // nothing under the random name stays in the cache.
            File.Delete(archivePath);
            throw new InvalidDataException();
        }

        var package = descriptor.ToSoftwarePackage(packageSize);
        var finalPath = GetPackagePath(package);

        // Unlike AddPackage, an existing firmware file with the same name is replaced instead of
        // rejected.
        File.Move(archivePath, finalPath, overwrite: true);

        var handler = IsDownloadingComponentsHandler;
        handler?.Invoke(this, new DownloadEventArgs(package, isDownloading: false));
        return package;
    }

    /// <summary>
    /// Only Custom packages qualify; this path passes no cancellation token and no expected size,
    /// and raises no progress events, though StorePackage still signals completion because the
    /// package is not null.
    /// </summary>
    public async Task<string> DownloadManagementModule(SoftwarePackage package, string? downloadPath = null)
    {
        Guard.Against.Null(package);
        if (package.Type != SoftwarePackageType.Custom)
        {
            throw new ArgumentException("Only custom packages have management modules");
        }

        var pkg = await repo.GetByIdAsync(package.Id).ConfigureAwait(false);
        if (pkg == null)
        {
            throw new TqException($"No such package {package.Name} {package.Id} located upstream");
        }

        this.Logger().Information("Downloading management module {Name},{Id} from {Uri}", pkg.Name, pkg.Id, pkg.ManagementModuleUri);
        using var binary = await GetPackageStreamAsync(pkg, pkg.ManagementModuleUri).ConfigureAwait(false);

        return await StorePackage(package, binary, GetPackageManagementModulePath(package, downloadPath)).ConfigureAwait(false);
    }

    /// <summary>
    /// The size limit comes from the caller's expectedSize rather than from the package, which may
    /// describe only the main binary.
    /// </summary>
    public async Task<string> AddManagementModule(
        SoftwarePackage package,
        Stream binaryStream,
        long expectedSize,
        CancellationToken cancellationToken)
    {
        Guard.Against.Null(package);
        Guard.Against.Null(binaryStream);
        if (package.Type != SoftwarePackageType.Custom)
        {
            throw new ArgumentException("Only custom packages have management modules");
        }

        this.Logger().Information("Uploading management module {Name},{Id} to {Uri}", package.Name, package.Id, CachePath + '\\' + package.ManagementModuleFileName);
        var finalPath = GetPackageManagementModulePath(package);

        using var measuringStream = AddDebuggingAndValidation(binaryStream, expectedSize);
        return await StorePackage(package, measuringStream, finalPath, upload: true, expectedSize: expectedSize, cancellationToken: cancellationToken).ConfigureAwait(false);
    }

    /// <returns>
    /// A <see cref="MeasuringStream" />. It is owned by the caller.
    /// </returns>
    private MeasuringStream AddDebuggingAndValidation(Stream binaryStream, long expectedSize)
    {
        var result = new MeasuringStream(binaryStream);
        result.BytesRead += (_, e) =>
        {
            if (e.CumulativeBytes > expectedSize)
            {
                throw new TestableIOException("Stream contains more bytes than expected");
            }

            if (AvailableStorageSpace <= 0)
            {
                throw new TestableIOException("Aborting upload due to insufficient disk space");
            }

            this.Logger().Debug("Stream read {Read} of {Total} bytes", e.CumulativeBytes, expectedSize);
        };
        return result;
    }

    /// <summary>
    /// Mirrors GetOrDownloadPackage for the management module: the cached path when present,
    /// otherwise a download into the cache.
    /// </summary>
    public async Task<string> GetOrDownloadManagementModule(SoftwarePackage package)
    {
        Guard.Against.Null(package);

        if (package.Type != SoftwarePackageType.Custom)
        {
            throw new ArgumentException("Only custom packages have management modules");
        }

        string? alreadyDownloaded = null;
        if (!IsPackageManagementModuleInCache(package))
        {
            this.Logger().Information("Package detect script for {Name} (version {Version}) not cached. Searching upstream.", package.FileName ?? package.Name, package.Version);
            alreadyDownloaded = await DownloadManagementModule(package).ConfigureAwait(false);
        }

        return alreadyDownloaded ?? GetPackageManagementModulePath(package);
    }

    /// <summary>
    /// Maps the service's package list to entities with AutoMapper; the cache directory is not
    /// touched.
    /// </summary>
    public async Task<IEnumerable<SoftwarePackage>> FetchPackagesFromUpstream()
    {
        var upstream = await client.GetSoftwarePackagesAsync().ConfigureAwait(false);

        var result = mapper.Map<List<SoftwarePackage>>(upstream);
        return result;
    }

    /// <summary>
    /// Disposes only the two HTTP clients created in the constructor; the injected services are
    /// left to their owner.
    /// </summary>
    public void Dispose()
    {
        client.Dispose();
        downloadClient.Dispose();
    }

    /// <summary>
    /// Removes the whole cache directory, logging any failure at debug level instead of throwing;
    /// the directory is not recreated here, but StorePackage creates missing parent directories on
    /// the next write.
    /// </summary>
    public void Purge()
    {
        if (Directory.Exists(CachePath))
        {
            Suppressor.Handle(
                Suppressor.SuppressToDebug(this, "Purging cache"),
                () => Directory.Delete(CachePath, recursive: true));
        }
    }

    /// <summary>
    /// Uses the package's FileName or its default file name, placed in downloadPath when given and
    /// otherwise in the cache.
    /// </summary>
    private string GetPackagePath(SoftwarePackage package, string? downloadPath = null)
    {
        var fileName = package.FileName ?? package.DefaultFilename();
        var directoryPath = downloadPath ?? CachePath;

        this.Logger().Verbose("Building path for {PackageName} at {PackagePath}", fileName, directoryPath);
        return CombineWithinDirectory(directoryPath, fileName);
    }

    /// <summary>
    /// Both paths are made absolute and compared; with base "/cache", "../x" gives relative "../x"
    /// and throws, "." or an empty name resolves to the base itself and throws, and an absolute
    /// name outside the base also throws. A name like "..foo" passes, because the check needs a
    /// separator after the two dots.
    /// </summary>
    private static string CombineWithinDirectory(string directoryPath, string relativePath)
    {
        var basePath = Path.GetFullPath(directoryPath);
        var path = Path.GetFullPath(Path.Combine(basePath, relativePath));
        var relative = Path.GetRelativePath(basePath, path);
        if (relative == "." || relative == ".." ||
            relative.StartsWith(".." + Path.DirectorySeparatorChar, StringComparison.Ordinal) ||
            Path.IsPathRooted(relative))
        {
            throw new InvalidOperationException($"File name '{relativePath}' does not resolve to a location inside {basePath}");
        }

        return path;
    }

    /// <summary> Get path for management module script. </summary>
    private string GetPackageManagementModulePath(SoftwarePackage package, string? downloadPath = null)
    {
        string directoryPath = downloadPath ?? CachePath;
        // Falls back to the default module file name when the package names none; the two log
        // lines below only record which case applied.
        var relativeFilePath = package.ManagementModuleFileName ?? package.DefaultManagementModuleFilename();
        string path = CombineWithinDirectory(directoryPath, relativeFilePath);

        if (!package.ManagementModuleFileName.HasValue())
        {
            this.Logger().Debug("No management module path found for '{PackageName}' {PackageId}; using '{DefaultPath}' instead", package.GetFriendlyName() ?? package.Name, package.Id, path);
        }
        else
        {
            this.Logger().Debug("Using management module path '{ManagementModulePath}' for '{PackageName}' {PackageId}", path, package.GetFriendlyName() ?? package.Name, package.Id);
        }

        return path;
    }

    /// <returns>
    /// A <see cref="MeasuringStream" />. It is owned by the caller.
    /// </returns>
    private async Task<MeasuringStream> GetPackageStreamAsync(TqSoftwarePackage pkg, string? uriStr, CancellationToken cancellationToken = default)
    {
        var uri = GetUriForDownload(pkg, uriStr);

        Stream pkgStream;
        if (uri.IsAbsoluteUri)
        {
            pkgStream = await downloadClient.GetStreamAsync(uri, cancellationToken).ConfigureAwait(false);
        }
        else
        {
            pkgStream = await client.GetBinaryAsync(uri, cancellationToken).ConfigureAwait(false);
        }
        cancellationToken.Register(pkgStream.Close);

        var result = new MeasuringStream(pkgStream);

        // Going by its arguments, the watchdog is set to close the stream after
        // DownloadStallTimeout, and each read resets it, so only a stream that stalls is cut off.
        WatchGuard timeout = new WatchGuard(scheduler,
            pkgStream.Close,
            configuration.Config.DownloadStallTimeout);
        result.BytesRead += (_, _) => timeout.Reset();
        return result;
    }

    /// <summary>
    ///     Copies the source content to the destination file path, creating its directory if necessary.
    /// </summary>
    /// <param name="package"> May be null if uploading a camera fw package; we do not want to pass one in </param>
    /// <returns>File path to the cached package</returns>
    private async Task<string> StorePackage(
        SoftwarePackage? package,
        Stream source,
        string destinationFilePath,
        int? downloadBufferSize = null,
        long? expectedSize = null,
        bool upload = false,
        CancellationToken cancellationToken = default)
    {
        Guard.Against.Null(source);

        if (string.IsNullOrWhiteSpace(destinationFilePath))
        {
            throw new InvalidOperationException("Destination file path is empty or null");
        }

        var destinationDirectoryPath = Path.GetDirectoryName(destinationFilePath);

        if (string.IsNullOrWhiteSpace(destinationDirectoryPath))
        {
            throw new InvalidOperationException($"Cannot find parent directory from {destinationFilePath}");
        }

        if (!Directory.Exists(destinationDirectoryPath))
        {
            Directory.CreateDirectory(destinationDirectoryPath);
        }

        var tempFile = destinationFilePath.SiblingPath(Path.GetRandomFileName());

        IDisposable deleteTempFileIfExists = System.Reactive.Disposables.Disposable.Create(() => File.Delete(tempFile));
        try
        {
            {
                using FileStream file = new FileStream(tempFile, FileMode.Create);
                // The buffer size falls back to the configured DownloadBufferSize when the caller
                // passes none.
                await source.CopyToAsync(file, downloadBufferSize ?? configuration.Config.DownloadBufferSize, cancellationToken).ConfigureAwait(false);

                // The length is checked while the file is still open; with expectedSize 5000 and
                // 4800 bytes written the message reports 200 bytes missing.
                if (expectedSize.HasValue && file.Length != expectedSize)
                {
                    throw new TestableIOException(
                        $"File was not {(upload ? "uploaded" : "downloaded")} completely. Missing {expectedSize - file.Length} bytes");
                }
            }

            // The duplicate check runs only for uploads and only after the whole stream has been
            // read into the temp file.
            if (upload && File.Exists(destinationFilePath))
            {
                throw new TestableIOException("Package has already been uploaded");
            }

            this.Logger().Information("Renaming {Source} to {Destination}", tempFile, destinationFilePath);
            File.Move(tempFile, destinationFilePath, overwrite: true);

            if (package != null)
            {
                var handler = IsDownloadingComponentsHandler;
                handler?.Invoke(this, new DownloadEventArgs(package, isDownloading: false));
            }

            return destinationFilePath;
        }
        finally
        {
            deleteTempFileIfExists.Dispose();
        }
    }

    /// <summary>
    /// A null, empty or unparseable string raises TqException naming the package id; otherwise the
    /// URI may be relative or absolute.
    /// </summary>
    private static Uri GetUriForDownload(TqSoftwarePackage pkg, string? uriStr)
    {
        if (!string.IsNullOrEmpty(uriStr) && Uri.TryCreate(uriStr, UriKind.RelativeOrAbsolute, out var uri))
        {
            return uri;
        }

        throw new TqException("Not a valid link for package " + pkg.Id + ": " + uriStr);
    }

    /// <summary>
    /// Deletes a package and its associated management module, if any, from the cache.
    /// </summary>
    /// <param name="package">The <see cref="SoftwarePackage"/> to remove.</param>
    /// <param name="removeManagementModule">If true, also remove the package's management module from the cache. Has no effect if there is no management module, so safe to pass when not known.</param>
    public void Remove(SoftwarePackage package, bool removeManagementModule = false)
    {
        Guard.Against.Null(package);

        // Remove package, if present
        var packagePath = GetPackagePath(package);
        // Paths are computed the same way as when storing, so only files in the cache directory
        // are removed, not copies saved under a custom downloadPath; missing files are skipped
        // without error.
        if (File.Exists(packagePath))
        {
            this.Logger().Information("Removing cached package {Package}", package.GetFriendlyName());
            File.Delete(packagePath);
        }

        if (removeManagementModule)
        {
            var moduleFile = GetPackageManagementModulePath(package);
            if (File.Exists(moduleFile))
            {
                this.Logger().Information("Removing cached management module {Package}", package.GetFriendlyName());
                File.Delete(moduleFile);
            }
        }
    }
}
