// Stands in for the ZeroconfService Bonjour wrapper (over Makaretu.Dns.Multicast); multicast stays on the loopback interface, where the keypad stand-ins answer.
namespace ZeroconfService
{
    /// <summary>
    /// Error codes of the DNS service (the values of dns_sd.h), carried by DNSServiceException.
    /// </summary>
    public enum DNSServiceErrorType
    {
        NoError = 0,
        Unknown = -65537,
        NoSuchName = -65538,
        BadParam = -65540,
        Timeout = -65568
    }
}
