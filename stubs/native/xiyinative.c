/*
 * Stand-in for the Windows and device DLLs that the program imports with DllImport, for running
 * under Mono on Linux. Each program's .exe.config maps the DLL names to this library with
 * <dllmap>. What it stands in for:
 *   kernel32     GetPrivateProfileString / WritePrivateProfileString: really read and write the INI
 *                file (Windows semantics; '\' in paths becomes '/').
 *   user32       keybd_event: types the key into the X display (XTest, loaded at run time).
 *                ReleaseCapture / SendMessage: there is no Win32 window to send to.
 *   wininet      InternetGetConnectedState: whether a non-loopback network interface is up.
 *   API_COM.DLL  customer price display on a serial port: com_init opens COMn (the path in the
 *                environment variable COMn, else /dev/ttyS(n-1)), com_send writes, com_rest closes.
 *   POSDLL.dll   receipt printer and cash drawer: no printer is attached, so POS_Open fails and
 *                every call answers as POSDLL does with no open port.
 *   dcrf32.dll   RF card reader: no reader is attached, so dc_init fails and every call on a
 *                reader handle answers with the reader error.
 * Strings arrive as UTF-8 (Mono's marshalling of CharSet.Ansi / default).
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <ifaddrs.h>
#include <net/if.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <termios.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

/* ------------------------------------------------------------------------------------------ */
/* kernel32: INI files                                                                          */
/* ------------------------------------------------------------------------------------------ */

static pthread_mutex_t ini_lock = PTHREAD_MUTEX_INITIALIZER;

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

/* Whole file, NUL-terminated; NULL if it cannot be read. */
static char *read_all(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    char *data = NULL;
    size_t cap = 0, n = 0, r;
    if (!f)
        return NULL;
    do {
        if (cap - n < 4096) {
            cap = cap ? cap * 2 : 8192;
            data = realloc(data, cap + 1);
        }
        r = fread(data + n, 1, cap - n, f);
        n += r;
    } while (r > 0);
    fclose(f);
    data[n] = 0;
    *len = n;
    return data;
}

/* One line of the file: [start, start+len) without its line end; full includes the line end. */
typedef struct { const char *start; size_t len, full; } line_t;

static line_t *split_lines(const char *data, size_t n, size_t *count)
{
    line_t *lines = NULL;
    size_t cap = 0, cnt = 0, i = 0;
    if (n >= 3 && memcmp(data, "\xEF\xBB\xBF", 3) == 0)
        i = 3; /* a UTF-8 byte-order mark is not part of the first line */
    while (i < n) {
        size_t s = i, e;
        while (i < n && data[i] != '\n')
            i++;
        e = i;
        if (e > s && data[e - 1] == '\r')
            e--;
        if (i < n)
            i++;
        if (cnt == cap) {
            cap = cap ? cap * 2 : 64;
            lines = realloc(lines, cap * sizeof *lines);
        }
        lines[cnt].start = data + s;
        lines[cnt].len = e - s;
        lines[cnt].full = i - s;
        cnt++;
    }
    *count = cnt;
    return lines;
}

static void trim(const char **s, size_t *len)
{
    while (*len && isspace((unsigned char)**s)) {
        (*s)++;
        (*len)--;
    }
    while (*len && isspace((unsigned char)(*s)[*len - 1]))
        (*len)--;
}

/* If the line is "[name]", its trimmed name. */
static int section_name(const line_t *l, const char **name, size_t *len)
{
    const char *s = l->start, *close;
    size_t n = l->len;
    trim(&s, &n);
    if (n == 0 || s[0] != '[')
        return 0;
    close = memchr(s, ']', n);
    *name = s + 1;
    *len = close ? (size_t)(close - s - 1) : n - 1;
    trim(name, len);
    return 1;
}

