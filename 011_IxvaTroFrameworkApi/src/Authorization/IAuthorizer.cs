/*
 * Decides asynchronously whether an HTTP request is allowed, given the AuthResult produced by
 * authentication.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using IxvaTro.Framework.Api.Authentication;

namespace IxvaTro.Framework.Api.Authorization
{
    public interface IAuthorizer
    {
        Task<bool> Authorize(HttpRequest httpRequest, AuthResult authContext);
    }
}
