/*
 * Derives directly from TqException. Each constructor chains to the message-and-inner form, and
 * missing values are left null.
 */
using System;

namespace Zalvivan.Net;

public class TqSerializationException : TqException
{
    public TqSerializationException() : this(null)
    {
    }

    public TqSerializationException(string message) : this(message, null)
    {
    }

    public TqSerializationException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
