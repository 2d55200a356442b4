/* Stand-in for a serial port's modem control lines (not a device driver): a pseudo-terminal has no DTR/RTS lines and
 * refuses TIOCMGET/TIOCMSET with ENOTTY, where Mono's SerialPort.Open reads and sets them and fails. Preloaded into
 * the program (LD_PRELOAD), this answers those requests on a pseudo-terminal as a port with no lines raised, so the
 * program's own SerialPort writes to the pseudo-terminal. Every other ioctl goes to the C library unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!next)
        next = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = next(fd, request, arg);
    if (result == -1 && errno == ENOTTY && request == TIOCMGET) {
        *(int *)arg = 0;
        return 0;
    }
    if (result == -1 && errno == ENOTTY && (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
        return 0;
    return result;
}
