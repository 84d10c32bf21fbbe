/*
 * Attribute for controllers or actions that does two jobs. As an authorizer provider it builds a
 * privilege-set check: the request passes if no privilege is required, or if the set holds the
 * required or the alternate privilege. As an action filter it gives the stored authentication
 * result and both privileges to a query authorization context, if one is registered, before the
 * action runs.
 */
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Authorization;
using IxvaTro.Framework.Api.Repository.Authorization;
using Zalvivan.V1;
using PrivilegeType = IxvaTro.Framework.Api.Authorization.PrivilegeType;

namespace IxvaTro.Zalvivan.Common.Authorization;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
public sealed class RequiredPrivilegeAttribute : Attribute, IAuthorizerProvider, IAsyncActionFilter
{
    /// <summary>
    /// Converts the generated enum to the framework PrivilegeType and then chains to the other
    /// constructor.
    /// </summary>
    public RequiredPrivilegeAttribute(global::Zalvivan.V1.PrivilegeType requiredPrivilege)
        : this(requiredPrivilege.ToPrivilegeType())
    { }

    public RequiredPrivilegeAttribute(PrivilegeType requiredPrivilege)
    {
        RequiredPrivilege = requiredPrivilege;
    }

    public PrivilegeType RequiredPrivilege { get; }

    /// <summary>
    /// Optional. When it is not set, it stays at the enum's default value.
    /// </summary>
    public PrivilegeType AlternatePrivilege { get; set; }

    /// <summary>
    /// Builds a new authorizer on each call from the attribute's current property values.
    /// </summary>
    public IAuthorizer GetAuthorizer(HttpContext context)
    {
        return new PrivilegeAuthorizer(RequiredPrivilege, AlternatePrivilege);
    }

    public async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
    {
        Guard.Against.Null(context);
        Guard.Against.Null(next);
        // Runs only when HttpContext.Items["AuthResult"] holds an IAuthContext. Otherwise no query
        // context is set.
        if (context.HttpContext.Items["AuthResult"] is IAuthContext authContext)
        {
            IQueryAuthorizationContext? queryAuthorizationContext = context.HttpContext.RequestServices.GetService<IQueryAuthorizationContext>();
            if (queryAuthorizationContext != null)
            {
                await queryAuthorizationContext.SetContext(authContext, RequiredPrivilege, AlternatePrivilege).ConfigureAwait(false);
            }
        }
        // The action always runs, whether or not a query context was set.
        await next().ConfigureAwait(false);
    }

    private sealed class PrivilegeAuthorizer : AuthorizerBase
    {
        public PrivilegeAuthorizer(PrivilegeType requiredPrivilege, PrivilegeType alternatePrivilege)
        {
            _requiredPrivilege = requiredPrivilege;
            _alternatePrivilege = alternatePrivilege;
        }

        protected override Task<bool> Authorize(HttpRequest httpRequest, VmsPrivilegeSet privilegeSet)
        {
            Guard.Against.Null(privilegeSet);
            // A required privilege of 0 lets any non-empty privilege set through. Otherwise either
            // privilege is enough.
            return Task.FromResult(_requiredPrivilege == 0 || privilegeSet.HasPrivilegeType(_requiredPrivilege) ||
                                   privilegeSet.HasPrivilegeType(_alternatePrivilege));
        }

        private readonly PrivilegeType _requiredPrivilege;
        private readonly PrivilegeType _alternatePrivilege;
    }
}
