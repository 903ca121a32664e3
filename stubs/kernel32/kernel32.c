/* kernel32.dll stand-in for Mono (dllmap kernel32.dll -> libkernel32stub.so): GetTickCount, the
   milliseconds since boot as a 32-bit count that wraps like the Windows one. */
#include <stdint.h>
#include <time.h>

uint32_t GetTickCount(void)
{
    struct timespec t;
    clock_gettime(CLOCK_BOOTTIME, &t);
    return (uint32_t)((uint64_t)t.tv_sec * 1000u + (uint64_t)t.tv_nsec / 1000000u);
}
