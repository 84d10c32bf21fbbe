/*
 * Chooses the IAuthorizer to use for a given HTTP context.
 */
using Microsoft.AspNetCore.Http;

namespace IxvaTro.Framework.Api.Authorization
{
    public interface IAuthorizerProvider
    {
        IAuthorizer GetAuthorizer(HttpContext context);
    }
}