/* If the line is "key=value", its trimmed key and value (value without one pair of quotes). */
static int key_value(const line_t *l, const char **key, size_t *klen, const char **val, size_t *vlen)
{
    const char *s = l->start, *eq;
    size_t n = l->len;
    trim(&s, &n);
    if (n == 0 || s[0] == ';' || s[0] == '[')
        return 0;
    eq = memchr(s, '=', n);
    if (!eq)
        return 0;
    *key = s;
    *klen = eq - s;
    trim(key, klen);
    *val = eq + 1;
    *vlen = n - (eq + 1 - s);
    trim(val, vlen);
    if (*vlen >= 2 && ((*val)[0] == '"' || (*val)[0] == '\'') && (*val)[*vlen - 1] == (*val)[0]) {
        (*val)++;
        *vlen -= 2;
    }
    return 1;
}

static int same_name(const char *a, size_t alen, const char *b)
{
    return strlen(b) == alen && strncasecmp(a, b, alen) == 0;
}

/* Index of the "[section]" line, or -1; *end is the index of the next section's line. */
static long find_section(const line_t *lines, size_t cnt, const char *section, size_t *end)
{
    size_t i;
    const char *name;
    size_t nlen;
    for (i = 0; i < cnt; i++) {
        if (section_name(&lines[i], &name, &nlen) && same_name(name, nlen, section)) {
            size_t j = i + 1;
            while (j < cnt && !section_name(&lines[j], &name, &nlen))
                j++;
            *end = j;
            return (long)i;
        }
    }
    return -1;
}

static long find_key(const line_t *lines, size_t from, size_t to, const char *key,
                     const char **val, size_t *vlen)
{
    size_t i, klen;
    const char *k;
    for (i = from; i < to; i++)
        if (key_value(&lines[i], &k, &klen, val, vlen) && same_name(k, klen, key))
            return (long)i;
    return -1;
}

/* Copies at most size-1 bytes (never half a UTF-8 character) and a NUL; returns bytes copied. */
static size_t copy_out(char *buf, size_t size, const char *src, size_t len)
{
    if (len > size - 1) {
        len = size - 1;
        while (len > 0 && ((unsigned char)src[len] & 0xC0) == 0x80)
            len--;
    }
    memcpy(buf, src, len);
    buf[len] = 0;
    return len;
}

/* Appends a name to a double-NUL list (size >= 2); when it does not fit, the name is cut, the
   list ends with two NULs at the end of the buffer, and the result is 0. */
static int list_add(char *buf, size_t size, size_t *pos, const char *name, size_t len)
{
    if (*pos + len + 2 > size) {
        size_t copied = 0;
        if (*pos + 2 < size)
            copied = copy_out(buf + *pos, size - 2 - *pos + 1, name, len);
        if (*pos + copied < size)
            memset(buf + *pos + copied, 0, size - *pos - copied);
        *pos = size - 2;
        return 0;
    }
    memcpy(buf + *pos, name, len);
    *pos += len;
    buf[(*pos)++] = 0;
    return 1;
}

EXPORT int GetPrivateProfileString(const char *section, const char *key, const char *def,
                                   char *buf, int size, const char *file)
{
    char *path, *data;
    size_t n = 0, cnt = 0, end = 0, result;
    line_t *lines = NULL;
    const char *val, *name;
    size_t vlen, nlen;
    long s, k;

    if (!buf || size <= 0)
        return 0;
    if (!file)
        file = "win.ini";
    path = unix_path(file);
    pthread_mutex_lock(&ini_lock);
    data = read_all(path, &n);
    if (data)
        lines = split_lines(data, n, &cnt);

    if (!section || !key) {
        /* Section names, or the key names of a section: each NUL-terminated, then one more NUL. */
        size_t pos = 0, i, from = 0, to = cnt;
        if (size < 2) {
            buf[0] = 0;
            result = 0;
            goto done;
        }
        if (section) {
            s = find_section(lines, cnt, section, &end);
            from = s < 0 ? cnt : (size_t)s + 1;
            to = s < 0 ? cnt : end;
        }
        for (i = from; i < to; i++) {
            int ok = section ? key_value(&lines[i], &name, &nlen, &val, &vlen)
                             : section_name(&lines[i], &name, &nlen);
            if (ok && !list_add(buf, (size_t)size, &pos, name, nlen))
                break;
        }
        buf[pos] = 0;
        result = pos;
        goto done;
    }

    s = find_section(lines, cnt, section, &end);
    k = s < 0 ? -1 : find_key(lines, (size_t)s + 1, end, key, &val, &vlen);
    if (k >= 0) {
        result = copy_out(buf, (size_t)size, val, vlen);
    } else {
        /* The default, without trailing blanks. */
        size_t dlen = def ? strlen(def) : 0;
        while (dlen && def[dlen - 1] == ' ')
            dlen--;
        result = copy_out(buf, (size_t)size, def ? def : "", dlen);
    }
done:
    pthread_mutex_unlock(&ini_lock);
    free(lines);
    free(data);
    free(path);
    return (int)result;
}

