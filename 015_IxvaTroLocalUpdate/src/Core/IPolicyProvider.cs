/*
 * Supplies the reboot policy and the minimum uptime required before an automatic reboot.
 */
using System;
using System.Threading.Tasks;
using IxvaTro.LocalUpdate.Core.Primitives;

namespace IxvaTro.LocalUpdate.Core;

public interface IPolicyProvider
{
    Task<RebootPolicy> GetRebootPolicy();
    Task<TimeSpan> GetMinimumUptimeBeforeAutoReboot();
}
