/*
 * Translates an exception into a Zalvivan error and HTTP status; the error is non-null on true.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common;

public interface IExceptionTranslator
{
    bool TryTranslate(Exception ex, [NotNullWhen(true)] out Error? zalvivanError, out HttpStatusCode statusCode);
}