static void put(FILE *f, const char *s, size_t n, int *ok)
{
    if (n && fwrite(s, 1, n, f) != n)
        *ok = 0;
}

static void put_entry(FILE *f, const char *key, const char *val, int *ok)
{
    put(f, key, strlen(key), ok);
    put(f, "=", 1, ok);
    put(f, val, strlen(val), ok);
    put(f, "\r\n", 2, ok);
}

/* Ensures that what came before ends with a line end. */
static void put_line_end_after(FILE *f, const line_t *last, int *ok)
{
    if (last && last->full == last->len)
        put(f, "\r\n", 2, ok);
}

/*
 * key NULL deletes the section, val NULL deletes the key; otherwise the key is set, the section
 * and the file being created as needed. Nonzero on success. Returns 64 bits because the caller
 * declares it `long`.
 */
EXPORT int64_t WritePrivateProfileString(const char *section, const char *key, const char *val,
                                         const char *file)
{
    char *path, *data, *tmp;
    size_t n = 0, cnt = 0, end = 0, i, vlen;
    line_t *lines = NULL;
    const char *oldval;
    long s, k = -1;
    int ok = 1;
    FILE *f;

    if (!section || !file)
        return 0;
    path = unix_path(file);
    pthread_mutex_lock(&ini_lock);
    data = read_all(path, &n);
    if (data)
        lines = split_lines(data, n, &cnt);
    s = find_section(lines, cnt, section, &end);
    if (s >= 0 && key)
        k = find_key(lines, (size_t)s + 1, end, key, &oldval, &vlen);
    if ((s < 0 && (!key || !val)) || (key && !val && k < 0)) {
        /* Nothing to delete. */
        ok = 1;
        goto done;
    }
    if (asprintf(&tmp, "%s.tmp%d", path, (int)getpid()) < 0) {
        ok = 0;
        goto done;
    }
    f = fopen(tmp, "wb");
    if (!f) {
        free(tmp);
        ok = 0;
        goto done;
    }
    if (n >= 3 && memcmp(data, "\xEF\xBB\xBF", 3) == 0)
        put(f, data, 3, &ok);
    for (i = 0; i < cnt; i++) {
        if (!key && s >= 0 && i >= (size_t)s && i < end)
            continue; /* deleted section */
        if (key && (long)i == k) {
            if (val) {
                /* The value is replaced; the key keeps its spelling. */
                const char *okey, *ov;
                size_t oklen, ovlen;
                key_value(&lines[i], &okey, &oklen, &ov, &ovlen);
                put(f, okey, oklen, &ok);
                put(f, "=", 1, &ok);
                put(f, val, strlen(val), &ok);
                put(f, "\r\n", 2, &ok);
            }
            continue;
        }
        put(f, lines[i].start, lines[i].full, &ok);
        if (key && val && k < 0 && s >= 0) {
            /* A new key goes after the section's last non-blank line. */
            size_t last = end;
            while (last > (size_t)s + 1 && lines[last - 1].len == 0)
                last--;
            if (i == last - 1) {
                put_line_end_after(f, &lines[i], &ok);
                put_entry(f, key, val, &ok);
            }
        }
    }
    if (key && val && s < 0) {
        put_line_end_after(f, cnt ? &lines[cnt - 1] : NULL, &ok);
        put(f, "[", 1, &ok);
        put(f, section, strlen(section), &ok);
        put(f, "]\r\n", 3, &ok);
        put_entry(f, key, val, &ok);
    }
    if (fclose(f) != 0)
        ok = 0;
    if (ok && rename(tmp, path) != 0)
        ok = 0;
    if (!ok)
        unlink(tmp);
    free(tmp);
done:
    pthread_mutex_unlock(&ini_lock);
    free(lines);
    free(data);
    free(path);
    return ok;
}

