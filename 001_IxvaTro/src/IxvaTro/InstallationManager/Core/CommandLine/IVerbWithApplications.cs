using System.Collections.Generic;
using IxvaTro.InstallationManager.Enums;

namespace IxvaTro.InstallationManager.Core.CommandLine
{
    /// <summary>
    /// CommandLine options that have flows that may apply to specific applications or all of them.
    /// </summary>
    public interface IVerbWithApplications
    {
        /// <summary>
        /// Lists the target applications; the All value is meant only as a default.
        /// </summary>
        IEnumerable<ApplicationNames> Applications { get; }
    }
}
