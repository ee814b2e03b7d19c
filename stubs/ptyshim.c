/*
 * ptyshim: a stand-in for a serial port's modem lines, preloaded into mono by stubs/run.
 * The adapter's stand-in (adapter.py) is a pseudo-terminal, which has no modem lines, so
 * Mono's SerialPort.Open fails on it with "Inappropriate ioctl for device". For a terminal,
 * this answers TIOCMGET (no lines set) and TIOCMSET (accepted) when the real call cannot;
 * every other call is passed through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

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
    if (result == -1 && (request == TIOCMGET || request == TIOCMSET) && isatty(fd)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
