/*
 * Creates a disposable unit of work; out makes the provider covariant in T.
 */
namespace IxvaTro.Framework.Api.Repository;

public interface IUnitOfWorkProvider<out T> where T : IDisposable
{
    T BeginUnitOfWork();
}
