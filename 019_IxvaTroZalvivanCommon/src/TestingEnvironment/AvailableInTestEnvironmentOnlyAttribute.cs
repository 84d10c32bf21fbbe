/*
 * Lets the decorated controller or action run only while the "TestingEnvironment" feature flag is
 * enabled. Otherwise it sets a 404 status and returns without calling next.
 */
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.FeatureManagement;
using IxvaTro.Common.Logging;

namespace IxvaTro.Zalvivan.Common.TestingEnvironment;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
public sealed class AvailableInTestEnvironmentOnlyAttribute : ActionFilterAttribute
{
	public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
	{
		Guard.Against.Null(context);
		// The null-forgiving operator means that, without a registered IFeatureManager, this line
		// throws instead of treating the feature as disabled.
		var isEnabled = await context.HttpContext.RequestServices.GetService<IFeatureManager>()!.IsEnabledAsync("TestingEnvironment").ConfigureAwait(false);
		if (!isEnabled)
		{
			this.Logger().Debug("Impossible to get this endpoint in current environment");
			// Because next is not called, the action never runs, and only the status code is set
			// on the response.
			context.HttpContext.Response.StatusCode = StatusCodes.Status404NotFound;
			return;
		}

		Guard.Against.Null(next);
		await next().ConfigureAwait(false);
	}
}
