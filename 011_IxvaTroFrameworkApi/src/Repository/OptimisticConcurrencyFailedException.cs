/*
 * Exception for optimistic concurrency failures. The class is sealed and offers the three usual
 * constructors: none, a message, or a message with an inner exception.
 */
namespace IxvaTro.Framework.Api.Repository;

public sealed class OptimisticConcurrencyFailedException : Exception
{
    public OptimisticConcurrencyFailedException(string message)
        : base(message)
    { }

    public OptimisticConcurrencyFailedException(string message, Exception innerException)
        : base(message, innerException)
    { }

    public OptimisticConcurrencyFailedException()
    { }
}
