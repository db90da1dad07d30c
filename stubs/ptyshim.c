/*
 * Stand-in for the modem-control lines of a real serial port: an LD_PRELOAD library that lets
 * Mono's SerialPort open and use a pseudo-terminal (the device stand-in's lines, see
 * stubs/devices). A pty has no modem lines, so ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail
 * there with ENOTTY or EINVAL and SerialPort.Open throws. When the real call fails that way, this
 * ioctl keeps the DTR/RTS bits that were set and reports them with CTS, DSR and CD raised, as a
 * connected device would; every other call goes to the real ioctl unchanged.
 * A serial port has one opener at a time, as a COM port on Windows: the server's PLC detection
 * searches every port and relies on the ports it already holds failing to open. A pty opens any
 * number of times, so TIOCMGET (SerialPort.Open makes one) takes an exclusive flock on the line
 * and fails with EBUSY while another open of it holds one.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/file.h>
#include <sys/ioctl.h>

static int _lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*realIoctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int ret;
    int err;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!realIoctl)
        realIoctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    ret = realIoctl(fd, request, arg);
    if (ret == 0 || (errno != ENOTTY && errno != EINVAL))
        return ret;
    err = errno;
    switch (request)
    {
        case TIOCMGET:
            if (flock(fd, LOCK_EX | LOCK_NB) != 0)
            {
                errno = EBUSY;
                return -1;
            }
            *(int *)arg = _lines | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        case TIOCMSET:
            _lines = *(int *)arg & (TIOCM_DTR | TIOCM_RTS);
            return 0;
        case TIOCMBIS:
            _lines |= *(int *)arg & (TIOCM_DTR | TIOCM_RTS);
            return 0;
        case TIOCMBIC:
            _lines &= ~(*(int *)arg & (TIOCM_DTR | TIOCM_RTS));
            return 0;
    }
    errno = err;
    return ret;
}
