using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Http;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Kernel.Kestrel;
using Xunit;

namespace IxvaTro.Tests.Framework;

public sealed class AuthenticationMiddlewareTests
{
    private const string Node = "5f1d6c2e-0d57-4a51-9a3c-2e8f7d1b9a10";
    private const string SessionToken = "cluster-session-token";
    private const string BearerToken = "bearer-token";

    [Theory]
    [InlineData("cluster", SessionToken, StatusCodes.Status200OK)]
    [InlineData("cluster", "wrong-token", StatusCodes.Status401Unauthorized)]
    [InlineData("cluster", "Unauthenticated", StatusCodes.Status401Unauthorized)]
    [InlineData("query", BearerToken, StatusCodes.Status200OK)]
    [InlineData("none", "", StatusCodes.Status401Unauthorized)]
    public async Task Request_PassesOrIsRefusedByItsCredentials(string via, string token, int expectedStatus)
    {
        var context = new DefaultHttpContext();
        context.Request.Path = "/api/things";
        context.Response.Body = new MemoryStream();
        if (via == "cluster")
        {
            context.Request.Headers["x-avg-src-node"] = Node;
            context.Request.Headers["X-Cluster-Session-Token"] = token;
        }
        else if (via == "query")
        {
            context.Request.QueryString = new QueryString("?access_token=" + token + "&x=1");
        }

        var passed = false;
        var middleware = new AuthenticationMiddleware(ctx => { passed = true; return Task.CompletedTask; }, new KnownCredentials());

        await middleware.InvokeAsync(context);

        Assert.Equal(expectedStatus, context.Response.StatusCode);
        Assert.Equal(expectedStatus == StatusCodes.Status200OK, passed);
        if (passed)
        {
            Assert.True(context.User.Identity!.IsAuthenticated);
            Assert.False(context.Request.Query.ContainsKey("access_token"));
        }
        else
        {
            context.Response.Body.Position = 0;
            Assert.Contains("Unauthorized", new StreamReader(context.Response.Body).ReadToEnd());
        }
    }

    /// <summary>
    /// Knows one cluster session token for one node and one bearer token.
    /// </summary>
    private sealed class KnownCredentials : IAuthenticationService
    {
        public Task<AuthResult> AuthenticateTokenAsync(string token) =>
            Task.FromResult(Result(token == BearerToken));

        public Task<AuthResult> AuthenticateClusterSessionToken(string serverId, string clusterSessionToken) =>
            Task.FromResult(Result(serverId == Node && clusterSessionToken == SessionToken));

        public Task<AuthResult> AuthenticateCertificate(X509Certificate2 clientCert) => Task.FromResult(Result(false));

        public Task<bool> IsAuthenticationPathAsync(string path) => Task.FromResult(false);

        public Task NotifyTokenRevokedAsync(AuthResult authResult) => Task.CompletedTask;

        public Task InvalidateAuthenticationCache(string source) => Task.CompletedTask;

        private static AuthResult Result(bool ok) => new() { IsAuthenticated = ok, UserId = ok ? "user" : null };
    }
}
