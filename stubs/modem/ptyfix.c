/* Stand-in for Mono 6.12's pseudo-tty fix (mono/mono PR 21204), which Debian's Mono 6.8 lacks:
 * System.IO.Ports sets DTR/RTS when it opens a port, and on a pty (the virtual serial pair made by
 * socat for the modem stand-in) the kernel answers ENOTTY/EINVAL. Preloaded into the program's
 * process for the modem runs only (LD_PRELOAD=stubs/modem/libptyfix.so), it answers those modem-line
 * requests as a port without modem lines; every other ioctl goes to libc unchanged.
 * Build: gcc -shared -fPIC -o libptyfix.so ptyfix.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
