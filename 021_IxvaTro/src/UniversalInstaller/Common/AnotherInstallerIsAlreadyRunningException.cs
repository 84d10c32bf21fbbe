/*
 * Exception for when another installer instance is already running; its ExitCode defaults to
 * AnotherSoftwareManagerIsAlreadyRunning (183) and an object initializer can replace it.
 */
namespace UniversalInstaller.Common;

public class AnotherInstallerIsAlreadyRunningException : Exception
{
    public ExitCode ExitCode { get; init; } = ExitCode.AnotherSoftwareManagerIsAlreadyRunning;

    public AnotherInstallerIsAlreadyRunningException()
    {
    }

    public AnotherInstallerIsAlreadyRunningException(string errorMessage) : base(errorMessage)
    {
    }

    public AnotherInstallerIsAlreadyRunningException(string message, Exception innerException) : base(message,
        innerException)
    {
    }
}
