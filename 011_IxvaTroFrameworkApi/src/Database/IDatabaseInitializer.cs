namespace IxvaTro.Framework.Api.Database;

/// <summary>
/// Initializers that do not override Order all share int.MaxValue, so their relative order is
/// unspecified.
/// </summary>
public interface IDatabaseInitializer
{
    /// <summary>
    ///     The order in which the initializer is run. Default order is <see cref="int.MaxValue" />.
    ///     Ties are resolved arbitrarily.
    /// </summary>
    public int Order => int.MaxValue;

    /// <summary>
    ///     Initializes the database at application startup.
    /// </summary>
    Task Init(CancellationToken cancellationToken);
}
