/*
 * Stand-in for the sensor controller's serial line, not part of TempHum: an LD_PRELOAD library that
 * lets Mono's SerialPort open a pty (from socat) in place of a real serial port.
 * Mono sets the modem lines (RTS, DTR) when it opens a port; a pty has none and answers ENOTTY.
 * For those requests alone this reports success (TIOCMGET: no lines set); every other call passes
 * through to the real ioctl unchanged.
 * Build: gcc -shared -fPIC -o stubs/ptyserial.so stubs/ptyserial.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list args;
	void *arg;
	int result;

	va_start(args, request);
	arg = va_arg(args, void *);
	va_end(args);

	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result == -1 && errno == ENOTTY) {
		switch (request) {
		case TIOCMGET:
			*(int *)arg = 0;
			return 0;
		case TIOCMSET:
		case TIOCMBIS:
		case TIOCMBIC:
			return 0;
		}
	}
	return result;
}
