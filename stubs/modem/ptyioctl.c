/*
 * Stand-in help for the GSM modem stand-in (modem.py): Mono's SerialPort.Open sets and reads
 * the modem control lines (DTR, RTS, CTS ...) with ioctl(TIOCMBIS/TIOCMBIC/TIOCMSET/TIOCMGET).
 * A pseudo-terminal has no such lines and refuses these calls with ENOTTY, so Open throws
 * "Inappropriate ioctl for device". Loaded with LD_PRELOAD, this library passes every ioctl on
 * and answers success only for those four requests when the real call fails with ENOTTY
 * (TIOCMGET then reports DTR, RTS, CTS, DSR and carrier as set).
 * Build: gcc -shared -fPIC -o ptyioctl.so ptyioctl.c -ldl   (start.sh does it)
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY)
    {
        switch (request)
        {
        case TIOCMGET:
            if (arg)
                *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
            errno = 0;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            errno = 0;
            return 0;
        }
    }
    return result;
}
