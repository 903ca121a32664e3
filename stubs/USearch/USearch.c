/* USearch.dll stand-in for Mono (dllmap USearch.dll -> libusearchstub.so): the module search calls the
   program makes. USearch_BroadcastStart sends the command as one UDP datagram and collects the modules'
   replies (KEY=value lines: NAME, IP, MASK, GATE, MAC, ALIAS, DHCP, VER) into MODULE_INFO records, laid out
   as USearch.cs declares them; USearch_ConfigModuleEx sends a SETCFG datagram to the module that replied
   and waits for its "OK".
   The address the program names (255.255.255.255 or other text) is never used: the command goes to the
   addresses in the environment variable USEARCH_ADDRESS (comma-separated, default 127.0.0.1), and only
   loopback addresses (127.0.0.0/8) are accepted there. The search lasts USEARCH_TIMEOUT_MS (default 1000). */
#include <arpa/inet.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/select.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>

typedef struct {
    uint32_t dwSize;
    char szName[20], szIP[16], szMask[16], szAlias[20], szGate[16];
    int32_t iDhcp;
    char szMac[18];
    int32_t iLock;
    char szVer[36];
    int32_t iPos;
    char szIPv6[41], sLinkLocal[41], sSLAAC[41], sMASKv6[41], sGATEv6[41];
    int32_t DHCPv6;
} MODULE_INFO;

#define MAX_MODULES 256
static int sock = -1, count, stop, running;
static volatile int state;
static pthread_t collector;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static MODULE_INFO modules[MAX_MODULES];
static struct sockaddr_in origin[MAX_MODULES];

static long now_ms(void)
{
    struct timeval t;
    gettimeofday(&t, NULL);
    return t.tv_sec * 1000L + t.tv_usec / 1000;
}

/* Waits up to ms for one datagram; returns its length or -1. */
static int receive(char *buf, int size, struct sockaddr_in *from, long ms)
{
    fd_set fds;
    struct timeval tv = { ms / 1000, (ms % 1000) * 1000 };
    socklen_t len = sizeof *from;
    FD_ZERO(&fds);
    FD_SET(sock, &fds);
    if (select(sock + 1, &fds, NULL, NULL, &tv) <= 0) return -1;
    int n = recvfrom(sock, buf, size - 1, 0, (struct sockaddr *)from, &len);
    if (n >= 0) buf[n] = 0;
    return n;
}

static void field(char *dst, int size, const char *reply, const char *key)
{
    char k[16];
    snprintf(k, sizeof k, "%s=", key);
    for (const char *p = reply; p; p = strchr(p, '\n') ? strchr(p, '\n') + 1 : NULL)
        if (strncmp(p, k, strlen(k)) == 0) {
            p += strlen(k);
            int n = strcspn(p, "\r\n");
            if (n > size - 1) n = size - 1;
            memcpy(dst, p, n);
            dst[n] = 0;
            return;
        }
}

static void *collect(void *arg)
{
    long end = now_ms() + (long)(intptr_t)arg;
    char buf[1500];
    struct sockaddr_in from;
    while (!stop && now_ms() < end) {
        if (receive(buf, sizeof buf, &from, 50) < 0 || strncmp(buf, "NAME=", 5) != 0) continue;
        MODULE_INFO m;
        memset(&m, 0, sizeof m);
        m.dwSize = sizeof m;
        field(m.szName, sizeof m.szName, buf, "NAME");
        field(m.szIP, sizeof m.szIP, buf, "IP");
        field(m.szMask, sizeof m.szMask, buf, "MASK");
        field(m.szGate, sizeof m.szGate, buf, "GATE");
        field(m.szMac, sizeof m.szMac, buf, "MAC");
        field(m.szAlias, sizeof m.szAlias, buf, "ALIAS");
        field(m.szVer, sizeof m.szVer, buf, "VER");
        char dhcp[8] = "0";
        field(dhcp, sizeof dhcp, buf, "DHCP");
        m.iDhcp = atoi(dhcp);
        pthread_mutex_lock(&lock);
        int i = 0;
        while (i < count && strcmp(modules[i].szMac, m.szMac) != 0) i++; /* a module answers once */
        if (i == count && count < MAX_MODULES) {
            m.iPos = count + 1;
            modules[count] = m;
            origin[count++] = from;
        }
        pthread_mutex_unlock(&lock);
    }
    state = 0;
    return NULL;
}

