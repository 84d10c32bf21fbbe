namespace Zalvivan.Net
{
    /// <summary> Constant definitions for various Zalvivan strings and API endpoints </summary>
    public static class TqConstants
    {
        /// <summary> The minimum version of the Zalvivan API that this library supports </summary>
        public const int MIN_SUPPORTED_API_VERSION = 1;

        /// <summary> The maximum version of the Zalvivan API that this library supports </summary>
        public const int MAX_SUPPORTED_API_VERSION = 1;

        /// <summary> The namespace prefix for all v1 API endpoints </summary>
        public const string ZALVIVAN_V1_NAMESPACE = "Zalvivan.V1";

        /// <summary> System endpoint for version info and health checks </summary>
        public const string SYSTEM_ENDPOINT = "/system";

        // Token related constants
        public const string ACC_SESSION_TOKEN_TYPE = "urn:ietf:params:oauth:token-type:acc_session_token";
        /// <summary>
        /// Internal key for the session token; distinct from ACC_SESSION_TOKEN_TYPE, which is the
        /// OAuth token-type URN.
        /// </summary>
        public const string ACC_SESSION_TOKEN = "tq:acc_session_token";
        /// <summary>
        /// JWT claim read as the username; changing it breaks username lookup for issued tokens.
        /// </summary>
        public const string CLAIM_KEY_USERNAME = "name";
        public const string AUDIENCE_ACC_LEGACY_API = "acc-legacy-api";
        /// <summary>
        /// Header carrying this library's version on outgoing requests.
        /// </summary>
        public const string ZALVIVAN_VERSION_HEADER = "X-Zalvivan-Net-Version";
    }

    /// <summary>
    /// Names of unbound service actions; each string must match the server's action name exactly.
    /// </summary>
    public static class UnboundActions
    {
        public const string ExchangeTokens = "ExchangeTokens";
        public const string GetTokenJWKS = "GetTokenJWKS";
    }
}
