/*
 * Two class-level attributes, repeatable on one class, each describe a route as a ProxyRoute
 * together with the operations granted on it. TqLocalServerRouteAttribute is also an action
 * filter: before the action runs, it compares a route value with this server's ID and answers 404
 * on a mismatch unless Validate is false. Its ToProxyRoute puts a device ID into the path
 * template. TqStaticRouteAttribute builds its ProxyRoute from a fixed path and resource type and
 * does no request checks.
 */
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Services;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.ServiceRegistry;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public sealed class TqLocalServerRouteAttribute : ActionFilterAttribute
{
	/// <summary>
	/// templateParameter must include its enclosing braces and be at least two characters long,
	/// because the braces are stripped to get the route key and the whole token is replaced in
	/// PathTemplate.
	/// </summary>
	public TqLocalServerRouteAttribute(string pathTemplate, string member, string templateParameter = "{key}")
	{
		PathTemplate = pathTemplate;
		Member = member;
		TemplateParameter = templateParameter;
	}

	public string PathTemplate { get; }

	public string Member { get; }

	public string TemplateParameter { get; }

	/// <summary>
	/// Extra operation names granted on Member, in addition to GET and the optional Add.
	/// </summary>
	public string[] Actions { init; get; }

	public bool Create { set; get; }
	public bool Validate { set; get; } = true;

	public override void OnActionExecuting(ActionExecutingContext context)
	{
		Guard.Against.Null(context);
		var serverId = context.HttpContext.RequestServices.GetRequiredService<IServerInfoService>().ServerId.ToString();

		// For "{key}", the route key is "key". A missing or non-string route value becomes null
		// and counts as a mismatch, and the comparison ignores case.
		if (!Validate || serverId.Equals(context.RouteData.Values[TemplateParameter[1..^1]] as string, StringComparison.OrdinalIgnoreCase))
		{
			base.OnActionExecuting(context);
			return;
		}

		this.Logger().Warning("Server ID in route is not valid");
		// Setting Result short-circuits the pipeline, so the action does not run.
		context.Result = new NotFoundResult();
	}

	public ProxyRoute ToProxyRoute(string deviceId)
	{
		// GET is always granted here, unlike the static route, where Read can turn it off.
		var accessibleOperations = new AccessibleOperations().AddOperation(Member, "GET");
		if (Create) accessibleOperations.AddOperation(Member, "Zalvivan.V1.Add");
		if (Actions != null) accessibleOperations.AddOperation(Member, Actions);

		// For example, "Servers({key})" with deviceId "abc" becomes "Servers('abc')". Every
		// ordinal occurrence of the token is replaced.
		var pathTemplate = PathTemplate.Replace(TemplateParameter, $"'{deviceId}'", StringComparison.Ordinal);

		return new ProxyRoute
		{
			AccessibleOperations = accessibleOperations,
			PathTemplate = pathTemplate,
			ResourceType = "Server"
		};
	}
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public sealed class TqStaticRouteAttribute : Attribute
{
	public TqStaticRouteAttribute(string pathTemplate, string resourceType, string member = "Self")
	{
		PathTemplate = pathTemplate;
		ResourceType = resourceType;
		Member = member;
	}

	public string PathTemplate { get; }
	public string Member { get; }
	public string ResourceType { get; }

	public string[] Actions { init; get; }

	public bool Create { set; get; }
	/// <summary>
	/// Read defaults to true, so GET is granted unless it is explicitly turned off.
	/// </summary>
	public bool Read { set; get; } = true;

	public ProxyRoute ToProxyRoute()
	{
		var accessibleOperations = new AccessibleOperations();
		if (Read) accessibleOperations.AddOperation(Member, "GET");
		if (Create) accessibleOperations.AddOperation(Member, "Zalvivan.V1.Add");
		if (Actions != null) accessibleOperations.AddOperation(Member, Actions);

		return new ProxyRoute
		{
			AccessibleOperations = accessibleOperations,
			PathTemplate = PathTemplate,
			ResourceType = ResourceType
		};
	}
}
