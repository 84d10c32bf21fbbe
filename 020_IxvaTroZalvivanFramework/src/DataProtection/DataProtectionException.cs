/*
 * Exception type for data protection failures, offering the three standard Exception constructors.
 */
namespace IxvaTro.Zalvivan.Framework.DataProtection;

[Serializable]
public class DataProtectionException : Exception
{
    public DataProtectionException()
    {
    }

    public DataProtectionException(string message) : base(message)
    {
    }

    public DataProtectionException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