int USearch_BroadcastStop(void)
{
    if (running) { stop = 1; pthread_join(collector, NULL); running = 0; }
    return 0;
}

int USearch_Init(int listenPort)
{
    if (sock >= 0) return 0;
    struct sockaddr_in a = { .sin_family = AF_INET, .sin_port = htons(listenPort), .sin_addr.s_addr = htonl(INADDR_ANY) };
    int on = 1;
    if ((sock = socket(AF_INET, SOCK_DGRAM, 0)) < 0) return -2;
    setsockopt(sock, SOL_SOCKET, SO_REUSEADDR, &on, sizeof on);
    if (bind(sock, (struct sockaddr *)&a, sizeof a) < 0) { close(sock); sock = -1; return -3; }
    count = 0;
    return 0;
}

void USearch_Close(void)
{
    USearch_BroadcastStop();
    if (sock >= 0) close(sock);
    sock = -1;
    count = 0;
}

int USearch_BroadcastStart(const char *broadcastIP, int searchPort, const char *command)
{
    (void)broadcastIP; /* never used: see USEARCH_ADDRESS above */
    if (sock < 0) return -2;
    USearch_BroadcastStop();
    count = 0;
    const char *env = getenv("USEARCH_ADDRESS"), *ms = getenv("USEARCH_TIMEOUT_MS");
    char list[256];
    snprintf(list, sizeof list, "%s", env && *env ? env : "127.0.0.1");
    for (char *save, *ip = strtok_r(list, ", ", &save); ip; ip = strtok_r(NULL, ", ", &save)) {
        struct sockaddr_in to = { .sin_family = AF_INET, .sin_port = htons(searchPort) };
        if (inet_pton(AF_INET, ip, &to.sin_addr) != 1 || (ntohl(to.sin_addr.s_addr) >> 24) != 127) return -4;
        if (sendto(sock, command, strlen(command), 0, (struct sockaddr *)&to, sizeof to) < 0) return -7;
    }
    stop = 0;
    state = running = 1;
    pthread_create(&collector, NULL, collect, (void *)(intptr_t)(ms ? atol(ms) : 1000));
    return 0;
}

int USearch_GetState(void) { return state; }

int USearch_GetCount(void) { return count; }

int USearch_GetModuleInfoEx(int boardNo, MODULE_INFO *info)
{
    pthread_mutex_lock(&lock);
    int ok = boardNo >= 1 && boardNo <= count;
    if (ok) *info = modules[boardNo - 1];
    pthread_mutex_unlock(&lock);
    return ok ? 0 : -5;
}

int USearch_ConfigModuleEx(int boardNo, MODULE_INFO info)
{
    if (sock < 0) return -2;
    if (boardNo < 1 || boardNo > count) return -5;
    USearch_BroadcastStop();
    MODULE_INFO *m = &modules[boardNo - 1];
    char cmd[512], buf[1500];
    int n = snprintf(cmd, sizeof cmd, "SETCFG\nMAC=%s\nIP=%.15s\nMASK=%.15s\nGATE=%.15s\nALIAS=%.19s\nDHCP=%d\n",
                     m->szMac, info.szIP, info.szMask, info.szGate, info.szAlias, info.iDhcp);
    if (sendto(sock, cmd, n, 0, (struct sockaddr *)&origin[boardNo - 1], sizeof origin[0]) < 0) return -7;
    struct sockaddr_in from;
    for (long end = now_ms() + 1000; now_ms() < end;)
        if (receive(buf, sizeof buf, &from, end - now_ms()) >= 0 && strcmp(buf, "OK") == 0) {
            memcpy(m->szIP, info.szIP, sizeof m->szIP);
            memcpy(m->szMask, info.szMask, sizeof m->szMask);
            memcpy(m->szGate, info.szGate, sizeof m->szGate);
            memcpy(m->szAlias, info.szAlias, sizeof m->szAlias);
            m->iDhcp = info.iDhcp;
            return 0;
        }
    return -6;
}
