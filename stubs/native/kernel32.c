/* Stands in for kernel32.dll's serial-port calls on Linux (those of the shop program's
   Printer/SerialWin32Port.cs). A handle is a file descriptor; CreateFile opens the path given,
   after the \\.\ prefix of Windows device names, so "COM3" is the file or link of that name in
   the working directory (socat's pty,link=COM3 makes one); the port settings go to termios. */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <string.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>
#include <sys/stat.h>
#include "tvnative.h"

#define GENERIC_READ 0x80000000u
#define GENERIC_WRITE 0x40000000u
#define PURGE_TXABORT 0x0001
#define PURGE_RXABORT 0x0002
#define PURGE_TXCLEAR 0x0004
#define PURGE_RXCLEAR 0x0008

typedef struct {
    DWORD DCBlength, BaudRate, Flags;
    uint16_t wReserved, XonLim, XoffLim;
    unsigned char ByteSize, Parity, StopBits;
    char XonChar, XoffChar, ErrorChar, EofChar, EvtChar;
    uint16_t wReserved1;
} DCB;

typedef struct {
    DWORD ReadIntervalTimeout, ReadTotalTimeoutMultiplier, ReadTotalTimeoutConstant,
          WriteTotalTimeoutMultiplier, WriteTotalTimeoutConstant;
} COMMTIMEOUTS;

#define MAX_FD 1024
static COMMTIMEOUTS timeouts[MAX_FD];

HANDLE CreateFile(const char *lpFileName, DWORD dwDesiredAccess, DWORD dwShareMode, void *lpSecurityAttributes,
                  DWORD dwCreationDisposition, DWORD dwFlagsAndAttributes, HANDLE hTemplateFile)
{
    int flags = O_NOCTTY, fd;
    if (!strncmp(lpFileName, "\\\\.\\", 4)) lpFileName += 4;
    if ((dwDesiredAccess & GENERIC_READ) && (dwDesiredAccess & GENERIC_WRITE)) flags |= O_RDWR;
    else flags |= (dwDesiredAccess & GENERIC_WRITE) ? O_WRONLY : O_RDONLY;
    /* opened without waiting for a carrier, as Windows opens a COM port; writes block again */
    fd = open(lpFileName, flags | O_NONBLOCK);
    if (fd >= 0) fcntl(fd, F_SETFL, fcntl(fd, F_GETFL) & ~O_NONBLOCK);
    if (fd >= 0 && fd < MAX_FD) memset(&timeouts[fd], 0, sizeof timeouts[fd]);
    return fd;
}

void CloseHandle(HANDLE hObject)
{
    close((int)hObject);
}

/* No events are waited for (nothing calls WaitCommEvent): only the handle is checked. */
BOOL SetCommMask(HANDLE hFile, DWORD dwEvtMask)
{
    return isatty((int)hFile);
}

/* WriteFile returns only once its bytes have left (tcdrain), so the TX flags find nothing to drop;
   tcflush(TCOFLUSH) would instead drop, on a pty, what the other side has not read yet. */
BOOL PurgeComm(HANDLE hFile, DWORD dwFlags)
{
    if (!(dwFlags & (PURGE_RXABORT | PURGE_RXCLEAR))) return isatty((int)hFile);
    return tcflush((int)hFile, TCIFLUSH) == 0;
}

DWORD GetFileType(HANDLE hFile)
{
    struct stat st;
    if (fstat((int)hFile, &st)) return 0;
    if (S_ISCHR(st.st_mode)) return 2;
    if (S_ISREG(st.st_mode)) return 1;
    if (S_ISFIFO(st.st_mode) || S_ISSOCK(st.st_mode)) return 3;
    return 0;
}

/* The tty driver's queues are of fixed size. */
BOOL SetupComm(HANDLE hFile, DWORD dwInQueue, DWORD dwOutQueue)
{
    return isatty((int)hFile);
}

BOOL SetCommState(HANDLE hFile, const DCB *dcb)
{
    static const struct { DWORD rate; speed_t speed; } rates[] = {
        {300, B300}, {600, B600}, {1200, B1200}, {2400, B2400}, {4800, B4800}, {9600, B9600},
        {19200, B19200}, {38400, B38400}, {57600, B57600}, {115200, B115200}, {230400, B230400},
    };
    struct termios t;
    speed_t speed = 0;
    for (size_t i = 0; i < sizeof rates / sizeof rates[0]; i++)
        if (rates[i].rate == dcb->BaudRate) speed = rates[i].speed;
    if (!speed || tcgetattr((int)hFile, &t)) return 0;
    cfmakeraw(&t);
    cfsetispeed(&t, speed);
    cfsetospeed(&t, speed);
    t.c_cflag &= ~(CSIZE | PARENB | PARODD | CSTOPB);
    t.c_cflag |= CLOCAL | CREAD | (dcb->ByteSize == 5 ? CS5 : dcb->ByteSize == 6 ? CS6 : dcb->ByteSize == 7 ? CS7 : CS8);
    if (dcb->Parity == 1) t.c_cflag |= PARENB | PARODD;
    else if (dcb->Parity == 2) t.c_cflag |= PARENB;
    if (dcb->StopBits != 0) t.c_cflag |= CSTOPB;
    return tcsetattr((int)hFile, TCSANOW, &t) == 0;
}

BOOL SetCommTimeouts(HANDLE hFile, const COMMTIMEOUTS *lpCommTimeouts)
{
    if (hFile < 0 || hFile >= MAX_FD || !isatty((int)hFile)) return 0;
    timeouts[hFile] = *lpCommTimeouts;
    return 1;
}

static long now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000L + ts.tv_nsec / 1000000;
}

/* Synchronous write, as Windows': it returns once the bytes have been sent (tcdrain), or at the
   write time-out of SetCommTimeouts (none when both are 0) with fewer bytes written. */
BOOL WriteFile(HANDLE hFile, const unsigned char *lpBuffer, DWORD nNumberOfBytesToWrite,
               DWORD *lpNumberOfBytesWritten, void *lpOverlapped)
{
    int fd = (int)hFile;
    DWORD done = 0;
    long limit = -1, end;
    if (fd >= 0 && fd < MAX_FD && (timeouts[fd].WriteTotalTimeoutMultiplier || timeouts[fd].WriteTotalTimeoutConstant))
        limit = (long)timeouts[fd].WriteTotalTimeoutMultiplier * nNumberOfBytesToWrite + timeouts[fd].WriteTotalTimeoutConstant;
    end = now_ms() + limit;
    *lpNumberOfBytesWritten = 0;
    while (done < nNumberOfBytesToWrite) {
        struct pollfd p = { fd, POLLOUT, 0 };
        long wait = limit < 0 ? -1 : end - now_ms();
        ssize_t n;
        if (limit >= 0 && wait <= 0) break;
        if (poll(&p, 1, (int)wait) < 0) { if (errno == EINTR) continue; return 0; }
        if (!(p.revents & POLLOUT)) { if (p.revents) return 0; continue; }
        n = write(fd, lpBuffer + done, nNumberOfBytesToWrite - done);
        if (n < 0) { if (errno == EINTR || errno == EAGAIN) continue; *lpNumberOfBytesWritten = done; return 0; }
        done += (DWORD)n;
    }
    *lpNumberOfBytesWritten = done;
    if (isatty(fd)) tcdrain(fd);
    return 1;
}
