using Microsoft.IdentityModel.Tokens;
using IxvaTro.Zalvivan.Common.Repository;
using Simple.OData.Client;
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Zalvivan.Net;
using Zalvivan.V1;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Zalvivan.Common.Authentication;

namespace IxvaTro.Zalvivan.Common.Client
{
    /// <summary>
    /// Represents a Zalvivan service client.
    /// </summary>
    public interface ITqClient
    {
        /// <summary>
        /// Gets a repository for a specific resource type.
        /// </summary>
        /// <typeparam name="TResource">The type of the resource.</typeparam>
        /// <param name="path">A pointer to the entity set.</param>
        /// <returns>An instance of <see cref="ITqRepository{TResource, TNewResource}"/>.</returns>
        ITqRepository<TResource, TNewResource> GetRepository<TResource, TNewResource>(Func<TqClient, IBoundClient<TResource>> path) where TResource : Resource where TNewResource : class;

        /// <summary>
        /// Returns the parameters used to check bearer tokens, so callers can validate tokens
        /// issued for this service before accepting a request.
        /// </summary>
        Task<TokenValidationParameters> GetTokenAuthenticationParametersAsync();
        
        /// <summary>
        /// Returns where the authentication discovery document can be found, for clients that need
        /// to locate the token issuer.
        /// </summary>
        Task<AuthenticationDiscoveryUriInfo> GetAuthenticationDiscoveryUriInfoAsync();
        
        /// <summary>
        /// Gets a raw Simple.OData.Client bound client, based on the current TqClient configuration,
        /// and without the current TqClient impersonation restrictions
        /// </summary>
        /// <typeparam name="T">The type of the queried element</typeparam>
        IBoundClient<T> For<T>() where T : class;

        /// <summary>
        /// Sends an HTTP request with the specified URI.
        /// Note: Manages automatically request authorization, if possible.
        /// </summary>
        /// <param name="httpRequest">The HTTP request.</param>
        /// <returns></returns>
        Task<HttpResponseMessage> SendRawRequestAsync(HttpRequestMessage httpRequest);

        /// <summary>
        /// Gets the binary content of the specified URI.
        /// </summary>
        /// <param name="uri">The URI.</param>
        /// <param name="cancellationToken">Cancellation Token.</param>
        /// <returns>The response.</returns>
        Task<Stream> GetBinaryAsync(Uri uri, CancellationToken cancellationToken);

        /// <summary>
        /// Gets a raw Simple.OData.Client bound client, based on the current TqClient configuration.<br/>
        /// Note: The provided auth context is applied on the queried object.<br/>
        /// WARNING: This method changes the auth. impersonation state of the current TqClient instance.
        /// </summary>
        /// <typeparam name="T">The type of the queried element</typeparam>
        /// <param name="authContext">The impersonation context</param>
        IBoundClient<T> Impersonating<T>(IAuthContext authContext) where T : class;
    }
}
