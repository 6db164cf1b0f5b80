/* 代替 wininet.dll 的桩：在没有它的主机（如 Linux 下的 Mono）上编译为 libwininet.so，
   只导出 IsInternet 调用的 InternetGetConnectedState，按本机的网络接口作答。 */
#include <ifaddrs.h>
#include <net/if.h>

/* 有除回环外已启用并运行的接口时返回 1，*flags 为 0x02（局域网）；否则返回 0，*flags 为 0 */
int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *i;
    int up = 0;
    if (getifaddrs(&list) == 0)
    {
        for (i = list; i != 0; i = i->ifa_next)
        {
            if ((i->ifa_flags & (IFF_UP | IFF_RUNNING | IFF_LOOPBACK)) == (IFF_UP | IFF_RUNNING))
            {
                up = 1;
            }
        }
        freeifaddrs(list);
    }
    *flags = up ? 0x02 : 0;
    return up;
}
