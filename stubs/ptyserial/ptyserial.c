// Stand-in glue for a serial pump on this machine: Mono's SerialPort sets the modem lines (DTR, RTS) when it opens a port, which a pty (socat standing in for the pump) refuses; preloaded, this answers those calls as done. Build: gcc -shared -fPIC -o libptyserial.so ptyserial.c -ldl
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd,unsigned long request,...) {
	static int (*ioctlReal)(int,unsigned long,...)=0;
	va_list args;
	va_start(args,request);
	void *arg=va_arg(args,void*);
	va_end(args);
	if(!ioctlReal) {
		ioctlReal=dlsym(RTLD_NEXT,"ioctl");
	}
	int result=ioctlReal(fd,request,arg);
	if(result<0 && (request==TIOCMGET || request==TIOCMSET || request==TIOCMBIS || request==TIOCMBIC)) {
		if(request==TIOCMGET && arg) {
			*(int*)arg=0;
		}
		return 0;
	}
	return result;
}
