using System.Diagnostics.CodeAnalysis;
using System.Net;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Zalvivan.Common;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Framework.OptimisticConcurrency;

[Component]
public class OptimisticConcurrencyExceptionTranslator : IExceptionTranslator
{
    /// <summary>
    /// Only OptimisticConcurrencyFailedException is mapped, and because the check uses "is", its
    /// subclasses are mapped too.
    /// </summary>
    public bool TryTranslate(Exception ex, [NotNullWhen(true)] out Error? zalvivanError, out HttpStatusCode statusCode)
    {
        if (ex is OptimisticConcurrencyFailedException)
        {
            // Forbidden is the "most accurate" response to a conflicting PATCH and is
            // retryable. Don't add more information to the response body as it's up to the
            // client to refetch the resource and see if it still wants to make their change.
            // ie: >20.3 VCF Drift is broken between 20.3.0.0 and 20.4.2.2
            zalvivanError = new Error
            {
                CodeEnum = ZalvivanCode.DataConflict,
                Message = "Optimistic concurrency checks failed"
            };
            statusCode = HttpStatusCode.Forbidden;
            return true;
        }

        // Returning false leaves any other exception untranslated here; the out values are set
        // only because the language requires it.
        zalvivanError = null;
        statusCode = default;
        return false;
    }
}
