/* Stand-in: a serial port's modem-control lines (DTR, RTS) on a pseudo-terminal, for Mono's SerialPort on Linux.
 * Mono sets them with TIOCMGET / TIOCMBIS / TIOCMBIC / TIOCMSET, which a pty refuses; loaded with LD_PRELOAD,
 * this ioctl() lets those four succeed when the device refuses them (TIOCMGET reads back 0) and passes
 * everything else through. Build: gcc -shared -fPIC -o libptyioctl.so ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int result = real_ioctl(fd, request, arg);
    if (result < 0 && (request == TIOCMGET || request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
