using System;

using Ardalis.GuardClauses;

namespace IxvaTro.Common.Server
{
    public record BasicEndpoint
    {
        private string host = "127.0.0.1";
        private int basePort = 38880;
        private string? fqdn;

        public BasicEndpoint() { }

        public BasicEndpoint(string host, int port, string? fqdn = null)
        {
            this.Host = host;
            this.BasePort = port;
            this.Fqdn = fqdn;
        }

        /// <summary>
        /// Only the host and port are taken from the URI; a URI with no explicit port yields its
        /// scheme's default, such as 443 for https.
        /// </summary>
        public BasicEndpoint(Uri uri, string? fqdn = null)
        {
            Guard.Against.Null(uri);

            this.Host = uri.Host;
            this.BasePort = uri.Port;
            this.Fqdn = fqdn;
        }

        public string Host
        {
            get { return host; }
            set { host = value; }
        }

        public int BasePort
        {
            get { return basePort; }
            set { basePort = value; }
        }

        public string? Fqdn
        {
            get { return fqdn; }
            set { fqdn = value; }
        }

        public override string ToString()
        {
            return $"{this.Host}:{this.BasePort}";
        }
    }
}
