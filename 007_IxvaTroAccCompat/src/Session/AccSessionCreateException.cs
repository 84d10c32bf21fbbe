/*
 * Another distinct exception type with no added state; only its type sets it apart from other
 * exceptions.
 */
namespace IxvaTro.AccCompat.Session;

using System;

public class AccSessionCreateException : Exception
{
    public AccSessionCreateException()
    {
    }

    public AccSessionCreateException(string message) : base(message)
    {
    }

    public AccSessionCreateException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
