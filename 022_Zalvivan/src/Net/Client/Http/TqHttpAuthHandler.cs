using System.Net.Http.Headers;

namespace Zalvivan.Net.Client.Http;

/// <summary>
/// Puts the authenticator's current access token on every request that carries no Authorization
/// header of its own; requests made by the authenticator itself set their own header.
/// </summary>
public class TqHttpAuthHandler : DelegatingHandler
{
    private readonly ITqAuthenticator authenticator;

    public TqHttpAuthHandler(ITqAuthenticator authenticator)
    {
        this.authenticator = authenticator ?? throw new ArgumentNullException(nameof(authenticator));
    }

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        TqAuthResult? authResult = authenticator.AuthResult;
        if (request.Headers.Authorization is null && authResult is { Authenticated: true } &&
            !string.IsNullOrEmpty(authResult.AccessToken))
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", authResult.AccessToken);
        }

        return base.SendAsync(request, cancellationToken);
    }
}
