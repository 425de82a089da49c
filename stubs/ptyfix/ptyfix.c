/* Stand-in for a real serial port's modem-control lines: an LD_PRELOAD library that lets Mono's
   SerialPort open a pty. Mono sets DTR/RTS with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pty
   refuses with ENOTTY; here those four requests succeed instead (TIOCMGET reports no lines set).
   Every other request goes to the real ioctl unchanged.
   A pty carries no parity either: the kernel clears PARENB, so a later tcsetattr whose only change
   is the parity bit fails with EINVAL. When the real tcsetattr fails with EINVAL and the request
   sets PARENB, it is tried once more with PARENB, PARODD and CMSPAR cleared, and that result returned.
   Build: gcc -shared -fPIC -O2 -o ptyfix.so ptyfix.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return r;
}

int tcsetattr(int fd, int optional_actions, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int r = real_tcsetattr(fd, optional_actions, t);
    if (r == -1 && errno == EINVAL && t && (t->c_cflag & PARENB)) {
        struct termios plain = *t;
        plain.c_cflag &= ~(PARENB | PARODD | CMSPAR);
        r = real_tcsetattr(fd, optional_actions, &plain);
    }
    return r;
}
