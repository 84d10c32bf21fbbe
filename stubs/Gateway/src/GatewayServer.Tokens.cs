// Stand-in for the gateway's identity provider and site privileges (part of GatewayServer):
//  - POST /connect/token (the discovery document's token_endpoint), grant_type=password: checks
//    the user name and password against the users added with AddUser and issues an RS256 JWT
//    (sub = the user's id, name) signed with the key the JWKS publishes;
//  - GET /tq/v1/Site(s)('{id}')/Zalvivan.V1.GetPrivileges(): validates the bearer token (signature,
//    lifetime) and answers the privileges of the token's user from the same table.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;

namespace Gateway;

public sealed partial class GatewayServer
{
    private static readonly TimeSpan TokenLifetime = TimeSpan.FromHours(1);

    private readonly ConcurrentDictionary<string, User> users = new(StringComparer.OrdinalIgnoreCase);

    private sealed record User(string Id, string Name, string Password, string[] Privileges);

    /// <summary>Adds a user who can get a token by password and holds the given tq privileges (V1 PrivilegeType names); returns the user's id.</summary>
    public string AddUser(string name, string password, params string[] privileges)
    {
        var user = new User(Guid.NewGuid().ToString(), name, password, privileges);
        users[name] = user;
        return user.Id;
    }

    private void MapTokens(WebApplication web)
    {
        web.MapPost("/connect/token", async (HttpRequest request) =>
        {
            var form = request.HasFormContentType ? await request.ReadFormAsync().ConfigureAwait(false) : null;
            if (form is null || form["grant_type"] != "password")
            {
                return Results.Json(new JsonObject { ["error"] = "unsupported_grant_type" }, statusCode: StatusCodes.Status400BadRequest);
            }

            if (!users.TryGetValue(form["username"].ToString(), out var user) || user.Password != form["password"].ToString())
            {
                return Results.Json(new JsonObject { ["error"] = "invalid_grant" }, statusCode: StatusCodes.Status400BadRequest);
            }

            var issuer = $"{request.Scheme}://{request.Host}{request.PathBase}";
            return Results.Json(new JsonObject
            {
                ["access_token"] = IssueToken(issuer, user),
                ["token_type"] = "Bearer",
                ["expires_in"] = (int)TokenLifetime.TotalSeconds,
            });
        });

        web.MapGet("/tq/v1/{site}/Zalvivan.V1.GetPrivileges()", (HttpRequest request, string site) =>
        {
            if (!site.StartsWith("Site", StringComparison.OrdinalIgnoreCase))
            {
                return Error(System.Net.HttpStatusCode.NotFound, $"No resource '{site}'");
            }

            var user = UserOfBearerToken(request);
            return user is null
                ? Error(System.Net.HttpStatusCode.Unauthorized, "A valid bearer token is required")
                : Results.Json(new JsonObject { ["value"] = new JsonArray(user.Privileges.Select(p => (JsonNode)p).ToArray()) });
        });
    }

    private string IssueToken(string issuer, User user)
    {
        var now = time.GetUtcNow().ToUnixTimeSeconds();
        var header = new JsonObject { ["alg"] = "RS256", ["typ"] = "JWT", ["kid"] = keyId };
        var payload = new JsonObject
        {
            ["iss"] = issuer,
            ["sub"] = user.Id,
            ["name"] = user.Name,
            ["iat"] = now,
            ["nbf"] = now,
            ["exp"] = now + (long)TokenLifetime.TotalSeconds,
        };
        var signed = Base64Url(header.ToJsonString()) + "." + Base64Url(payload.ToJsonString());
        var signature = signingKey.SignData(Encoding.ASCII.GetBytes(signed), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        return signed + "." + WebEncoders.Base64UrlEncode(signature);
    }

    /// <summary>The user a bearer token of this gateway names, if its signature holds and it has not expired.</summary>
    private User? UserOfBearerToken(HttpRequest request)
    {
        var authorization = request.Headers.Authorization.ToString();
        if (!authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
        {
            return null;
        }

        var parts = authorization["Bearer ".Length..].Trim().Split('.');
        if (parts.Length != 3)
        {
            return null;
        }

        try
        {
            if (!signingKey.VerifyData(Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]), WebEncoders.Base64UrlDecode(parts[2]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
            {
                return null;
            }

            var payload = JsonNode.Parse(WebEncoders.Base64UrlDecode(parts[1]))!;
            if ((long?)payload["exp"] is not { } exp || exp < time.GetUtcNow().ToUnixTimeSeconds())
            {
                return null;
            }

            var id = (string?)payload["sub"];
            return users.Values.FirstOrDefault(u => u.Id == id);
        }
        catch (Exception e) when (e is FormatException or JsonException)
        {
            return null;
        }
    }

    private static string Base64Url(string text) => WebEncoders.Base64UrlEncode(Encoding.UTF8.GetBytes(text));
}
