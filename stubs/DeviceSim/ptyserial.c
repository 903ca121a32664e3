/* Serial-line stand-in for the sensor stand-in's pty (LD_PRELOAD=.../libptyserial.so mono ...): a pty has no
   modem lines, so the TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC calls that Mono's SerialPort.Open makes (DTR, RTS) fail
   there with ENOTTY. For a terminal that refuses them, this makes them succeed with DSR, CTS and CD raised;
   every other ioctl goes through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r < 0 && (errno == ENOTTY || errno == EINVAL) && isatty(fd) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET) *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        return 0;
    }
    return r;
}
