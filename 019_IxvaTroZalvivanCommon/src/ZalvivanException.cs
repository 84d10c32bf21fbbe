/*
 * An exception type that carries an HTTP status and a Zalvivan error code alongside the message.
 * The status and code default to 500 and ServerError, can be set through init or the status
 * constructor, and are folded into Message.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common;

/// <summary>
/// Exception in server providing error code
/// </summary>
public class ZalvivanException : Exception
{
	/// <summary>
	/// The other constructors leave this at 500; it can still be overridden with an object
	/// initializer.
	/// </summary>
	public HttpStatusCode StatusCode { get; init; } = HttpStatusCode.InternalServerError;
	public ZalvivanCode ErrorCode { get; init; } = ZalvivanCode.ServerError;

	public ZalvivanException()
	{
	}

	public ZalvivanException(string message)
		: base(message)
	{
	}

	[SuppressMessage("Minor Code Smell", "S1699:Constructors should only call the constructor of their base type", Justification = "Replacement for statuscode")]
	public ZalvivanException(HttpStatusCode statusCode, string message)
		: base(message)
	{
		StatusCode = statusCode;
	}

	public ZalvivanException(string message, Exception innerException)
		: base(message, innerException)
	{
	}

	/// <summary>
	/// Field is init-only and is not included in Message.
	/// </summary>
	public string Field { get; init; }

	/// <summary>
	/// For new ZalvivanException(HttpStatusCode.NotFound, "x"), the text begins
	/// "StatusCode=NotFound", then gives the error code, and ends with "Message=x".
	/// </summary>
	public override string Message => $"StatusCode={StatusCode}, ErrorCode={ErrorCode}, Message={base.Message}";
}
