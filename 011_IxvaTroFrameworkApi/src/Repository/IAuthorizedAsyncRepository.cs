using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ardalis.Specification;
using IxvaTro.Framework.Api.Authorization;
using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Framework.Api.Repository;

/// <summary>
/// Repository whose queries are limited to entities the signed-in principal may see. SetPolicies
/// and SetPrivileges set the filter; the where-constraint ensures every entity carries the
/// IEntityWithAuth data that filter needs.
/// </summary>
public interface IAuthorizedAsyncRepository<T> : IRepositoryBase<T>
    where T : EntityBase, IEntityWithAuth
{
    /// <summary>
    /// Restricts the <see cref="IQueryable{T}"/> to entities for which the principal
    /// has been granted at least one of the provided policies or at least one of the privileges
    /// to grant their policies.
    /// </summary>
    /// <param name="policyIds">Either the object ID or UUID of each policy</param>
    void SetPolicies(IEnumerable<string> policyIds);

    /// <summary>
    /// Restricts the <see cref="IQueryable{T}"/> to entities for which the principal
    /// has been granted at least one of the provided privileges or grantable privileges.
    /// </summary>
    /// <param name="privileges">
    /// The logical or of all privileges. The bit index should correspond to the
    /// <see cref="PrivilegeType"/> value. If no value is provided, this assumes the entire flags
    /// set is being requested. If a mask is being provided that is not the full mask for the object, 
    /// then the repository assumes it will be applied on the client
    /// to avoid a subsequential client call.
    /// </param>
    void SetPrivileges(BitArray privileges = null);
    
    /// <summary>
    /// Runs the optional specification within whatever restriction SetPolicies or SetPrivileges has
    /// set, so call those first for the filter to apply.
    /// </summary>
    IQueryable<T> Query(ISpecification<T> spec = null);

}
