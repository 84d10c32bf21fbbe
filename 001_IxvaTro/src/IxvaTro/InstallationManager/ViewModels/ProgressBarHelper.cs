/*
 * Recomputes the download and install progress shown by an InstallationProgressViewModel from the
 * current stages of the products, on a 0–1000 scale. Static fields are shared across all calls.
 * They hold the start time, the time of the last speed sample, and two eight-slot ring buffers of
 * speed and remaining-time samples. Speed and remaining time are refreshed only while there is
 * something to download and some bytes have already been counted.
 */
using InstallationManager.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using IxvaTro.InstallationManager.Extensions;

namespace IxvaTro.InstallationManager.ViewModels
{
    internal static class ProgressBarHelper
    {
        public const int ProgressBarMaxValue = 1000;

        private const int MaxDataPoints = 8;
        /// <summary>
        /// Set when the type is first initialized, and remaining-time estimates use the average
        /// rate since then; LastSpeedUpdate starts at DateTime's default value.
        /// </summary>
        private static DateTime StartTime = DateTime.Now;
        private static DateTime LastSpeedUpdate;
        private static long[] SpeedDataPoints = new long[MaxDataPoints];
        private static int[] TimeDataPoints = new int[MaxDataPoints];
        private static int SpeedMeasurementCount;
        private static int TimeMeasurementCount;

        public static void CalculateDownloadAndInstall(
            List<ProductToExecute> productsToDownload,
            List<ProductToExecute> productsToInstall,
            InstallationProgressViewModel installViewModel)
        {
            if (installViewModel.TotalBytesToDownload != 0)
            {
                // Products already installing or installed count at their full download size. For
                // example, 300 MB counted of 1200 MB total gives 250 on the bar, and the ratio is
                // capped at 1.
                double totalDownloaded = productsToDownload.Sum(p =>
                    p.ActionStage is ProductToExecute.Stage.Installing or ProductToExecute.Stage.Installed
                        ? p.Product.DownloadSizeInBytes
                        : p.GetDownloadedSize());

                installViewModel.DownloadProgressEstimationValue = (int)(ProgressBarMaxValue * Math.Min(totalDownloaded / installViewModel.TotalBytesToDownload, 1));

                if (totalDownloaded > 0)
                {
                    UpdateDownloadSpeed(totalDownloaded, installViewModel);
                    UpdateRemainingDownloadTime(totalDownloaded, installViewModel);
                }
            }
            else
            {
                installViewModel.DownloadProgressEstimationValue = ProgressBarMaxValue;
            }

            installViewModel.DownloadingProduct = productsToDownload.Find(m => m.IsDownloading)?.Product;

            // The most recently changed product in the Installing stage is treated as the current
            // one.
            var currentProduct = productsToInstall.OrderByDescending(p => p.ActionStageLastModified)
                                                  .FirstOrDefault(x => x.ActionStage == ProductToExecute.Stage.Installing);

            installViewModel.ProcessedProduct = currentProduct?.Product;
            var processedProductIsNull = string.IsNullOrEmpty(installViewModel.ProcessedProduct?.ProductName);

            double progressFinished = 0;

            productsToInstall.Where(product => product.ActionStage == ProductToExecute.Stage.Installed).ToList().ForEach(product => progressFinished += product.TotalProgressValueOfPackage);

            // This is the upper bound of the current band: finished packages plus the current
            // package's share. Installed packages worth 200 and 300 with a current one worth 250
            // give a band of 500 to 750, and the value rises by one per call within it.
            var progressMax = progressFinished + (processedProductIsNull || currentProduct == null ? 0 : currentProduct.TotalProgressValueOfPackage);

            if (!processedProductIsNull)
            {
                installViewModel.ProgressEstimationValue = Math.Clamp(installViewModel.ProgressEstimationValue + 1, (int)Math.Floor(progressFinished), (int)Math.Ceiling(progressMax));
            }
            else if (!productsToInstall.Any(product => product.ActionStage != ProductToExecute.Stage.Installed))
            {
                installViewModel.ProgressEstimationValue = (int)Math.Floor(progressMax);
            }

            installViewModel.ProgressEstimationValue = Math.Min(installViewModel.ProgressEstimationValue, ProgressBarMaxValue);
        }

        private static void UpdateDownloadSpeed(double totalDownloaded, InstallationProgressViewModel installViewModel)
        {
            var elapsedSec = (DateTime.Now - LastSpeedUpdate).TotalSeconds;
            // Each sample is the bytes since the previous call divided by the seconds since the
            // last update, stored in slot count mod 8; every fourth sample, the mean of the filled
            // slots is published.
            SpeedDataPoints[SpeedMeasurementCount++ % MaxDataPoints] = (long)Math.Floor((totalDownloaded - installViewModel.TotalDownloadedBytes) / elapsedSec);
            if (SpeedMeasurementCount % 4 == 0)
            {
                installViewModel.DownloadBytesPerSecond = (long)SpeedDataPoints.Take(Math.Min(SpeedMeasurementCount, MaxDataPoints)).Average();
            }

            // Stored after the sample is taken, so the next call measures only newly downloaded
            // bytes.
            installViewModel.TotalDownloadedBytes = (long)totalDownloaded;
            LastSpeedUpdate = DateTime.Now;
        }

        private static void UpdateRemainingDownloadTime(double totalDownloaded, InstallationProgressViewModel installViewModel)
        {
            var elapsedSec = (DateTime.Now - StartTime).TotalSeconds;
            // Remaining bytes are divided by the average rate since StartTime: with 900 bytes left
            // after 300 downloaded in 60 s, the result is 900 / 5 = 180 s. The smallest of up to
            // eight such samples is shown.
            TimeDataPoints[TimeMeasurementCount++ % MaxDataPoints] = (int)Math.Round(((installViewModel.TotalBytesToDownload - totalDownloaded) / (totalDownloaded / elapsedSec)));
            installViewModel.DownloadSecondsRemaining = TimeDataPoints.Take(Math.Min(TimeMeasurementCount, MaxDataPoints)).Min();
        }
    }
}
