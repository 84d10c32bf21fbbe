/*
 * Declares a distinct exception type that adds no state, so callers can catch it separately by
 * type.
 */
namespace IxvaTro.AccCompat.Session;

using System;

public class AccServerConnectException : Exception
{
    public AccServerConnectException()
    {
    }

    public AccServerConnectException(string message) : base(message)
    {
    }

    public AccServerConnectException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
