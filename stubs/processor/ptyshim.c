/* Preloaded (LD_PRELOAD) by with-unit.sh so that Mono's SerialPort can use the pseudo-terminal the
   processor stand-in sits on as a serial line:
   - SerialPort.Open reads and sets the modem lines, which a pty does not have; on a terminal where
     those requests fail this answers them as a port with no lines set;
   - DiscardOutBuffer flushes what the other end has not read yet; on a serial line those bytes
     have left, so on a pty the output flush is skipped (an input flush still happens).
   Everything else goes to the real calls unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int result;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result < 0 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
	    && isatty(fd)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	return result;
}

int tcflush(int fd, int queue)
{
	static int (*real_tcflush)(int, int);
	const char *name = ttyname(fd);

	if (!real_tcflush)
		real_tcflush = (int (*)(int, int))dlsym(RTLD_NEXT, "tcflush");
	if (name && strncmp(name, "/dev/pts/", 9) == 0) {
		if (queue == TCOFLUSH)
			return 0;
		if (queue == TCIOFLUSH)
			queue = TCIFLUSH;
	}
	return real_tcflush(fd, queue);
}
