/*
 * Signals that a named link (rel) is not available, and carries that rel alongside the message.
 */
namespace Zalvivan.Net;

public class TqLinkUnavailableException : TqException
{
    public TqLinkUnavailableException(string rel) : this(rel, null)
    {
    }

    public TqLinkUnavailableException(string rel, string message) : this(rel, message, null)
    {
    }

    public TqLinkUnavailableException(string rel, string message, System.Exception innerException) : base(message ?? "Link Unavailable", innerException)
    {
        // A null rel is stored as empty and a null message becomes "Link Unavailable", so Message
        // gives "Rel=; Message=Link Unavailable;".
        Rel = rel ?? string.Empty;
    }

    public string Rel { get; }

    public override string Message => $"Rel={Rel}; Message={base.Message};";
}
