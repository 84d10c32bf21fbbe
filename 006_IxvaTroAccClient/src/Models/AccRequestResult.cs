/*
 * Wraps a protobuf message parsed from a service reply together with the HTTP response it came
 * from, so callers can read the status and headers alongside the data.
 */
using System.Net.Http;

using Google.Protobuf;

namespace IxvaTro.AccClient.Models;

/// <summary>
/// Represents the result of an operation that queried the service.
/// This enables the caller to interact with the raw HTTP response content.
/// </summary>
public class AccRequestResult<T>
    where T : IMessage
{
    /// <summary>
    /// Data may be null, and the response is stored as it is passed in, with no null check.
    /// </summary>
    public AccRequestResult(T? data, HttpResponseMessage httpResponse)
    {
        this.Data = data;
        this.HttpResponse = httpResponse;
    }

    /// <summary>
    /// The parsed content from the HTTP response from the service.
    /// </summary>
    public T? Data
    {
        get;
        init;
    }

    /// <summary>
    /// The HTTP response received from the service.  This object contains access to the raw stream and content.
    /// </summary>
    /// <remarks>
    /// The content has been disposed!  This is because the request processing logic cannot guarantee completion
    /// of the request.
    /// </remarks>
    public HttpResponseMessage HttpResponse
    {
        get;
        init;
    }
}
