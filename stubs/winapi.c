/* Stands in for two Windows DLLs. stubs/Stubs.targets builds this file with gcc into libwininet.so and
   libuser32.so beside the program, where Mono finds [DllImport("wininet.dll")] and [DllImport("user32.dll")].
   wininet InternetGetConnectedState: connected when a network interface other than loopback is up.
   user32 FlashWindowEx: succeeds (there is no taskbar button to flash). */
#include <stddef.h>
#include <ifaddrs.h>
#include <net/if.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *connectionDescription, int reservedValue)
{
    struct ifaddrs *list, *item;
    int connected = 0;
    *connectionDescription = 0;
    if (getifaddrs(&list) != 0)
        return 0;
    for (item = list; item != NULL; item = item->ifa_next)
        if ((item->ifa_flags & IFF_UP) && !(item->ifa_flags & IFF_LOOPBACK))
            connected = 1;
    freeifaddrs(list);
    if (connected)
        *connectionDescription = INTERNET_CONNECTION_LAN;
    return connected;
}

int FlashWindowEx(const void *pwfi)
{
    return 1;
}
