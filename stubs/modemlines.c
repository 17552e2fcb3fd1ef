/*
 * Stand-in for a USB serial adapter's modem lines, loaded with LD_PRELOAD into the program and
 * into its test run. It is not part of the program.
 *
 * Mono's SerialPort reads and sets the modem lines (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) when
 * it opens a port. The stand-in arm (arm.py) is a pseudo-terminal, which has no modem lines, and
 * the kernel answers ENOTTY, which Mono takes as a failure to open. Where the real call fails so,
 * these requests succeed here as on an adapter with no lines set. Every other call is the real one.
 *
 * Build: gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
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
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET
                                            || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
