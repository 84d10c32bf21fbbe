/*
 * Decides what happens to software updates whose reboot is still pending, both when the service
 * starts and after installs. Initialize reads a minimum uptime from the policy provider and starts
 * a timer that later holds back automatic reboots, so it must run before either Apply method. At
 * startup, each reboot-pending update is settled as Done or Failed by comparing its current and
 * target state. The handler then polls the OS reboot flag until the flag clears or the timer runs
 * out, and passes the updates to ApplyRebootPolicies if the flag is still set. ApplyRebootPolicies
 * marks the updates RebootRequired, saves them, and may trigger the reboot.
 */
using Ardalis.GuardClauses;
using DotNext.Threading;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.Collections;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.LocalUpdate.Service.EdgeOs;
using IxvaTro.LocalUpdate.Service.InstallationExecutor.Custom;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Specifications;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Timeout = DotNext.Threading.Timeout;

namespace IxvaTro.LocalUpdate.Service.InstallationExecutor
{
    [Component]
    public class RebootPolicyHandler : IRebootPolicyHandler
    {
        private readonly IPolicyProvider policyProvider;
        private readonly IReboot rebootHandler;
        private readonly IAsyncRepository<SoftwareUpdate> softwareUpdates;
        /// <summary>
        /// Only Initialize sets this timer, using the configured minimum uptime; until it expires,
        /// startup keeps polling and automatic reboots are held back.
        /// </summary>
        private Timeout rebootTimeout;

        public RebootPolicyHandler(IPolicyProvider policyProvider, IReboot rebootHandler, IAsyncRepository<SoftwareUpdate> softwareUpdates)
        {
            this.policyProvider = Ardalis.GuardClauses.Guard.Against.Null(policyProvider, nameof(policyProvider));
            this.rebootHandler = Ardalis.GuardClauses.Guard.Against.Null(rebootHandler, nameof(rebootHandler));
            this.softwareUpdates = Ardalis.GuardClauses.Guard.Against.Null(softwareUpdates, nameof(softwareUpdates));
        }

        [Activate]
        public async Task Initialize()
        {
            var period = await policyProvider.GetMinimumUptimeBeforeAutoReboot().ConfigureAwait(false);
            this.rebootTimeout = new Timeout(period);
        }

        public async Task<bool> ApplyStartupPolicies(CancellationToken token)
        {
            var rebootPending = await this.softwareUpdates.ListAsync(SoftwareUpdateSpecification.RebootPending(), token).ConfigureAwait(false);

            if (rebootPending.Count > 0)
            {
                this.Logger().Information("Handling {Count} reboot required updates", rebootPending.Count);

                foreach (var pendingUpdate in rebootPending)
                {
                    // An update whose current state already equals its target counts as completed
                    // across the reboot, and any mismatch is recorded as Failed; these are the
                    // only two combinations ValidateExpectedStateGoingIntoRebootRequired accepts
                    // later.
                    pendingUpdate.Status = pendingUpdate.TargetState == pendingUpdate.CurrentState ? SoftwareUpdateOperationStatus.Done : SoftwareUpdateOperationStatus.Failed;

                    await this.softwareUpdates.UpdateAsync(pendingUpdate, token).ConfigureAwait(false);
                }

                var isRebootRequired = this.rebootHandler.IsRebootRequired();
                // Each wait is at most five seconds and never runs past the timer: with 12 seconds
                // left the waits are 5, 5 and then 2 seconds, after which TryGetRemainingTime
                // fails and the loop ends.
                while (isRebootRequired && this.rebootTimeout.TryGetRemainingTime(out var remaining))
                {
                    this.Logger().Information("'reboot required' flags are still set, waiting for up to {Remaining} for the OS to process post-reboot actions", remaining);
                    await Task.Delay(Comparisons.LesserOf(remaining, TimeSpan.FromSeconds(5)), token).ConfigureAwait(false);
                    isRebootRequired = this.rebootHandler.IsRebootRequired();
                }

                if (isRebootRequired)
                {
                    // Startup returns true only when the reboot flag stayed set for the whole wait
                    // and ApplyRebootPolicies then reports a reboot.
                    return await ApplyRebootPolicies(rebootPending).ConfigureAwait(false);
                }
            }

            return false;
        }

        public async Task<bool> ApplyRebootPolicies(System.Collections.Generic.IEnumerable<SoftwareUpdate> affectedUpdates)
        {
            Ardalis.GuardClauses.Guard.Against.Null(affectedUpdates, nameof(affectedUpdates));

            var rebootPolicy = await policyProvider.GetRebootPolicy().ConfigureAwait(false);

            if (rebootPolicy == RebootPolicy.IgnoranceIsBliss)
            {
                this.Logger().Information("Ignoring the possibility of reboots due to configuration");
                return false;
            }

            // The list is built once so that the Any check and the loop below go over the same
            // items.
            affectedUpdates = affectedUpdates.ToList();

            var rebootPending = await this.softwareUpdates.ListAsync(SoftwareUpdateSpecification.RebootPending()).ConfigureAwait(false);

            // Updates are marked only when there are updates to mark and a reboot is indicated,
            // either by a stored pending update or by the OS flag.
            if (affectedUpdates.Any() && (rebootPending.Any() || this.rebootHandler.IsRebootRequired()))
            {
                this.Logger().Warning("Reboot is required!");

                foreach (var update in affectedUpdates)
                {
                    if (!ValidateExpectedStateGoingIntoRebootRequired(update))
                    {
                        // When this throws, updates earlier in the list have already been saved as
                        // RebootRequired.
                        throw new InvalidOperationException("Unexpected states");
                    }

                    update.Status = SoftwareUpdateOperationStatus.RebootRequired;
                    await this.softwareUpdates.UpdateAsync(update).ConfigureAwait(false);
                }

                // A non-automatic policy or an unexpired uptime timer skips the reboot, but the
                // method still returns true.
                if (rebootPolicy == RebootPolicy.Automatic && this.rebootTimeout.IsExpired)
                {
                    this.Logger().Warning("Performing automatic reboot");
                    await this.rebootHandler.PerformReboot().ConfigureAwait(false);
                }

                return true;
            }

            return false;
        }

        private static bool ValidateExpectedStateGoingIntoRebootRequired(SoftwareUpdate pendingUpdate)
        {
            // By the time we get to RebootPending, we are expecting
            // the package to either be Done or Failed.
            return pendingUpdate.CurrentState == pendingUpdate.TargetState && pendingUpdate.Status == SoftwareUpdateOperationStatus.Done
                || pendingUpdate.CurrentState != pendingUpdate.TargetState && pendingUpdate.Status == SoftwareUpdateOperationStatus.Failed;
        }
    }
}
