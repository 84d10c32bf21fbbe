/*
 * Holds three endpoint URIs, for the key set, the token and authorization, which are set through
 * the constructor and stay mutable afterwards.
 */
namespace IxvaTro.Zalvivan.Common.Authentication;

public class AuthenticationDiscoveryUriInfo
{
    public AuthenticationDiscoveryUriInfo(Uri jwksUri, Uri tokenEndpoint, Uri authorizeEndpoint)
    {
        JwksUri = jwksUri;
        TokenEndpoint = tokenEndpoint;
        AuthorizeEndpoint = authorizeEndpoint;
    }

    public Uri JwksUri { get; set; }

    public Uri TokenEndpoint { get; set; }

    public Uri AuthorizeEndpoint { get; set; }
}
