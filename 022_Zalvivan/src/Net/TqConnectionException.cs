/*
 * Thrown by TqClient.ConnectAsync when the discovery request fails with an HttpRequestException.
 */
using System;
using System.Net.Http;

namespace Zalvivan.Net;

/// <summary>
/// Derives from TqNetworkException, so a catch of network errors also catches connection failures.
/// </summary>
public class TqConnectionException : TqNetworkException
{
    public TqConnectionException() : this(null)
    {
    }

    public TqConnectionException(string message) : this(message, null)
    {
    }

    public TqConnectionException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
