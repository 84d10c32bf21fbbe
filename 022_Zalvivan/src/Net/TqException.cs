/*
 * Base of the library's exception types, so one catch of TqException covers all of its subclasses.
 */
using System;

namespace Zalvivan.Net;

public class TqException : Exception
{
    public TqException()
    {
    }

    public TqException(string message) : base(message, null)
    {
    }

    public TqException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
