/*
 * Stand-in for wininet.dll's InternetGetConnectedState, for Mono on Linux.
 * Connected, with the LAN flag, when a network interface other than loopback is up;
 * not connected otherwise.
 * Build: gcc -shared -fPIC -o libwininet.so wininet.c
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

#define INTERNET_CONNECTION_LAN 0x02
#define INTERNET_CONNECTION_OFFLINE 0x20

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *i;
    int up = 0;
    (void)reserved;
    if (getifaddrs(&list) == 0) {
        for (i = list; i != NULL; i = i->ifa_next)
            if ((i->ifa_flags & IFF_UP) && !(i->ifa_flags & IFF_LOOPBACK)) up = 1;
        freeifaddrs(list);
    }
    *flags = up ? INTERNET_CONNECTION_LAN : INTERNET_CONNECTION_OFFLINE;
    return up;
}
