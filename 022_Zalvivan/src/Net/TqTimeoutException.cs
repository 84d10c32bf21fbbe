/*
 * Thrown by TqClient.ConnectAsync when the discovery request fails with a TimeoutException, and is
 * catchable as a TqNetworkException.
 */
using System;
using System.Net.Http;

namespace Zalvivan.Net;

public class TqTimeoutException : TqNetworkException
{
    public TqTimeoutException() : this(null)
    {
    }

    public TqTimeoutException(string message) : this(message, null)
    {
    }

    public TqTimeoutException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
