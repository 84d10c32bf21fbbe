using System;
using System.Collections.Generic;
using System.Security.Claims;

namespace Zalvivan.Net
{
    /// <summary>
    /// Holds the outcome of one authentication or revocation; the authenticator replaces or mutates
    /// it on each call.
    /// </summary>
    public class TqAuthResult
    {
        public bool Authenticated { get; set; }
        public string AccessToken { get; set; }
        public string IdToken { get; set; }
        public string SessionToken { get; internal set; }
        public string RefreshToken { get; set; }
        public string Scope { get; set; } = "";
        public string UserName { get; set; } = "";
        public DateTime Expiration { get; set; }
        public IEnumerable<Claim> Claims { get; set; } = new List<Claim>();
        public string Error { get; set; }
        public string Issuer { get; set; } = "";

        public override string ToString()
        {
            // The string shows only whether an access token is present, never its value, so any
            // log that prints this object does not receive it.
            return $"Authenticated={Authenticated} Scope={Scope} Issuer={Issuer} Error={Error}\n" +
                $"AccessToken={(string.IsNullOrEmpty(AccessToken) ? "" : "***")}";
        }
    }
}
