/*
 * Marks one class or method with an IAuthorizer type and resolves that type per request. The
 * constructor rejects a null type or one that does not implement IAuthorizer. GetAuthorizer then
 * resolves the stored type from the request's service container.
 */
using System;

using Ardalis.GuardClauses;

using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace IxvaTro.Framework.Api.Authorization;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method,
                Inherited = false,
                AllowMultiple = false)]
public sealed class AuthorizerAttribute : Attribute, IAuthorizerProvider
{
    public AuthorizerAttribute(Type authorizerType)
    {
        _ = Guard.Against.Null(authorizerType);

        if (authorizerType.IsAssignableTo(typeof(IAuthorizer)) == false)
        {
            throw new ArgumentException("Invalid authorizer type");
        }

        this.AuthorizerType = authorizerType;
    }

    public Type AuthorizerType { get; }

    public IAuthorizer GetAuthorizer(HttpContext context)
    {
        _ = Guard.Against.Null(context);

        // GetRequiredService throws when the type is not registered, so every type named in this
        // attribute must be registered in dependency injection.
        return (IAuthorizer)context.RequestServices.GetRequiredService(this.AuthorizerType);
    }
}
