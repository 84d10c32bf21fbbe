/*
 * Failure reasons as bit flags, so several can combine; None is zero.
 */
namespace IxvaTro.Common.Enums;

[Flags]
public enum FailureReasonCodes
{
    None = 0,
    NvidiaDriverFailed = 1<<0
}
