/* Serial driver stand-in for LedControl under Mono, loaded with LD_PRELOAD. Mono's SerialPort
   cannot open a pseudo-terminal (the LED controller stand-in): a pty refuses the modem-line
   ioctls and, for a rate that is not a standard one such as 10000 baud, TIOCGSERIAL/TIOCSSERIAL.
   Only where the real call fails with ENOTTY, these are answered as a serial driver would,
   keeping what was set; every other call goes through untouched. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
static struct serial_struct serial = { .baud_base = 115200 };

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result != -1 || errno != ENOTTY)
        return result;
    switch (request) {
    case TIOCMGET: *(int *)arg = modem_lines; return 0;
    case TIOCMSET: modem_lines = *(int *)arg; return 0;
    case TIOCMBIS: modem_lines |= *(int *)arg; return 0;
    case TIOCMBIC: modem_lines &= ~*(int *)arg; return 0;
    case TIOCGSERIAL: *(struct serial_struct *)arg = serial; return 0;
    case TIOCSSERIAL: serial = *(struct serial_struct *)arg; return 0;
    }
    return result;
}
