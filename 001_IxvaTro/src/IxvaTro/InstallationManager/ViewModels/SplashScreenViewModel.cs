/*
 * Drives the splash screen shown while the installer checks for and fetches its own update.
 * UpdateProgress picks the message. When the installer package still has to be downloaded, it also
 * shows the progress bar and subscribes to the package cache's size events. Each event sets a
 * 0–1000 progress value and re-estimates the remaining time. At most every 250 ms it also samples
 * the download speed. At 1000 the handler unsubscribes, hides the bar and switches to the updating
 * message.
 */
using System;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using InstallationManager.Interfaces;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.Common.DependencyInjection;
using Ardalis.GuardClauses;
using IxvaTro.Common.Extensions;
using System.Diagnostics.CodeAnalysis;

namespace IxvaTro.InstallationManager.ViewModels;

[Component(lifetime: ComponentLifetime.Singleton), SuppressMessage("Maintainability", "CA1508:Avoid dead conditional code", Justification = "CommunityToolkit.Mvvm code gen")]
public class SplashScreenViewModel : ObservableRecipient, ISplashScreenHelper
{
    public SplashScreenViewModel(IPackageCache packageCache)
    {
        this.packageCache = Guard.Against.Null(packageCache);
    }

    /// <summary>
    /// Progress runs from 0 to ProgressBarMaxValue, so dividing by 10 gives whole percents;
    /// MaxDataPoints sizes both sample ring buffers.
    /// </summary>
    private const int DividerToGetPercentsFromProgressValue = 10;
    private const int DownloadSpeedIntervalMilliseconds = 250;
    private const int ProgressBarMaxValue = 1000;
    private const int MaxDataPoints = 8;

    private readonly IPackageCache packageCache;

    private long downloadBytesPerSecond;
    private int downloadProgressEstimationPercent;
    private int downloadProgressEstimationValue;
    private int downloadSecondsRemaining;
    private DateTime lastSpeedUpdate;
    private string message = Resources.SplashScreenMessagePreparing;
    private bool showDownloadProgressBar;
    private int speedMeasurementCount;
    private DateTime startTime;
    private int timeMeasurementCount;
    private long totalBytesToDownload;
    private long totalDownloadedBytes;

    private readonly long[] speedDataPoints = new long[MaxDataPoints];
    private readonly int[] timeDataPoints = new int[MaxDataPoints];

    public long DownloadBytesPerSecond
    {
        get => downloadBytesPerSecond;
        set => SetProperty(ref downloadBytesPerSecond, value);
    }

    public int DownloadProgressEstimationPercent
    {
        get => downloadProgressEstimationPercent;
        set => SetProperty(ref downloadProgressEstimationPercent, value);
    }

    public int DownloadProgressEstimationValue
    {
        get => downloadProgressEstimationValue;
        set
        {
            // Integer division truncates: a value of 537 shows 53 percent.
            DownloadProgressEstimationPercent = value / DividerToGetPercentsFromProgressValue;
            SetProperty(ref downloadProgressEstimationValue, value);
        }
    }

    public int DownloadSecondsRemaining
    {
        get => downloadSecondsRemaining;
        set => SetProperty(ref downloadSecondsRemaining, value);
    }

    public string Message
    {
        get => message;
        set => SetProperty(ref message, value);
    }

    public bool ShowDownloadProgressBar
    {
        get => showDownloadProgressBar;
        set => SetProperty(ref showDownloadProgressBar, value);
    }

    public long TotalBytesToDownload
    {
        get => totalBytesToDownload;
        set => SetProperty(ref totalBytesToDownload, value);
    }

    public long TotalDownloadedBytes
    {
        get => totalDownloadedBytes;
        set => SetProperty(ref totalDownloadedBytes, value);
    }

    public void UpdateProgress(bool isCheckingForUpdate, SoftwarePackage? installerPackage)
    {
        if (isCheckingForUpdate)
        {
            Message = Resources.CheckingForInstallerUpdatesMessage;
            return;
        }
        // With no package, no positive size, or a package already cached, nothing is downloaded.
        // Only the message changes and no handler is attached.
        if(installerPackage is null || installerPackage.Size.GetValueOrDefault() <= 0 || packageCache.IsPackageInCache(installerPackage))
        {
            Message = Resources.UpdatingInstallerMessage;
            return;
        }
        Message = Resources.DownloadingUpdateMessage;
        ShowDownloadProgressBar = true;
        TotalBytesToDownload = installerPackage.Size!.Value;
        // startTime anchors the average rate used by the remaining-time estimate.
        startTime = DateTime.Now;
        packageCache.DownloadedSizeUpdateHandler += DownloadedSizeUpdated;
    }

    private void DownloadedSizeUpdated(object? sender, DownloadEventArgs? e)
    {
        if (e is { Size: > 0 })
        {
            // e.Size is treated as the bytes downloaded so far, and the ratio is capped at 1.0.
            // For example, 250,000,000 of 1,000,000,000 bytes gives 250, shown as 25 percent.
            DownloadProgressEstimationValue = (int)(ProgressBarMaxValue * Math.Min((double)e.Size.Value / TotalBytesToDownload, 1.0));
            UpdateRemainingDownloadTime(e.Size.Value);
            if(DownloadProgressEstimationValue == ProgressBarMaxValue)
            {
                // Reaching 1000 ends tracking: once the handler is detached, later events no
                // longer update the screen.
                packageCache.DownloadedSizeUpdateHandler -= DownloadedSizeUpdated;
                ShowDownloadProgressBar = false;
                Message = Resources.UpdatingInstallerMessage;
            }
            // lastSpeedUpdate starts at its default value, so the first event always passes this
            // check.
            if ((DateTime.Now - lastSpeedUpdate).TotalMilliseconds >= DownloadSpeedIntervalMilliseconds)
            {
                UpdateDownloadSpeed(e.Size.Value);
            }
        }
    }

    private void UpdateDownloadSpeed(double totalDownloaded)
    {
        var secs = (DateTime.Now - lastSpeedUpdate).TotalSeconds;
        // Each sample is the bytes gained since the previous sample divided by the elapsed
        // seconds; for example, 1,000,000 bytes in 0.5 s gives 2,000,000. Samples overwrite the
        // eight slots in a ring, and every fourth sample publishes the average of all eight slots.
        speedDataPoints[speedMeasurementCount++ % speedDataPoints.Length] = (long)Math.Floor((totalDownloaded - TotalDownloadedBytes) / secs);
        if (speedMeasurementCount % 4 == 0)
        {
            DownloadBytesPerSecond = (long)speedDataPoints.Average();
        }
        // Stores the new total so the next sample measures only the increment.
        TotalDownloadedBytes = (long)totalDownloaded;
        lastSpeedUpdate = DateTime.Now;
    }

    private void UpdateRemainingDownloadTime(double totalDownloaded)
    {
        double seconds = (DateTime.Now - startTime).TotalSeconds;
        // Remaining seconds use the average rate since startTime. For example, 40 MB after 20 s is
        // 2 MB/s, so 60 MB left of 100 MB gives 30.
        timeDataPoints[timeMeasurementCount++ % timeDataPoints.Length] = (int)Math.Round((TotalBytesToDownload - totalDownloaded) / (totalDownloaded / seconds));
        // Publishes the smallest of the eight slots; slots not yet written hold 0, so the result
        // stays 0 until eight estimates exist.
        DownloadSecondsRemaining = timeDataPoints.Min();
    }
}
