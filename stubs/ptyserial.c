/*
 * Stand-in shim for the serial ports: lets Mono's SerialPort open a pseudo terminal.
 * The device stand-ins sit on one end of a socat pty pair; the program opens the other end
 * (/dev/ttyUSB9x) as a COM port. Mono sets and reads the modem-control lines with the ioctls
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pty refuses with ENOTTY, so SerialPort.Open
 * fails. Loaded with LD_PRELOAD, this library lets those four calls succeed on a pty (reporting
 * DSR, CTS and CD as set) and passes every other ioctl through unchanged.
 * Build: gcc -shared -fPIC -O2 -o ptyserial.so ptyserial.c -ldl
 */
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
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return rc;
}
