/*
 * After an action returns an ObjectResult, this filter walks the returned value to find every
 * Resource in it, including those inside collections and inside OData select/expand wrappers. For
 * each resource found, it asks request services for an IAccessibleOperationsProvider closed over
 * the resource's runtime type and lets that provider set the resource's accessible operations.
 * Resources whose type has no registered provider are left unchanged.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using Ardalis.GuardClauses;
using DotNext.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.OData.Query.Wrapper;
using IxvaTro.Zalvivan.Common.Query;
using Zalvivan.V1;

namespace IxvaTro.Membership.Service.Utilities;

public sealed class AccessibleOperationsAttribute : ActionFilterAttribute
{
	public override void OnActionExecuted(ActionExecutedContext context)
	{
		Guard.Against.Null(context);
		if (context.Result is ObjectResult result)
		{
			FindZalvivanResources(result.Value, r =>
			{
				SetAccessibleOperations(context.HttpContext.RequestServices, r);
			});
		}
	}

	public static void FindZalvivanResources(object o, Action<Resource> resourceAction)
	{
		Guard.Against.Null(resourceAction);
		if (o == null) return;

		// Enumerables are checked before Resource, so an object that is both is walked as a
		// collection and not handed to the action itself.
		if (o is IEnumerable e)
		{
			e.Cast<object>().ForEach(i => FindZalvivanResources(i, resourceAction));
		}
		else if (o is ISelectExpandWrapper r)
		{
			// The wrapper keeps the original entity in UntypedInstance, which the interface does
			// not expose, so it is read through the cached getter and then searched like any other
			// value.
			var instance = GetInstanceFromSelectExpandWrapper.Invoke(r, null);

			FindZalvivanResources(instance, resourceAction);
			// Expanded collection navigations show up in the wrapper's dictionary as sequences of
			// wrappers, and each one is searched for nested resources.
			r.ToDictionary().Values.OfType<IEnumerable<ISelectExpandWrapper>>().ForEach(v => FindZalvivanResources(v, resourceAction));
		}
		else if (o is Resource resource)
		{
			resourceAction(resource);
		}
	}

	private static void SetAccessibleOperations(IServiceProvider serviceProvider, Resource resource)
	{
		// The provider type comes from the runtime type, e.g. a resource of type Foo is looked up
		// as IAccessibleOperationsProvider<Foo>.
		var resourceProviderType = typeof(IAccessibleOperationsProvider<>).MakeGenericType(resource.GetType());
		// The cast to the non-generic interface lets the call be made without knowing the resource
		// type at compile time.
		if (serviceProvider.GetService(resourceProviderType) is IAccessibleOperationsProvider provider) provider.SetAccessibleOperations(resource);
	}

	/// <summary>
	/// Resolved once, when the class is first initialized; if the type or the property cannot be
	/// found, the chained calls fail at that point.
	/// </summary>
	private static readonly MethodInfo GetInstanceFromSelectExpandWrapper =
		typeof(ISelectExpandWrapper).Assembly
			.GetType("Microsoft.AspNetCore.OData.Query.Wrapper.SelectExpandWrapper")!
			.GetProperty("UntypedInstance", BindingFlags.Instance | BindingFlags.Public)!
			.GetGetMethod()!;
}
