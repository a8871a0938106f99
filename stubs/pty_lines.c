/*
 * Stand-in for the modem lines of a serial port, for Mono's SerialPort on a pseudo-terminal.
 * Mono sets RTS and DTR with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pseudo-terminal
 * refuses with ENOTTY, so Open() throws. Loaded with LD_PRELOAD, this answers those four
 * requests as done where the device refuses them (TIOCMGET reporting no line set) and passes
 * every other call on unchanged.
 * Build: gcc -shared -fPIC -o stubs/pty_lines.so stubs/pty_lines.c -ldl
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
    if (result == -1 && errno == ENOTTY)
    {
        switch (request)
        {
        case TIOCMGET:
            *(int *)arg = 0;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    return result;
}
