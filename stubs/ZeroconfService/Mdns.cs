// Stands in for the ZeroconfService Bonjour wrapper (over Makaretu.Dns.Multicast); multicast stays on the loopback interface, where the keypad stand-ins answer.
using System.Linq;
using System.Net.NetworkInformation;
using Makaretu.Dns;

namespace ZeroconfService
{
    /// <summary>
    /// Creates the multicast DNS service (Makaretu.Dns.Multicast) that NetServiceBrowser and
    /// NetService use. Multicast never leaves the machine: only the loopback interface is used.
    /// </summary>
    internal static class Mdns
    {
        internal static MulticastService Create()
        {
            // The filter is handed only the non-loopback interfaces when there are any, so it
            // takes the loopback interfaces from the full list instead.
            MulticastService mdns = new MulticastService(nics => NetworkInterface.GetAllNetworkInterfaces()
                .Where(nic => nic.NetworkInterfaceType == NetworkInterfaceType.Loopback));
            mdns.UseIpv6 = false;
            return mdns;
        }

        /// <summary>"" means the default domain "local.".</summary>
        internal static string Domain(string domain)
        {
            return string.IsNullOrEmpty(domain) ? "local" : domain.TrimEnd('.');
        }
    }
}