/* ------------------------------------------------------------------------------------------ */
/* user32                                                                                       */
/* ------------------------------------------------------------------------------------------ */

static pthread_mutex_t x_lock = PTHREAD_MUTEX_INITIALIZER;
static int x_tried;
static void *x_display;
static void *(*p_XOpenDisplay)(const char *);
static unsigned char (*p_XKeysymToKeycode)(void *, unsigned long);
static int (*p_XTestFakeKeyEvent)(void *, unsigned int, int, unsigned long);
static int (*p_XFlush)(void *);

static int x_open(void)
{
    if (!x_tried) {
        void *x11 = dlopen("libX11.so.6", RTLD_NOW | RTLD_GLOBAL);
        void *xtst = dlopen("libXtst.so.6", RTLD_NOW);
        x_tried = 1;
        if (x11 && xtst) {
            p_XOpenDisplay = dlsym(x11, "XOpenDisplay");
            p_XKeysymToKeycode = dlsym(x11, "XKeysymToKeycode");
            p_XFlush = dlsym(x11, "XFlush");
            p_XTestFakeKeyEvent = dlsym(xtst, "XTestFakeKeyEvent");
            if (p_XOpenDisplay && p_XKeysymToKeycode && p_XFlush && p_XTestFakeKeyEvent)
                x_display = p_XOpenDisplay(NULL);
        }
    }
    return x_display != NULL;
}

/* X keysym of a Windows virtual-key code; 0 if it has none here. */
static unsigned long vk_keysym(unsigned char vk)
{
    if (vk >= 0x30 && vk <= 0x39)
        return vk;                       /* 0-9 */
    if (vk >= 0x41 && vk <= 0x5A)
        return vk + 0x20;                /* A-Z as typed without Shift */
    if (vk >= 0x60 && vk <= 0x69)
        return 0xFFB0 + (vk - 0x60);     /* numeric keypad 0-9 */
    if (vk >= 0x70 && vk <= 0x7B)
        return 0xFFBE + (vk - 0x70);     /* F1-F12 */
    switch (vk) {
    case 0x08: return 0xFF08; /* Back */
    case 0x09: return 0xFF09; /* Tab */
    case 0x0D: return 0xFF0D; /* Return */
    case 0x10: return 0xFFE1; /* Shift */
    case 0x11: return 0xFFE3; /* Control */
    case 0x12: return 0xFFE9; /* Alt */
    case 0x1B: return 0xFF1B; /* Escape */
    case 0x20: return 0x0020; /* Space */
    case 0x21: return 0xFF55; /* Prior */
    case 0x22: return 0xFF56; /* Next */
    case 0x23: return 0xFF57; /* End */
    case 0x24: return 0xFF50; /* Home */
    case 0x25: return 0xFF51; /* Left */
    case 0x26: return 0xFF52; /* Up */
    case 0x27: return 0xFF53; /* Right */
    case 0x28: return 0xFF54; /* Down */
    case 0x2E: return 0xFFFF; /* Delete */
    case 0x6A: return 0xFFAA; /* keypad * */
    case 0x6B: return 0xFFAB; /* keypad + */
    case 0x6D: return 0xFFAD; /* keypad - */
    case 0x6E: return 0xFFAE; /* keypad . */
    case 0x6F: return 0xFFAF; /* keypad / */
    case 0xBA: return ';';
    case 0xBB: return '=';
    case 0xBC: return ',';
    case 0xBD: return '-';
    case 0xBE: return '.';
    case 0xBF: return '/';
    }
    return 0;
}

/* Key down, or key up with KEYEVENTF_KEYUP (2), sent to the focused window of the X display. */
EXPORT void keybd_event(unsigned char vk, unsigned char scan, uint32_t flags, int extra)
{
    unsigned long sym = vk_keysym(vk);
    unsigned char code;
    if (!sym)
        return;
    pthread_mutex_lock(&x_lock);
    if (x_open()) {
        code = p_XKeysymToKeycode(x_display, sym);
        if (code) {
            p_XTestFakeKeyEvent(x_display, code, (flags & 2) ? 0 : 1, 0);
            p_XFlush(x_display);
        }
    }
    pthread_mutex_unlock(&x_lock);
}

