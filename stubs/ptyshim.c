/* ptyshim: a tiny LD_PRELOAD library that lets Mono open the device stand-in's
 * pseudo-terminal (stubs/device.py) as a serial port.  Mono's SerialPort sets and
 * reads the modem lines (DTR/RTS) with ioctl TIOCMBIS/TIOCMBIC/TIOCMGET/TIOCMSET,
 * which a pty refuses with ENOTTY ("Inappropriate ioctl for device").  When the real
 * ioctl fails that way for one of those requests, the shim reports success instead
 * (TIOCMGET: DTR, RTS, CTS and DSR up).  Every other call goes through unchanged.
 * Build: gcc -shared -fPIC -o <out>/ptyshim.so stubs/ptyshim.c -ldl
 * Use:   LD_PRELOAD=<out>/ptyshim.so mono TelriZo.exe   (only against the stand-in) */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int saved, r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    saved = errno;
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY) {
        switch (request) {
        case TIOCMGET:
            if (arg)
                *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR;
            /* fall through */
        case TIOCMBIS:
        case TIOCMBIC:
        case TIOCMSET:
            errno = saved;
            return 0;
        }
    }
    return r;
}
