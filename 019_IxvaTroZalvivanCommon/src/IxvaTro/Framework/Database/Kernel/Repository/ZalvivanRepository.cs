/*
 * Reads entities of type T from an EF Core DbContext by running an Ardalis specification through
 * the injected evaluator against the entity set, then letting OData query options shape the
 * result. GetQuery hands back the shaped query unexecuted. ListAsync and FirstOrDefaultAsync pass
 * the specified query through ApplySpecification and then AutoMapper's OData GetAsync, which
 * applies the options and materializes the rows. The context, evaluator and mapper are required at
 * construction and shared by every call.
 */
using System.Collections;
using System.Linq;
using AutoMapper;
using AutoMapper.AspNet.OData;
using Ardalis.GuardClauses;
using Ardalis.Specification;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.EntityFrameworkCore;
using IxvaTro.Framework.Api.Repository;
using Zalvivan.V1;

namespace IxvaTro.Framework.Database.Kernel.Repository;

public class ZalvivanRepository<T> : IReadOnlyRepository<T> where T : Resource
{
	public ZalvivanRepository(DbContext context, ISpecificationEvaluator specificationEvaluator, IMapper mapper)
	{
		this.context = Guard.Against.Null(context);
		this.specificationEvaluator = Guard.Against.Null(specificationEvaluator);
		this.mapper = Guard.Against.Null(mapper);
	}

	/// <summary>
	/// ApplyTo returns an untyped IQueryable, because $select or $expand can replace T with wrapper
	/// objects in the result.
	/// </summary>
	public IQueryable GetQuery(ODataQueryOptions<T> options, Specification<T> specification, CancellationToken token = default)
	{
		Guard.Against.Null(options);
		var result = specificationEvaluator.GetQuery(context.Set<T>().AsQueryable(), specification);
		return options.ApplyTo(result);
	}

	/// <summary>
	/// The specification here projects T to TResult, so the options are typed on the projected
	/// shape and applied after the projection.
	/// </summary>
	public IQueryable GetQuery<TResult>(ODataQueryOptions<TResult> options, Specification<T, TResult> specification, CancellationToken token)
	{
		Guard.Against.Null(options);
		var result = specificationEvaluator.GetQuery(context.Set<T>().AsQueryable(), specification);
		return options.ApplyTo(result);
	}

	public async Task<ICollection<T>> ListAsync(ISpecification<T> specification, ODataQueryOptions<T> options, CancellationToken token = default)
	{
		Guard.Against.Null(specification);
		var data = await ApplySpecification(specification).GetAsync(mapper, options).ConfigureAwait(false);
		// A post-processing action runs in memory on the already materialized rows, and its output
		// is copied into a new list.
		var list = specification.PostProcessingAction != null
			? specification.PostProcessingAction(data).ToList()
			: (ICollection<T>)data;
		return list;
	}

	public async Task<T> FirstOrDefaultAsync(ISpecification<T> specification, ODataQueryOptions<T> options, CancellationToken token = default)
	{
		Guard.Against.Null(specification);
		var data = await ApplySpecification(specification).GetAsync(mapper, options).ConfigureAwait(false);
		// The whole options-driven query is materialized first, and the first item is then taken
		// in memory; the result is null when nothing matches.
		return data.FirstOrDefault();
	}

	/// <summary>
	/// When evaluateCriteriaOnly is true, the evaluator applies only the specification's criteria,
	/// leaving out parts such as paging and ordering.
	/// </summary>
	protected IQueryable<T> ApplySpecification(ISpecification<T> specification, bool evaluateCriteriaOnly = false)
	{
		return specificationEvaluator.GetQuery(context.Set<T>().AsQueryable(), specification, evaluateCriteriaOnly);
	}

	private DbContext context;
	private ISpecificationEvaluator specificationEvaluator;
	private IMapper mapper;
}
