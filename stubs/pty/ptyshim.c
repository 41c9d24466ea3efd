/* Stand-in for the modem control lines of a real serial port: a pseudo-terminal has none, so
 * Mono's SerialPort.Open fails setting RTS/DTR on it ("Inappropriate ioctl for device").
 * Preloaded (LD_PRELOAD), this lets the modem-line ioctls succeed where the device refuses them
 * and passes everything else to the real ioctl.
 * Build: gcc -shared -fPIC -o stubs/pty/libptyshim.so stubs/pty/ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
	static int (*real)(int, unsigned long, ...);
	va_list ap;
	va_start(ap, req);
	void *arg = va_arg(ap, void *);
	va_end(ap);
	if (!real)
		real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	int r = real(fd, req, arg);
	if (r < 0 && (errno == ENOTTY || errno == EINVAL) &&
	    (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
		if (req == TIOCMGET)
			*(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
		return 0;
	}
	return r;
}
