using System.Linq;
using System.Net.NetworkInformation;

namespace ContentCore.Util
{
    public static class IPAndPortHelper
    {
        /// <summary>
        /// The first port from startPort upward that no local UDP or TCP listener holds.
        /// </summary>
        public static int GetFirstAvailablePort(int startPort)
        {
            var properties = IPGlobalProperties.GetIPGlobalProperties();
            var used = properties.GetActiveUdpListeners().Select(i => i.Port)
                .Concat(properties.GetActiveTcpListeners().Select(i => i.Port))
                .ToList();
            int port = startPort;
            while (used.Contains(port))
            {
                port++;
            }
            return port;
        }
    }
}
