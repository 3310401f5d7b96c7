/*
 * Part of the receiver stand-in: an LD_PRELOAD library that lets Mono's SerialPort open a
 * pseudo-terminal. Opening a port sets DTR and RTS with the modem-line ioctls, which a Linux
 * pty refuses with ENOTTY, so Open throws. Here those four requests succeed on such a pty
 * (TIOCMGET then reports no lines set); every other call goes to the real ioctl unchanged.
 *
 * Build: gcc -shared -fPIC -o stubs/receiver/libptyioctl.so stubs/receiver/ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*prawdziwy)(int, unsigned long, ...);
    va_list argumenty;
    void *arg;
    int wynik;

    va_start(argumenty, request);
    arg = va_arg(argumenty, void *);
    va_end(argumenty);
    if (!prawdziwy)
        prawdziwy = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    wynik = prawdziwy(fd, request, arg);
    if (wynik == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return wynik;
}
