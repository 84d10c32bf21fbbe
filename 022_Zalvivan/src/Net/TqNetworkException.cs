/*
 * Common base for connection and timeout failures, so callers can catch both of them together.
 */
using System;

namespace Zalvivan.Net;

public class TqNetworkException : TqException
{
    public TqNetworkException() : this(null)
    {
    }

    public TqNetworkException(string message) : this(message, null)
    {
    }

    public TqNetworkException(string message, Exception innerException = null) : base(message, innerException)
    {
    }
}
