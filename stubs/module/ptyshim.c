/* LD_PRELOAD shim for tests against the module stand-in on a pseudo-terminal.
 * Mono's SerialPort.Open sets RTS/DTR through modem-line ioctls that a pty lacks,
 * so it fails with "Inappropriate ioctl for device". This wraps ioctl(): for
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC a failure with ENOTTY or EINVAL becomes
 * success (TIOCMGET reports DTR|RTS|CTS|DSR|CD). Everything else passes through.
 * Build: gcc -shared -fPIC -O2 -o ptyshim.so ptyshim.c -ldl */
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
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET ||
         request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return rc;
}
