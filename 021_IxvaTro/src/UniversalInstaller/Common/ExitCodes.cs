/*
 * Process-wide exit code holder, starts at Success, writable from anywhere.
 */
namespace UniversalInstaller.Common;

public static class ExitCodes
{
    public static ExitCode ExitCode { get; set; } = ExitCode.Success;
}
