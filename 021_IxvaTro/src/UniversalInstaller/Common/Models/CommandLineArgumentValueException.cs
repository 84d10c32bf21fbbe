/*
 * Exception for a command-line argument with an invalid value; marked serializable and offering
 * the three usual exception constructors.
 */
namespace UniversalInstaller.Common.Models;

[Serializable]
public class CommandLineArgumentValueException : Exception
{
    public CommandLineArgumentValueException() { }
    public CommandLineArgumentValueException(string message) : base(message) { }
    public CommandLineArgumentValueException(string message, Exception innerException) : base(message, innerException) { }
}
