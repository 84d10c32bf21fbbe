/*
 * Keeps the certificate store's security settings in step with the cluster security settings. The
 * constructor applies the monitor's current settings at once, and later monitor change events
 * apply them again. Init subscribes to the "ClusterSecuritySettingsChanged" pub-sub notification
 * and starts a background fetch from the cluster provider that retries until it succeeds. Both
 * routes write settings to the config store only when they differ from the monitor's current
 * value.
 */
using System;
using System.Threading.Tasks;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Common.Extensions;
using Ardalis.GuardClauses;
using IxvaTro.Framework.Api.Cluster;
using System.Threading;
using IxvaTro.Common.Logging;
using Polly.Retry;
using Polly;
using IxvaTro.Framework.Api.Cluster.Crypto;

namespace IxvaTro.Framework.Kernel.Crypto
{
    /// <summary>
    /// This component initializes the security settings on startup and subscribes to the
    /// cluster security settings changed notification in order
    /// to update the security settings when changed in the cluster.
    /// </summary>
    [Component]
    public partial class SecuritySettingsMediator : IApplicationInitializer, IDisposable
    {
        /// <summary>
        /// Provider and pub-sub are optional, so Init and the fetch skip them when they are null;
        /// the other three dependencies are required.
        /// </summary>
        public SecuritySettingsMediator(
            CertificateStore certificateStore, 
            IConfigurationMonitor<ClusterSecuritySettings> clusterSecuritySettingsMonitor,
            IConfigStore configStore,
            IClusterSecuritySettingsProvider clusterSecuritySettingsProvider = null,
            IPubSub pubSub = null)
        {
            this.certificateStore = Guard.Against.Null(certificateStore, nameof(certificateStore));
            this.clusterSecuritySettingsMonitor = Guard.Against.Null(clusterSecuritySettingsMonitor, nameof(clusterSecuritySettingsMonitor));
            this.configStore = Guard.Against.Null(configStore, nameof(configStore));

            this.clusterSecuritySettingsProvider = clusterSecuritySettingsProvider;
            this.pubSub = pubSub;

            clusterSecuritySettingsMonitor.ConfigChanged += ClusterSecuritySettingsMonitor_ConfigChanged;

            // Applies the current settings during construction, so the certificate store is set
            // before Init runs.
            SyncSettingsWithCertificateStore();
        }

        /// <summary>
        /// Each monitor change is logged and applied through the same validity check as at startup.
        /// </summary>
        private void ClusterSecuritySettingsMonitor_ConfigChanged(object sender, ConfigChangedEventArgs<ClusterSecuritySettings> e)
        {
            this.Logger().Information("Cluster security settings updated: {0}", e.Config);

            SyncSettingsWithCertificateStore();
        }

        public Task Init(CancellationToken cancellationToken)
        {
            // The subscription stays null without pub-sub; Dispose tolerates that through its
            // null-conditional call.
            subscription = pubSub?.SubscribeEventually<ClusterSecuritySettings>("ClusterSecuritySettingsChanged", OnSecuritySettingsChangedNotification);

            // The fetch is started without being awaited, so Init completes at once while the
            // retry loop runs in the background.
            SyncInitialSecuritySettingsWithRetryAsync(cancellationToken).RunAsync();

            return Task.CompletedTask;
        }

        private async Task SyncInitialSecuritySettingsWithRetryAsync(CancellationToken cancellationToken)
        {
            // The policy retries only on exceptions, so a false result ends the loop at once and
            // is logged as "could not be".
            var isUpdated = await StartupPolicy.ExecuteAsync(GetUpdatedSecuritySettings, cancellationToken)
                .ConfigureAwait(false);

            this.Logger().Debug("Security settings {Status} initialized.", isUpdated ? "successfully" : "could not be");
        }

        /// <summary>
        /// Sets the wait between retries, for example 5 seconds between a failed attempt and the
        /// next.
        /// </summary>
        public static TimeSpan PollInterval = TimeSpan.FromSeconds(5);
        /// <summary>
        /// Any exception except ObjectDisposedException is logged and retried with no attempt
        /// limit; ObjectDisposedException ends the loop.
        /// </summary>
        public static AsyncRetryPolicy<bool> StartupPolicy =
            Policy<bool>.Handle<Exception>(e => e is not ObjectDisposedException)
                .WaitAndRetryForeverAsync(_ => PollInterval, (e, _) =>
                {
                    typeof(SecuritySettingsMediator).Logger().Debug(e.Exception, "Security setting sync failed - retrying!");
                });

        private void OnSecuritySettingsChangedNotification(ClusterSecuritySettings newSettings)
        {
            // The write happens only when the notified settings differ from the monitor's current
            // settings.
            if (newSettings != clusterSecuritySettingsMonitor.Config)
            {
                configStore.WriteConfig(newSettings, true);
            }
        }

        /// <summary>
        /// Returns false only when a provider exists but returns null. Without a provider it
        /// returns true and leaves the defaults in place.
        /// </summary>
        private async Task<bool> GetUpdatedSecuritySettings(CancellationToken cancellationToken)
        {
            if (clusterSecuritySettingsProvider != null)
            {
                var clusterSecuritySettings = await clusterSecuritySettingsProvider.GetClusterSecuritySettings().ConfigureAwait(false);
                if (clusterSecuritySettings == null)
                    return false;

                if (clusterSecuritySettings != clusterSecuritySettingsMonitor.Config)
                {
                    configStore.WriteConfig(clusterSecuritySettings, true);
                }
            }
            else
            {
                this.Logger().Debug("No cluster security settings provider available. Using default settings."); 
            }

            return true;
        }

        private void SyncSettingsWithCertificateStore()
        {
            // Settings are applied only if default CA verification stays allowed or a custom
            // certificate exists. If that setting is false and no custom certificate exists, the
            // previous settings remain and a warning is logged.
            if (clusterSecuritySettingsMonitor.Config.AllowDefaultCaVerification || certificateStore.HasCustomCertificate)
            {
                certificateStore.SecuritySettings = clusterSecuritySettingsMonitor.Config;
            }
            else
            {
                this.Logger().Warning("Ignoring invalid configuration: {DefaultCA} setting was disabled without a custom certificate in place.", nameof(ClusterSecuritySettings.AllowDefaultCaVerification));
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // The subscription's asynchronous disposal is started without being awaited.
                    subscription?.DisposeAsync().AsTask().RunAsync();
                }

                // Setting the flag makes any later call do nothing.
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