/* The mouse capture of Mono's forms is Mono's own; there is no Win32 capture to release. */
EXPORT int ReleaseCapture(void)
{
    return 1;
}

/* Window handles here are Mono's, not Win32 windows with a window procedure: nothing receives
   the message, and the result is 0. */
EXPORT intptr_t SendMessage(intptr_t hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
    return 0;
}

/* ------------------------------------------------------------------------------------------ */
/* wininet                                                                                      */
/* ------------------------------------------------------------------------------------------ */

#define INTERNET_CONNECTION_LAN 0x02

EXPORT int InternetGetConnectedState(int *state, int reserved)
{
    struct ifaddrs *list, *a;
    int up = 0;
    if (getifaddrs(&list) == 0) {
        for (a = list; a; a = a->ifa_next)
            if (a->ifa_addr && !(a->ifa_flags & IFF_LOOPBACK) && (a->ifa_flags & IFF_UP) &&
                (a->ifa_flags & IFF_RUNNING))
                up = 1;
        freeifaddrs(list);
    }
    if (state)
        *state = up ? INTERNET_CONNECTION_LAN : 0;
    return up;
}

/* ------------------------------------------------------------------------------------------ */
/* API_COM.DLL: customer price display on a serial port                                        */
/* ------------------------------------------------------------------------------------------ */

static pthread_mutex_t com_lock = PTHREAD_MUTEX_INITIALIZER;
static int com_fd = -1;

static speed_t baud_speed(int baud)
{
    switch (baud) {
    case 1200: return B1200;
    case 2400: return B2400;
    case 4800: return B4800;
    case 9600: return B9600;
    case 19200: return B19200;
    case 38400: return B38400;
    case 57600: return B57600;
    case 115200: return B115200;
    }
    return 0;
}

/* Opens COMn at the baud rate: the path in the environment variable COMn, else /dev/ttyS(n-1). */
EXPORT int com_init(short port, int baud)
{
    char name[16], dev[32];
    const char *path;
    speed_t speed = baud_speed(baud);
    struct termios tio;
    int fd;

    if (port < 1 || !speed)
        return 0;
    snprintf(name, sizeof name, "COM%d", port);
    snprintf(dev, sizeof dev, "/dev/ttyS%d", port - 1);
    path = getenv(name);
    if (!path || !*path)
        path = dev;
    fd = open(path, O_RDWR | O_NOCTTY | O_NONBLOCK);
    if (fd < 0)
        return 0;
    if (tcgetattr(fd, &tio) == 0) {
        cfmakeraw(&tio);
        cfsetispeed(&tio, speed);
        cfsetospeed(&tio, speed);
        tio.c_cflag |= CLOCAL | CREAD;
        if (tcsetattr(fd, TCSANOW, &tio) != 0) {
            close(fd);
            return 0;
        }
    } else if (errno != ENOTTY) {
        close(fd);
        return 0;
    }
    fcntl(fd, F_SETFL, fcntl(fd, F_GETFL) & ~O_NONBLOCK);
    pthread_mutex_lock(&com_lock);
    if (com_fd >= 0)
        close(com_fd);
    com_fd = fd;
    pthread_mutex_unlock(&com_lock);
    return 1;
}

/* Closes the port. */
EXPORT int com_rest(void)
{
    int ok;
    pthread_mutex_lock(&com_lock);
    ok = com_fd >= 0;
    if (ok)
        close(com_fd);
    com_fd = -1;
    pthread_mutex_unlock(&com_lock);
    return ok;
}

