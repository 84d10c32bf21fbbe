using Ardalis.Specification;

namespace IxvaTro.Framework.Api.Repository.Extensions;

/// <summary>
/// Marks a specification that selects at most one entity (see SingletonSpecification.TakeOne).
/// </summary>
public interface ISingletonSpecification<T> : ISpecification<T>
{
}
