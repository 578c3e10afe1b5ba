/*
 * Stand-in for the one call the browser makes into Windows' wininet.dll.
 * Mono resolves DllImport("wininet.dll") to libwininet.so beside the program.
 * InternetGetConnectedState answers connected, with the LAN flag, when the
 * machine has a default route (a zero destination in /proc/net/route), and
 * not connected otherwise.
 */
#include <stdio.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *description, int reserved)
{
    char iface[64];
    unsigned long destination;
    char line[256];
    int connected = 0;
    FILE *routes = fopen("/proc/net/route", "r");

    (void)reserved;
    if (routes != NULL) {
        while (fgets(line, sizeof line, routes) != NULL)
            if (sscanf(line, "%63s %lx", iface, &destination) == 2 && destination == 0)
                connected = 1;
        fclose(routes);
    }
    *description = connected ? INTERNET_CONNECTION_LAN : 0;
    return connected;
}
