/*
 * Builds a custom installation bundle on disk from a list of products. It creates a uniquely named
 * bundle folder with a Packages subfolder, then maps or fetches each product's package and writes
 * the site update manifest. Meta packages are mapped straight into the manifest; other packages
 * are copied from the package cache or downloaded, then verified. Downloads run through a Polly
 * policy that retries once, inside a loop that asks the user whether to try again unless silent
 * mode is on. bundleRoot and packagesPath are set per run before any download, while the static
 * DownloadException carries the first failed attempt's exception from the retry callback to the
 * retry dialog.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using DotNext.Collections.Generic;
using Ardalis.GuardClauses;
using InstallationManager.Interfaces;
using InstallationManager.Models;
using Microsoft.Extensions.Logging;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.IO;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.InstallationManager.Helpers;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Models;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.UniversalInstaller.Common;
using IxvaTro.UniversalInstaller.Common.Dialog;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using Zalvivan.V1;
using SoftwarePackage = Zalvivan.V1.SoftwarePackage;
using SoftwarePackageType = IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwarePackageType;
using Policy = Polly.Policy;
using UniversalInstaller.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using IxvaTro.Common.Extensions;
using Polly;

namespace IxvaTro.InstallationManager.Services
{
    // csharpier-ignore
    /// <inheritdoc cref="ICustomBundleGeneratorService"/>
    [Component]
    public class CustomBundleGeneratorService(ApplicationSettings applicationSettings, IPackageCache packageCache, 
        global::InstallationManager.Interfaces.ISelectDirectoryForInstallationService selectDirectoryForInstallationService, 
        ISoftwareVerifier softwareVerifier, IViewLauncher viewLauncher, IConfigurationMonitor<InstallationManagerConfig> installationManagerConfig,
        IApplicationState applicationState, IManifestWriter manifestWriter)
        : ICustomBundleGeneratorService
    {
        /// <summary>
        /// Every dependency except the manifest writer is null-checked when the instance is
        /// constructed, so a missing dependency fails here rather than partway through building a
        /// bundle.
        /// </summary>
        private readonly ApplicationSettings applicationSettings = Guard.Against.NullValidated(applicationSettings);
        private readonly IPackageCache packageCache = Guard.Against.NullValidated(packageCache);
        private readonly global::InstallationManager.Interfaces.ISelectDirectoryForInstallationService selectDirectoryForInstallationService = Guard.Against.NullValidated(selectDirectoryForInstallationService);
        private readonly IViewLauncher viewLauncher = Guard.Against.NullValidated(viewLauncher);
        private readonly IConfigurationMonitor<InstallationManagerConfig> installationManagerConfig = Guard.Against.NullValidated(installationManagerConfig);
        private readonly IApplicationState applicationState = Guard.Against.NullValidated(applicationState);
        private readonly ISoftwareVerifier softwareVerifier = Guard.Against.Null(softwareVerifier);
        private readonly IManifestWriter manifestWriter = manifestWriter;

        /// <summary>
        /// Both paths stay empty until CreateCustomBundleStructure runs at the start of
        /// GenerateCustomBundle; RemoveCustomBundle resets bundleRoot to empty after deleting the
        /// folder.
        /// </summary>
        private string bundleRoot = string.Empty;
        private string packagesPath = string.Empty;
        /// <summary>
        /// Static, so it is shared by all instances; it is only written by OnDownloadFailure and
        /// read by DoWithRetry when choosing the retry dialog message.
        /// </summary>
        private static Exception? DownloadException;

        /// <summary>
        /// The confirm button means retry and the cancel button means give up; DoWithRetry treats a
        /// true dialog result as confirm.
        /// </summary>
        private static DialogViewModel RetryDialog(string message)
        {
            return new DialogViewModel
            {
                Title = Localization.Resources.FailedToDownloadTitle,
                MessageTop = message,
                MessageBottom = Localization.Resources.FailedToDownloadQuestion,
                ConfirmButtonText = Localization.Resources.ButtonRetryText,
                CancelButtonText = Localization.Resources.ButtonCancelText,
            };
        }

        /// <summary>
        /// With one retry, each ExecuteAsync call runs the download at most twice; if both attempts
        /// throw one of these three types, the second exception reaches DoWithRetry's catch. Any
        /// other exception type passes through on the first failure without a retry.
        /// </summary>
        private static readonly AsyncPolicy DownloadPolicy = Policy
            .Handle<HttpRequestException>()
            .Or<IOException>()
            .Or<TerminalException>()
            .RetryAsync(1, onRetry: OnDownloadFailure);

        /// <summary>
        /// Polly calls this before the single retry, so attemptNumber is always 1 and the stored
        /// exception is the first attempt's failure.
        /// </summary>
        private static void OnDownloadFailure(Exception exception, int attemptNumber)
        {
            DownloadException = exception;

            VmsLogger.Logger(typeof(CustomBundleGeneratorService))
                .Warning(exception, "Download attempt {Count} failed", attemptNumber);
        }

        /// <summary>
        /// Returns one InstallationResult per product in input order; an empty list returns an
        /// empty result without creating any folder.
        /// </summary>
        public async Task<List<InstallationResult>> GenerateCustomBundle(IList<ProductToExecute> productsToExecute,
            CancellationToken cancellationToken = default)
        {
            Guard.Against.NullValidated(productsToExecute);
            var results = new List<InstallationResult>();

            if (productsToExecute.Count == 0)
            {
                return results;
            }

            // Results are created up front so every catch block below can mark all products,
            // including ones never reached.
            productsToExecute.ForEach(pte => results.Add(new InstallationResult(pte)));

            try
            {
                // Must run before the loop, because DoDownloadOrCopy and the meta package mapping
                // both depend on bundleRoot and packagesPath.
                CreateCustomBundleStructure();

                var included = new List<SoftwarePackage>();

                foreach (var pte in productsToExecute)
                {
                    // Checked once per product; the resulting exception is caught below, which
                    // deletes the partial bundle and marks every result as cancelled.
                    cancellationToken.ThrowIfCancellationRequested();

                    pte.ActionStage = ProductToExecute.Stage.Executing;
                    // Find matches on Product equality, so if the same product appears twice the
                    // first result is the one updated each time.
                    var result = results.Find(r => r.Product.Equals(pte.Product));
                    var package = pte.Product.Package;

                    // A missing package fails this product and breaks out of the loop, so later
                    // products keep their initial status and the manifest is still written with
                    // the packages gathered so far.
                    if (package is null)
                    {
                        VmsLogger.Logger(this).Error("{Name} has an invalid software package", pte?.Product.ProductName);
                        result.ExecutionStatus = InstallationResult.Status.Failed;
                        pte.ActionStage = ProductToExecute.Stage.Failed;
                        break;
                    }

                    // Local update service packages are always included, even when their product
                    // is not selected.
                    if (!pte.Product.IsSelected && !package.IsLocalUpdateService())
                    {
                        // Nothing to download, so just skip it.
                        result.ExecutionStatus = InstallationResult.Status.Successfully;
                        pte.ActionStage = ProductToExecute.Stage.Installed;
                        continue;
                    }

                    SoftwarePackage tqPackage;

                    // Meta packages are mapped straight into the manifest, with no file
                    // downloaded or copied.
                    if (package.Type == SoftwarePackageType.Meta)
                    {
                        tqPackage = manifestWriter.MapTqPackage(package, bundleRoot);
                    }
                    else
                    {
                        // Resuming on the captured context matters because DoWithRetry may show a
                        // modal dialog between attempts.
                        tqPackage = await DoWithRetry(() => DoDownloadOrCopy(pte, package, cancellationToken), cancellationToken)
                            .ConfigureAwait(true);
                    }

                    included.Add(tqPackage);
                    result.ExecutionStatus = InstallationResult.Status.Successfully;
                    pte.ActionStage = ProductToExecute.Stage.Installed;
                }
                // Written only once, after the loop ends or breaks; any exception thrown inside
                // the loop skips the manifest entirely.
                WriteSiteUpdateManifest(included);
            }
            catch (IOException ioException)
            {
                // Download I/O errors are handled inside DoWithRetry, so I/O errors raised outside
                // it, such as creating the folder or writing the manifest, land here. Every
                // product is marked failed, including ones already marked successful, and the
                // bundle stays on disk.
                VmsLogger.Logger(this).Error(ioException, "An I/O error occurred during download.");

                results.ForEach(r =>
                {
                    r.ExecutionStatus = InstallationResult.Status.Failed;
                    r.SubStatus = InstallationResult.StatusType.IO;
                });
            }
            catch (OperationCanceledException)
            {
                // Reached both when the token is cancelled and when the user declines a retry,
                // since DoWithRetry throws OperationCanceledException in both cases.
                VmsLogger.Logger(this).Warning("User canceled operation; cleaning up custom bundle");

                RemoveCustomBundle();
                results.ForEach(r =>
                {
                    r.ExecutionStatus = InstallationResult.Status.Skipped;
                    r.SubStatus = InstallationResult.StatusType.Cancelled;
                });
            }
            catch (Exception exception)
            {
                // Also catches the TerminalException that DoWithRetry throws in silent mode;
                // unlike cancellation, the partial bundle is left on disk.
                VmsLogger.Logger(this).Error(exception, "Custom bundle generation failed!");

                results.ForEach(r =>
                {
                    r.ExecutionStatus = InstallationResult.Status.Failed;
                    r.SubStatus = InstallationResult.StatusType.Unknown;
                });
            }

            return results;
        }

        /// <summary>
        /// Processes the download or copy action for a  <paramref name="package"/>, placing it in a bundle or custom bundle under the bundle root.<br/>
        /// It should be called multiple times from <see cref="DoWithRetry"/> until the action is successful after verification or the user cancels.
        /// </summary>
        private async Task<SoftwarePackage> DoDownloadOrCopy(ProductToExecute pte, IxvaTro.SoftwareUpdateCommon.Core.Entities.SoftwarePackage package, CancellationToken cancellationToken)
        {
            // Stays null unless the package is of the Custom type, and is passed to the manifest
            // mapping either way.
            string? mgmtModulePath = null;

            // The local update service binary sits at the bundle root; every other package goes
            // under Packages.
            string targetDirectory = package.IsLocalUpdateService() ? bundleRoot : packagesPath;

            // Management module for the os upgrade utility is copied into the packages folder next to its parent os download
            if (package.Type == SoftwarePackageType.Custom)
            {
                // The management module is fetched before the main package and copied without
                // progress reporting, since no product is passed to CopyFile.
                mgmtModulePath = await CopyFile(() => packageCache.GetOrDownloadManagementModule(package), packagesPath).ConfigureAwait(false);
            }

            cancellationToken.ThrowIfCancellationRequested();
            string binPath;
            // Cached packages are copied with progress reported through CopyFile; uncached ones
            // are downloaded straight into the target directory in chunks of the configured size
            // increment.
            if (packageCache.IsPackageInCache(package))
            {
                VmsLogger.Logger(this).Debug("Found {Package} {Id} in cache", package.Name, package.Id);
                binPath = await CopyFile(() => packageCache.GetOrDownloadPackage(package), targetDirectory, pte)
                    .ConfigureAwait(false);
            }
            else
            {
                VmsLogger.Logger(this).Debug("{Package} {Id} not in cache; downloading", package.Name, package.Id);

                binPath = await packageCache
                    .DownloadPackage(package, targetDirectory, installationManagerConfig.Config.DownloadSizeIncrement,
                        cancellationToken)
                    .ConfigureAwait(false);
            }

            // The file is renamed to a fixed setup name, overwriting any copy an earlier attempt
            // left behind.
            if (package.IsLocalUpdateService())
            {
                var originalPath = binPath;
                binPath = binPath.SiblingPath("GalrarelUnitySetup.exe");
                File.Move(originalPath, binPath, true);
            }

            if (await softwareVerifier.VerifyFiles(package, binPath).ConfigureAwait(false))
            {
                return manifestWriter.MapTqPackage(package, bundleRoot, binPath, mgmtModulePath);
            }

            // Our file failed verification so there's nothing we can do. Just purge the cache, delete invalid paths, and throw.
            Remove(binPath);
            Remove(mgmtModulePath);
            packageCache.Remove(package);
            // TerminalException is one of the types the download policy retries, and the cache
            // entry was just removed, so a verification failure leads to one automatic fresh
            // download before the user is asked.
            throw new TerminalException(){ExitCode = ExitCode.FileVerifyFailure};
        }

        // csharpier-ignore-start

        /// <summary>
        /// Executes the retry <paramref name="innerLoop"/> until the user is satisfied.
        /// </summary>
        private async Task<SoftwarePackage> DoWithRetry(Func<Task<SoftwarePackage>> innerLoop,
            CancellationToken token)
        {
            // Each pass runs the policy, which makes up to two attempts. On a handled failure,
            // silent mode ends with a Failure exit code; otherwise confirming the dialog starts
            // another pass. Declining the dialog or cancelling the token ends the loop with
            // OperationCanceledException, which the caller treats as a user cancellation.
            while (!token.IsCancellationRequested)
            {
                try
                {
                    return await DownloadPolicy.ExecuteAsync(innerLoop).ConfigureAwait(true);
                }
                catch (Exception e) when (e is IOException or HttpRequestException or TerminalException)
                {
                    if (applicationSettings.SilentMode)
                    {
                        throw new TerminalException(){ExitCode = ExitCode.Failure};
                    }

                    // The first attempt's exception is preferred over e, which comes from the
                    // second attempt. If the first attempt threw HttpRequestException and the
                    // retry threw IOException, the message is chosen from the
                    // HttpRequestException.
                    var retryOptions = new ViewLaunchOptions { DataContext = RetryDialog(GetMessageForDownloadException(DownloadException ?? e))};
                    if (viewLauncher.ShowDialog<DialogView>(retryOptions) is true)
                    {
                        continue;
                    }

                    VmsLogger.Logger(this).Warning("User opted not to retry download");
                }
                break;
            }

            throw new OperationCanceledException();
        }

        // csharpier-ignore-end

        /// <summary>
        /// Writes out the <c>site-update-manifest.json</c> to the root of the bundle.
        /// </summary>
        private void WriteSiteUpdateManifest(IList<SoftwarePackage> included)
        {
            // The version is null when there is no product meta package, and it is passed to the
            // writer as is.
            var suVersion = applicationState.ProductMetaPackage?.DisplayVersion;

            manifestWriter.Write(applicationState.ProductMetaPackage, included, bundleRoot, suVersion);
        }

        private void CreateCustomBundleStructure()
        {
            // Throws InvalidOperationException when no download folder has been chosen; the folder
            // name comes from the product's display version.
            var rootPath = Path.GetFullPath(Path.Combine(
                    selectDirectoryForInstallationService.DownloadToFolder
                        ?? throw new InvalidOperationException("Download location is null"),
                    CustomBundleNameGenerator.Generate(applicationState.ProductMetaPackage?.DisplayVersion)
                    )
            );

            // If the generated path "X" and "X (2)" both exist, the bundle root becomes "X (3)".
            bundleRoot = GetUniqueBundleRootPath(rootPath);

            packagesPath = Path.GetFullPath(Path.Combine(bundleRoot, "Packages"));

            // Creating Packages also creates bundleRoot as its parent, so one call builds the
            // whole structure.
            Directory.CreateDirectory(packagesPath);
        }

        /// <summary>
        /// Removes the generated custom bundle
        /// </summary>
        private void RemoveCustomBundle()
        {
            // Deletes recursively, removing Packages and every file already downloaded or copied
            // into the bundle.
            if (Directory.Exists(bundleRoot))
            {
                Directory.Delete(bundleRoot, true);

                bundleRoot = string.Empty;
            }
        }

        /// <summary>
        /// Exceptions whose Source is the core runtime library are reported as write errors; all
        /// others are reported as a dropped connection.
        /// </summary>
        private static string GetMessageForDownloadException(Exception downloadException)
        {
            // Determine the appropriate message between a write error or a connection error
            if (downloadException.Source == "System.Private.CoreLib")
            {
                return Localization.Resources.IODownloadErrorMessage;
            }

            return Localization.Resources.ConnectionDropErrorText;
        }

        /// <summary>
        /// Asynchronously copies a file from the cache to a specific destination folder.
        /// </summary>
        /// <param name="getFromCacheFunc">A function to get the desired file from the cache or to download it.</param>
        /// <param name="destinationFolder">The destination directory for the file.</param>
        /// <param name="pte">If present, its <see cref="ProductToExecute.DownloadedSize"/> property is updated upwards based on copy progress.</param>
        /// <returns>The path to the file.</returns>
        private async Task<string> CopyFile(Func<Task<string>> getFromCacheFunc, string destinationFolder, ProductToExecute? pte = null)
        {
            Guard.Against.NullValidated(getFromCacheFunc);
            Guard.Against.NullValidated(destinationFolder);

            // The destination keeps the cached file's name, placed in the destination folder.
            var cachedFilePath = await getFromCacheFunc.Invoke().ConfigureAwait(false);
            var destinationPath = Path.GetFullPath(Path.Combine(destinationFolder, Path.GetFileName(cachedFilePath)));

            VmsLogger.Logger(this).Debug("Going to copy {Source} to {Dest}", cachedFilePath, destinationPath);
            using var input = File.OpenRead(cachedFilePath);
            using var output = File.OpenWrite(destinationPath);
            using var measuring = new MeasuringStream(output);
            if (pte is not null)
            {
                // CumulativeBytes is a running total, so DownloadedSize holds the bytes copied so
                // far rather than the size of the last chunk.
                measuring.BytesWritten += (_, e) => pte.DownloadedSize = e.CumulativeBytes;
            }
            // The configured download size increment is also the copy buffer size, so progress is
            // raised roughly once per increment.
            await input.CopyToAsync(measuring, installationManagerConfig.Config.DownloadSizeIncrement).ConfigureAwait(false);

            return destinationPath;
        }

        /// <summary>
        /// Get a unique bundle root path such that a new directory can be created with the resultant path as its root. A bit silly, but we will increment a suffix to logically differentiate it from the first.
        /// </summary>
        /// <param name="rootPath">The path to be tested for existence on the file system.</param>
        /// <returns>Either the input <paramref name="rootPath"/> or <paramref name="rootPath"/> with <c>(2)</c> appended. If still taken, the suffix is incremented until the path is free.</returns>
        private static string GetUniqueBundleRootPath(string rootPath)
        {
            // The suffix starts at 2 because the unsuffixed path counts as the first bundle.
            var i = 2;
            var testPath = rootPath;
            while (Directory.Exists(testPath))
            {
                testPath = $"{rootPath} ({i++})";
            }

            return testPath;
        }

        /// <summary>
        /// Null, empty or missing paths are ignored, so it can be called with a management module
        /// path that was never set.
        /// </summary>
        internal static void Remove(string? path)
        {
            if(!string.IsNullOrEmpty(path) && File.Exists(path))
                File.Delete(path);
        }
    }
}