/* Writes the first leng bytes of buf to the open port. */
EXPORT int com_send(const char *buf, int leng)
{
    size_t n, done = 0;
    ssize_t w;
    int ok;
    if (!buf || leng < 0)
        return 0;
    n = strnlen(buf, (size_t)leng);
    pthread_mutex_lock(&com_lock);
    ok = com_fd >= 0;
    while (ok && done < n) {
        w = write(com_fd, buf + done, n - done);
        if (w < 0 && errno == EINTR)
            continue;
        if (w <= 0)
            ok = 0;
        else
            done += (size_t)w;
    }
    pthread_mutex_unlock(&com_lock);
    return ok;
}

/* ------------------------------------------------------------------------------------------ */
/* POSDLL.dll: receipt printer and cash drawer. No printer is attached: POS_Open finds none     */
/* (INVALID_HANDLE_VALUE), and the calls that need an open port answer                          */
/* POS_ERROR_INVALID_HANDLE, or FALSE where the function answers BOOL.                          */
/* ------------------------------------------------------------------------------------------ */

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_HANDLE 6
#define POS_ERROR_INVALID_HANDLE 0x44d

EXPORT int POS_Open(const char *port, int baud, int databits, int stopbits, int parity, int mode)
{
    errno = ERROR_FILE_NOT_FOUND;
    return -1;
}

EXPORT int POS_Close(void) { return POS_ERROR_INVALID_HANDLE; }
EXPORT int POS_CutPaper(int mode, int distance) { errno = ERROR_INVALID_HANDLE; return POS_ERROR_INVALID_HANDLE; }
EXPORT int POS_SetRightSpacing(int distance) { errno = ERROR_INVALID_HANDLE; return POS_ERROR_INVALID_HANDLE; }
EXPORT int POS_SetLineSpacing(int distance) { errno = ERROR_INVALID_HANDLE; return POS_ERROR_INVALID_HANDLE; }
EXPORT int POS_FeedLine(void) { return POS_ERROR_INVALID_HANDLE; }
EXPORT int POS_SetMotionUnit(int horizontal, int vertical) { return POS_ERROR_INVALID_HANDLE; }
EXPORT int POS_SetMode(int mode) { return POS_ERROR_INVALID_HANDLE; }
EXPORT int POS_PreDownloadBmpsToFlash(const char **paths, int count) { return POS_ERROR_INVALID_HANDLE; }
EXPORT int POS_S_TextOut(const char *text, int x, int wtimes, int htimes, int font, int style) { return POS_ERROR_INVALID_HANDLE; }
EXPORT int POS_S_PrintBmpInFlash(int id, int x, int mode) { return POS_ERROR_INVALID_HANDLE; }
EXPORT int POS_S_SetBarcode(const char *info, int x, int type, int width, int height, int hrifont, int hripos, int bytes) { return POS_ERROR_INVALID_HANDLE; }
EXPORT int POS_WriteFile(int port, const unsigned char *data, int count) { return POS_ERROR_INVALID_HANDLE; }
EXPORT int POS_StartDoc(void) { return 0; }
EXPORT int POS_EndDoc(void) { return 0; }

/* ------------------------------------------------------------------------------------------ */
/* dcrf32.dll: RF (Mifare) card reader. No reader is attached: dc_init returns a negative       */
/* handle and every call on a handle answers the reader's communication error.                  */
/* ------------------------------------------------------------------------------------------ */

#define DC_NO_READER (-1)

EXPORT int dc_init(short port, int baud) { return DC_NO_READER; }
EXPORT short dc_exit(int icdev) { return DC_NO_READER; }
EXPORT short dc_reset(int icdev, uint32_t msec) { return DC_NO_READER; }
EXPORT short dc_card(int icdev, char mode, uint64_t *snr) { return DC_NO_READER; }
EXPORT short dc_beep(int icdev, uint32_t msec) { return DC_NO_READER; }
EXPORT short dc_authentication(int icdev, int mode, int secnr) { return DC_NO_READER; }
EXPORT short dc_load_key(int icdev, int mode, int secnr, const unsigned char *key) { return DC_NO_READER; }
EXPORT short dc_write(int icdev, int adr, const void *data) { return DC_NO_READER; }
EXPORT short dc_write_hex(int icdev, int adr, const char *data) { return DC_NO_READER; }
EXPORT short dc_read(int icdev, int adr, void *data) { return DC_NO_READER; }
