/* Stand-in for a serial port's driver, preloaded into the program (LD_PRELOAD) so that Mono's
 * SerialPort can use the pseudo-terminal that socat makes for the reader stand-in.
 * - SerialPort.Open sets DTR and RTS through TIOCMGET/TIOCMSET, which a pty refuses: those
 *   requests are answered as done when the real call fails.
 * Every other call is passed on as it is.
 * Built by the Makefile: gcc -shared -fPIC -o stubs/bin/libptyioctl.so stubs/ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret < 0 && (request == TIOCMGET || request == TIOCMSET ||
                    request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return ret;
}
