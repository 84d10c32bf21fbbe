namespace IxvaTro.Common.Authentication;

/// <summary>
/// Constant values used in the new authentication design
/// </summary>
public static class AuthenticationConstants
{
    /// <summary>
    /// Access token key used if the token is being sent in a non-standard way (passed in url)
    /// </summary>
    public const string AccessTokenKey = "access_token";

    /// <summary>
    /// Prefix used for the Bearer auth header;
    /// </summary>
    public const string BearerAuthPrefix = "Bearer";

    /// <summary>
    /// Prefix used for the Basic auth header
    /// </summary>
    public const string BasicAuthPrefix = "Basic";

    /// <summary>
    /// Name of the authentication scheme for certificate authentication
    /// </summary>
    public const string CertificateAuthenticationScheme = "Certificate";

    /// <summary>
    /// Name of the authentication scheme for cluster session token authentication.
    /// Used for software packages downloads to determine which host is requesting.
    /// </summary>
    public const string ClusterSessionTokenAuthenticationScheme = "ClusterSessionToken";
    
    /// <summary>
    /// Name of the authentication scheme for Authentication token authentication.
    /// Used by the modules for auth setup
    /// </summary>
    public const string AuthTokenAuthenticationScheme = "AuthToken";

    /// <summary>
    /// The scheme name if not using one of the other constructs (like anonymous)
    /// </summary>
    public const string Scheme = "Scheme";

    /// <summary>
    /// Content type for plain-text auth failure bodies, paired with UnauthorizedText below.
    /// </summary>
    public const string TextPlainContentType = "text/plain";

    /// <summary>
    /// Body text written with TextPlainContentType when a request is refused.
    /// </summary>
    public const string UnauthorizedText = "Unauthorized";

    /// <summary>
    /// Key under which an authentication result is stored for later reads in the same request.
    /// </summary>
    public const string AuthResultKey = "AuthResult";

    /// <summary>
    /// Key for an auth token passed outside the standard header, alongside AccessTokenKey.
    /// </summary>
    public const string AuthTokenKey = "auth_token";

    /// <summary>
    /// Header for sending the client certificate from APIGW/CM to the Core
    /// </summary>
    public const string ClientCertHeader = "X-Client-Cert";

    /// <summary>
    /// Header for passing client certs to the core if request is direct
    /// </summary>
    public const string NoClientCertValue = "Unauthenticated";
    
    /// <summary>
    /// Header for sending the cluster session token from CM to the Core
    /// </summary>
    public const string ClusterSessionTokenHeader = "X-Cluster-Session-Token";
    
    /// <summary>
    /// Marker value sent in ClusterSessionTokenHeader when no cluster session token is present; it
    /// matches NoClientCertValue, so readers must check which header it came in.
    /// </summary>
    public const string NoClusterSessionTokenValue = "Unauthenticated";
    
    /// <summary>
    /// HTTP header vector to track the source of every hop.
    /// </summary>
    public const string SrcServerIdHeader = "x-avg-src-node";
    
    /// <summary>
    /// Standard OpenID Connect scope that must be requested to get an identity token.
    /// </summary>
    public const string OpenIdScope = "openid";

    /// <summary>
    /// Custom scope requesting an ACC session token; keep in sync with AccSessionTokenSubjectType.
    /// </summary>
    public const string AccSessionTokenScope = "tq:acc_session_token";

    /// <summary>
    /// KID Header
    /// </summary>
    public const string KidHeader = "kid";

    /// <summary>
    /// Username Claim Key
    /// </summary>
    public const string UsernameClaimKey = "name";

    /// <summary>
    /// Unique name Claim Key
    /// </summary>
    public const string UniquenameClaimKey = "unique_name";
    
    /// <summary>
    /// Policies Claim Key
    /// </summary>
    public const string PoliciesClaimKey = "policies";

    /// <summary>
    /// Session Id Claim Key
    /// </summary>
    public const string SessionIdClaimKey = "acc_session_id";

    /// <summary>
    /// Site Id Claim Key
    /// </summary>
    public const string SiteIdClaimKey = "siteId";

    /// <summary>
    /// User Id Claim Key
    /// </summary>
    public const string UserIdClaimKey = "userId";
    
    /// <summary>
    /// Helios User Id Claim Key
    /// </summary>
    public const string HeliosUserIdClaimKey = "heliosUserId";

    /// <summary>
    /// Privileges Claim Key
    /// </summary>
    public const string PrivilegesClaimKey = "privileges";
    
    /// <summary>
    /// OrgId Claim Key
    /// </summary>
    public const string OrgIdClaimKey = "orgId";

    /// <summary>
    /// Roles Claim Key
    /// </summary>
    public const string RolesClaimKey = "roles";
    
    /// <summary>
    /// Email Claim Key
    /// </summary>
    public const string EmailClaimKey = "email";

    /// <summary>
    /// Topic name for signaling token revocation
    /// </summary>
    public const string TokenRevocationSuccessfulTopic = "token_revocation_successful";
    
    /// <summary>
    /// Subject token type used in token exchange (TokenExchangeGrantType) when the incoming token
    /// is an ACC session token.
    /// </summary>
    public const string AccSessionTokenSubjectType = "urn:ietf:params:oauth:token-type:acc_session_token";

    /// <summary>
    /// Audience value for tokens aimed at the legacy API; issuers and validators must use the same
    /// string.
    /// </summary>
    public const string LegacyACCAudience = "acc-legacy-api";

    /// <summary>
    /// Relative path for identity discovery endpoint.
    /// </summary>
    public const string DiscoveryRoute = "/.well-known/openid-configuration";

    /// <summary>
    /// Relative path for identity issuance endpoint.
    /// </summary>
    public const string IssuanceRoute = "/connect/token";

    /// <summary>
    /// Relative path for identity authorization endpoint.
    /// </summary>
    public const string AuthorizationRoute = "/connect/authorize";

    /// <summary>
    /// Relative path for identity logout endpoint.
    /// </summary>
    public const string EndSessionRoute = "/connect/endsession";

    /// <summary>
    /// Relative path for identity revocation endpoint.
    /// </summary>
    public const string RevocationRoute = "/connect/revocation";
    
    /// <summary>
    /// token exchange grant type for auth.
    /// </summary>
    public const string TokenExchangeGrantType = "urn:ietf:params:oauth:grant-type:token-exchange";

    /// <summary>
    /// Prefix for all prodigy synchronized client modules.
    /// </summary>
    public const string ClientModulesStaticFilesPrefix = "/prodigy";

    /// <summary>
    /// Site certificate url part
    /// </summary>
    public const string SiteCertificateResource = "/SiteCertificate";

    /// <summary>
    /// Url part for odata endpoints' metadata document
    /// </summary>
    public const string OdataMetadata = "/$metadata";
    
    /// <summary>
    /// Used for mapping the catch all route of /api/route
    /// </summary>
        public const string CatchAllRoutePattern = "/{**catch-all}";
        
    /// <summary>
    /// Route for software packages
    /// </summary>
    public const string SoftwarePackagesRoute = "/tq/v1/softwarepackages";

    /// <summary>
    /// SignalR Connection Route
    /// </summary>
    public const string SignalRNotifierNegotiate = "TqNotificationChannel/notifier/negotiate";

    /// <summary>
    /// Route for Websockets
    /// </summary>
    public const string SignalRNotifier = "TqNotificationChannel/notifier";


}
