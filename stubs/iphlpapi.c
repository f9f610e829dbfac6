/*
 * Stand-in for the Windows IP Helper library (IPHLPAPI.DLL): only SendARP, which the program
 * calls to learn a keypad's MAC address from its IPv4 address.
 * The address is looked up in the kernel's neighbour table (/proc/net/arp); when it is an address
 * of one of this machine's own interfaces, that interface's hardware address is given
 * (/sys/class/net/<name>/address; lo has 00:00:00:00:00:00). Mono finds the library for
 * DllImport("IPHLPAPI.DLL") as libIPHLPAPI.DLL.so on LD_LIBRARY_PATH (./start and tests/run).
 * Build: gcc -shared -fPIC -O2 -o libIPHLPAPI.DLL.so iphlpapi.c
 */
#include <arpa/inet.h>
#include <ifaddrs.h>
#include <net/if_arp.h>
#include <netinet/in.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define NO_ERROR 0
#define ERROR_BAD_NET_NAME 67

static int parse_mac(const char *text, unsigned char mac[6])
{
    unsigned int b[6];
    int i;

    if (sscanf(text, "%x:%x:%x:%x:%x:%x", &b[0], &b[1], &b[2], &b[3], &b[4], &b[5]) != 6)
        return 0;
    for (i = 0; i < 6; i++)
        mac[i] = (unsigned char)b[i];
    return 1;
}

/* The hardware address of the interface that holds the address, if any. */
static int from_own_interface(struct in_addr dest, unsigned char mac[6])
{
    struct ifaddrs *list, *ifa;
    char path[128], text[64];
    FILE *f;
    int found = 0;

    if (getifaddrs(&list) != 0)
        return 0;
    for (ifa = list; ifa && !found; ifa = ifa->ifa_next)
    {
        if (!ifa->ifa_addr || ifa->ifa_addr->sa_family != AF_INET ||
            ((struct sockaddr_in *)ifa->ifa_addr)->sin_addr.s_addr != dest.s_addr)
            continue;
        snprintf(path, sizeof path, "/sys/class/net/%s/address", ifa->ifa_name);
        if ((f = fopen(path, "r")))
        {
            found = fgets(text, sizeof text, f) && parse_mac(text, mac);
            fclose(f);
        }
    }
    freeifaddrs(list);
    return found;
}

/* The address's complete entry in the neighbour table, if any. */
static int from_arp_table(struct in_addr dest, unsigned char mac[6])
{
    char line[256], ip[64], hw[64];
    unsigned int flags;
    struct in_addr addr;
    FILE *f = fopen("/proc/net/arp", "r");
    int found = 0;

    if (!f)
        return 0;
    if (fgets(line, sizeof line, f)) /* the heading */
        while (!found && fgets(line, sizeof line, f))
            found = sscanf(line, "%63s %*s %x %63s", ip, &flags, hw) == 3 && (flags & ATF_COM) &&
                    inet_aton(ip, &addr) && addr.s_addr == dest.s_addr && parse_mac(hw, mac);
    fclose(f);
    return found;
}

/* DestIP holds the address bytes in network order; SrcIP (the interface to ask from) is unused. */
uint32_t SendARP(uint32_t DestIP, uint32_t SrcIP, void *pMacAddr, uint32_t *PhyAddrLen)
{
    struct in_addr dest;
    unsigned char mac[6];

    (void)SrcIP;
    dest.s_addr = DestIP;
    if (!from_own_interface(dest, mac) && !from_arp_table(dest, mac))
        return ERROR_BAD_NET_NAME;
    memcpy(pMacAddr, mac, sizeof mac);
    *PhyAddrLen = sizeof mac;
    return NO_ERROR;
}
