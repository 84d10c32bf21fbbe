/*
 * Reads the NO_ACC environment variable on each access, and only whether it is present matters.
 */
namespace IxvaTro.AccCompat.Configuration;

public static class AccConfig
{
    public static bool NoAcc => Environment.GetEnvironmentVariable("NO_ACC") is not null;
}
