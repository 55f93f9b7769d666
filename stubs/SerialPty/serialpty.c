/* Stands in for the modem-line call of Mono's serial-port helper (libMonoPosixHelper's set_signal,
   which System.IO.Ports.SerialPort calls when it opens a port) on this machine's serial ports: the
   COM<n> links to pseudo-terminals (socat pty,link=COM3) that take the place of the shop's COM ports.
   A pseudo-terminal has no DTR/RTS lines, and Mono's own set_signal fails there ("Inappropriate
   ioctl for device"), so SerialPort.Open fails; here a terminal without modem lines counts as set.
   Every other function of the helper comes from libMonoPosixHelper itself, which this library links. */
#include <errno.h>
#include <sys/ioctl.h>
#include <unistd.h>

/* Mono's SerialSignal values */
enum { SIGNAL_CD = 1, SIGNAL_CTS = 2, SIGNAL_DSR = 4, SIGNAL_DTR = 8, SIGNAL_RTS = 16 };

int set_signal(int fd, int signal, int value)
{
    int bit = signal == SIGNAL_CD ? TIOCM_CD : signal == SIGNAL_CTS ? TIOCM_CTS : signal == SIGNAL_DSR ? TIOCM_DSR
            : signal == SIGNAL_DTR ? TIOCM_DTR : TIOCM_RTS;
    int signals;

    if (ioctl(fd, TIOCMGET, &signals) == -1)
        return (errno == ENOTTY || errno == EINVAL) && isatty(fd) ? 1 : -1;
    if (value)
        signals |= bit;
    else
        signals &= ~bit;
    return ioctl(fd, TIOCMSET, &signals) == -1 ? -1 : 1;
}
