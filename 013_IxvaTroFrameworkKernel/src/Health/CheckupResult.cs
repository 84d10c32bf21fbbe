/*
 * Tells whether a checkup found failures and whether any stayed uncorrected.
 */
namespace IxvaTro.Framework.Kernel.Health;

public record CheckupResult(bool ProblemsWereDetected, bool ProblemsCurrentlyExist);
