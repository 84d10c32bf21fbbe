namespace IxvaTro.Framework.Api.Database;

/// <summary>
///     Runs initialization code once. Typical usage is for a migration.
/// </summary>
public interface IRunOnce
{
    /// <summary>
    ///     An ID unique from all other <see cref="IRunOnce" /> to track whether we've run before.
    /// </summary>
    public string Id => GetType().Name;

    /// <summary>
    ///     The order in which the code is run. Default order is <see cref="int.MaxValue" />.
    /// </summary>
    public int Order => int.MaxValue;

    /// <summary>
    ///     Runs the code.
    /// </summary>
    Task Run(CancellationToken token);
}
