/*
 * Stand-in for a USB serial adapter's modem lines (host stand-in, not part of the program).
 *
 * Mono's SerialPort sets RTS and DTR through TIOCMGET/TIOCMSET when it opens a port. A
 * pseudo-terminal has no modem lines and the kernel answers ENOTTY, so opening the pty that
 * stands in for the cable fails with "Inappropriate ioctl for device". Preloaded with
 * LD_PRELOAD, this makes those modem-line ioctls succeed (no lines set) when the kernel
 * answers ENOTTY; every other ioctl is passed on unchanged.
 *
 * Build: gcc -shared -fPIC -o libptyserial.so ptyserial.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
