namespace Zalvivan.Net;

/// <summary>
/// A model that checks its own field values (lengths, ranges, required fields) and throws
/// <see cref="TqSerializationException"/> when one is out of range.
/// </summary>
public interface ISelfValidating
{
    void Validate();
}
