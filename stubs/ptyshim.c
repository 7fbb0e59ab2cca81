/* Stand-in helper for the device line: lets Mono's SerialPort open a pseudo-terminal.
 * A pty refuses the modem-control ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) that SerialPort
 * uses for DTR/RTS; on a terminal that refuses them this answers success (TIOCMGET reports
 * DTR, RTS, CTS, DSR and CD on). Every other call goes to the real ioctl.
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 * Use:   LD_PRELOAD=/path/to/ptyshim.so mono program.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int r, err;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, req, arg);
    if (r == -1 && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        err = errno;
        if ((err == ENOTTY || err == EINVAL) && isatty(fd)) {
            if (req == TIOCMGET && arg)
                *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        }
        errno = err;
    }
    return r;
}
