/*
 * A stand-in for the modem lines of a serial port: an LD_PRELOAD library that lets the
 * modem-line ioctls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) succeed on a terminal that has
 * none, such as the pseudo-terminal that socat links to the stand-in module. Mono's SerialPort
 * sets DTR when it opens a port and refuses the port when that fails.
 *
 * Build: gcc -shared -fPIC -o modemlines.so modemlines.c -ldl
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
		real_ioctl = (int (*)(int, unsigned long, ...)) dlsym(RTLD_NEXT, "ioctl");

	result = real_ioctl(fd, request, arg);

	if (result < 0 && (errno == ENOTTY || errno == EINVAL) &&
		(request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
	{
		if (request == TIOCMGET)
			*(int *) arg = 0;

		return 0;
	}

	return result;
}
