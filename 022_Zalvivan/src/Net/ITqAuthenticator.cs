namespace Zalvivan.Net;

/// <summary>
/// Signs a client in to the tq service and keeps the outcome. <see cref="Initialize"/> hands it
/// the client and endpoint before any other call.
/// </summary>
public interface ITqAuthenticator
{
    /// <summary>The latest outcome, or null before the first attempt.</summary>
    TqAuthResult? AuthResult { get; }

    void Initialize(HttpClient httpClient, Uri endpoint);

    Task<TqAuthResult?> AuthenticateAsync();

    Task<bool> RevokeTokenAsync();
}
