/*
 * Maps an AccServerConnectException to an error carrying its message with HTTP 503 Service
 * Unavailable, and declines any other exception with false, a null error and a default status.
 */
using IxvaTro.AccCompat.Session;
using IxvaTro.Common.DependencyInjection;
using System.Net;
using IxvaTro.Zalvivan.Common;
using Zalvivan.V1;

namespace IxvaTro.Framework.AccCompat.Session;

[Component]
public class AccServerConnectExceptionTranslator : IExceptionTranslator
{
  public bool TryTranslate(Exception ex, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out Error? zalvivanError, out HttpStatusCode statusCode)
  {
    if (ex is AccServerConnectException)
    {
      zalvivanError = new Error
      {
        Message = ex.Message
      };
      statusCode = HttpStatusCode.ServiceUnavailable;
      return true;
    }

    zalvivanError = null;
    statusCode = default;
    return false;
  }
}
