/*
 * Stand-in for the modem lines of a USB serial adapter: a small LD_PRELOAD library, not part
 * of the program. Mono's SerialPort.Open sets DTR and RTS through ioctl, and a pseudo-terminal,
 * which has no modem lines, refuses that with ENOTTY. This wraps ioctl and, only when the real
 * call fails with ENOTTY for TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC, answers success (TIOCMGET:
 * no line set), so the port opens on the stand-in unit's pty. Every other call is passed on.
 * Build: gcc -shared -fPIC -o ptyioctl.so ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl ( int fd, unsigned long request, ... ) {
    static int ( *real_ioctl ) ( int, unsigned long, void * );
    va_list ap;
    void *arg;
    int result;

    va_start ( ap, request );
    arg = va_arg ( ap, void * );
    va_end ( ap );
    if ( !real_ioctl )
        real_ioctl = ( int ( * ) ( int, unsigned long, void * ) ) dlsym ( RTLD_NEXT, "ioctl" );
    result = real_ioctl ( fd, request, arg );
    if ( result == -1 && errno == ENOTTY &&
         ( request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC ) ) {
        if ( request == TIOCMGET && arg )
            *( int * ) arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
