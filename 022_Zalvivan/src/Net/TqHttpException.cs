using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using Zalvivan.V1;

namespace Zalvivan.Net;

/// <summary>
/// Carries the HTTP status, the response headers, and, when it was parsed, the server's Error.
/// </summary>
public class TqHttpException : TqException
{
    /// <summary>
    /// Copied from Error.CodeEnum at construction and stays null when no Error is given.
    /// </summary>
    private readonly ZalvivanCode? zalvivanCode;

    public TqHttpException()
    {
    }

    public TqHttpException(string message) : base(message)
    {
    }

    public TqHttpException(string message, Exception innerException) : base(message, innerException)
    {
    }

    /// <summary>
    /// The server error's text becomes the base message, so a null tqError leaves the base message
    /// null.
    /// </summary>
    public TqHttpException(HttpResponseMessage httpResponseMessage, Error tqError = null, Exception innerException = null) : base(tqError?.Message, innerException)
    {
        HttpCode = httpResponseMessage.StatusCode;
        HttpHeaders = httpResponseMessage.Headers;
        Error = tqError;
        zalvivanCode = Error?.CodeEnum;
    }

    /// <summary>
    /// Used when the body is kept as raw content instead of a parsed Error, so Error and
    /// ZalvivanCode stay null.
    /// </summary>
    public TqHttpException(HttpResponseMessage httpResponseMessage, HttpContent httpContent, string message = null, Exception innerException = null) : base(message, innerException)
    {
        HttpCode = httpResponseMessage.StatusCode;
        HttpHeaders = httpResponseMessage.Headers;
        HttpContent = httpContent;
        Error = null;
        zalvivanCode = null;
    }

    /// <summary>
    /// Settable, so a caller such as ConnectAsync can set Unauthorized on an exception built from a
    /// message only.
    /// </summary>
    public HttpStatusCode HttpCode { get; set; }
    public HttpResponseHeaders HttpHeaders { get; }
    public HttpContent HttpContent { get; }
    public Error Error { get; }
    public ZalvivanCode? ZalvivanCode => zalvivanCode;
    /// <summary>
    /// Combines every field, for example "HttpCode=NotFound; ZalvivanCode=; Message=...;
    /// ZalvivanError=", where absent parts are left empty.
    /// </summary>
    public override string Message => $"HttpCode={HttpCode}; ZalvivanCode={ZalvivanCode}; Message={base.Message}; ZalvivanError={Error}";
}
