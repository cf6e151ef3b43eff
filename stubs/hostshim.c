/*
 * Stand-in for two pieces of the host that this machine lacks, preloaded into Mono with LD_PRELOAD
 * (stubs/with-stubs builds and loads it):
 *
 * 1. A serial port's modem lines. The sensor stand-in is a pseudo-terminal, which refuses the
 *    modem-line ioctls that Mono's SerialPort uses for DTR/RTS ("Inappropriate ioctl for device").
 *    Where a pty refuses TIOCMBIS, TIOCMBIC, TIOCMGET or TIOCMSET, the call succeeds here, and
 *    TIOCMGET reports the lines up.
 *
 * 2. The shell's "open" for documents. Windows opens a .msi package or a URL with its associated
 *    program; Mono 6.8 on Linux means to hand such a file to xdg-open but never gets there. Here a
 *    .msi file or a URL counts as runnable, and running it runs "xdg-open <document>" instead.
 *
 * 3. Windows' LoadLibrary, with which the help window looks for a newer rich edit control
 *    (msftedit.dll). Mono resolves kernel32.dll calls it does not map to this process; no such
 *    library is here, so the answer is always "not found".
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <strings.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
        errno = 0;
        return 0;
    }
    return result;
}

/* The document in a path: a URL from its scheme on, or a path that ends in .msi; else NULL. */
static const char *document(const char *path)
{
    const char *url = strstr(path, "://");
    if (url) {
        while (url > path && url[-1] != '/')
            url--;
        return url;
    }
    size_t n = strlen(path);
    return n > 4 && strcasecmp(path + n - 4, ".msi") == 0 ? path : NULL;
}

/* A URL is always there to open; a .msi package only when the file is. */
int access(const char *path, int mode)
{
    static int (*real_access)(const char *, int);
    if (!real_access)
        real_access = dlsym(RTLD_NEXT, "access");
    int result = real_access(path, mode);
    if (result != 0 && document(path) && (strstr(path, "://") || real_access(path, F_OK) == 0))
        return 0;
    return result;
}

int stat(const char *path, struct stat *buf)
{
    static int (*real_stat)(const char *, struct stat *);
    if (!real_stat)
        real_stat = dlsym(RTLD_NEXT, "stat");
    int result = real_stat(path, buf);
    if (document(path) && (result == 0 || strstr(path, "://"))) {
        if (result != 0)
            memset(buf, 0, sizeof *buf);
        buf->st_mode = S_IFREG | 0755;
        return 0;
    }
    return result;
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    static int (*real_execve)(const char *, char *const[], char *const[]);
    if (!real_execve)
        real_execve = dlsym(RTLD_NEXT, "execve");
    const char *doc = document(path);
    if (doc) {
        char *const open_argv[] = { "xdg-open", (char *)doc, NULL };
        return execvpe("xdg-open", open_argv, envp);
    }
    return real_execve(path, argv, envp);
}

void *LoadLibrary(const char *name)
{
    (void)name;
    return NULL;
}
