/*
 * Integer order keys for middleware stages, rising from int.MinValue for the exception handler
 * through routing at zero to int.MaxValue for endpoints.
 */
using Ardalis.SmartEnum;

namespace IxvaTro.Common.Constants;
public static class MiddlewareOrdering
{
    public const int ExceptionHandler = int.MinValue;
    public const int BeforeRouting = -100;
    /// <summary>
    /// Private, so only the named values on either side of it are usable elsewhere.
    /// </summary>
    private const int RoutingMiddleware = 0;
    public const int AfterRouting = 100;

    public const int Authentication = 200;

    public const int AfterAuthentication = 300;

    public const int EndpointMiddleware  = int.MaxValue;
}
