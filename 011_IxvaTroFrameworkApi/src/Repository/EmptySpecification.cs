/*
 * Defines a specification that adds no criteria, so it applies no filtering.
 */
using Ardalis.Specification;
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository;

public class EmptySpecification<T> : Specification<T> where T : EntityBase
{
    public EmptySpecification()
    {
    }
}
