/*
 * Splits a RootInfo's AppEndpoint on colons into host and port, e.g. H:8443 gives host H and port
 * 8443.
 */
using Ardalis.GuardClauses;
using SystemInfos = Pb.CmnSys.SystemInfos;
using System.Globalization;

namespace IxvaTro.AccClient.Extensions
{
    public static class RootInfoExtensions
    {
        /// <summary>
        /// Anything that does not split into exactly two parts, such as a bare host, falls back to
        /// port 80; a non-numeric port makes int.Parse throw FormatException.
        /// </summary>
        public static int GetPort(this SystemInfos.RootInfo rootInfo)
        {
            Guard.Against.Null(rootInfo);

            const int HttpPort = 80;

            var appEndpointElements = rootInfo.ConnectionStatus.AppEndpoint.Split(":");
            if (appEndpointElements.Length != 2)
            {
                return HttpPort;
            }
            return int.Parse(appEndpointElements[1], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The same two-part rule applies here, and any other shape returns an empty host.
        /// </summary>
        public static string GetHost(this SystemInfos.RootInfo rootInfo)
        {
            Guard.Against.Null(rootInfo);

            var appEndpointElements = rootInfo.ConnectionStatus.AppEndpoint.Split(":");
            if (appEndpointElements.Length != 2)
            {
                return string.Empty;
            }
            return appEndpointElements[0];
        }
    }
}
