/* Stand-in for the modem lines of a serial device and its cable. A socat pty pair has none, so Mono's
 * SerialPort.Open() fails on it with "Inappropriate ioctl for device". Preloaded (LD_PRELOAD), this answers
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC on a pty as a null-modem cable with looped-back handshake would:
 * RTS comes back as CTS, DTR as DSR and CD. Every other call goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    int *bits = va_arg(ap, int *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, bits);
    if (result == 0 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= 1024)
        return result;
    char *name = ttyname(fd);
    if (!name || strncmp(name, "/dev/pts/", 9) != 0)
        return result;

    switch (request) {
    case TIOCMSET: lines[fd] = *bits & (TIOCM_DTR | TIOCM_RTS); break;
    case TIOCMBIS: lines[fd] |= *bits & (TIOCM_DTR | TIOCM_RTS); break;
    case TIOCMBIC: lines[fd] &= ~*bits; break;
    case TIOCMGET:
        *bits = lines[fd] | (lines[fd] & TIOCM_RTS ? TIOCM_CTS : 0) | (lines[fd] & TIOCM_DTR ? TIOCM_DSR | TIOCM_CAR : 0);
        break;
    default:
        return result;
    }
    return 0;
}
