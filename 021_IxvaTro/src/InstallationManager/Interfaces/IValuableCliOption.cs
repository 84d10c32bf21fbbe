/*
 * Exposes a command-line option's value; covariant, so it reads as any base type.
 */
namespace InstallationManager.Interfaces;

public interface IValuableCliOption<out T>
{
    T Value { get; }
}
