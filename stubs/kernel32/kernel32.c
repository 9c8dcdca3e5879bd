/*
 * Stand-in for the Windows kernel32 private-profile (INI) API, for Mono on Linux.
 *
 * It holds only the entries that 021 (ZaldaNor, nnsKernel32.cs) and 017 (Utilities/Kernel32.cs)
 * import: GetPrivateProfileSectionNames, GetPrivateProfileSection, WritePrivateProfileString and
 * lstrlen, plus user32's SendMessage (nnsCommonFunc.cs), and is mapped to those DLL names by
 * <dllmap> lines in the exe's .config.
 *
 * INI files stay Shift-JIS (CP932) as on the original machines. Strings crossing the API are
 * Mono's ANSI encoding (UTF-8), so each file is converted CP932 -> UTF-8 when read and
 * UTF-8 -> CP932 when written (iconv). Paths may use '\' as on Windows; they are turned into '/'.
 */
#include <ctype.h>
#include <errno.h>
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Converts len bytes of src from one encoding to another; the result ends with a NUL. */
static char *convert(const char *from, const char *to, const char *src, size_t len, size_t *outlen)
{
    iconv_t cd = iconv_open(to, from);
    if (cd == (iconv_t)-1)
        return NULL;
    size_t cap = len * 2 + 16;
    char *out = malloc(cap);
    char *in = (char *)src;
    size_t inleft = len;
    char *op = out;
    size_t outleft = cap - 1;
    while (inleft > 0) {
        if (iconv(cd, &in, &inleft, &op, &outleft) == (size_t)-1) {
            if (errno == E2BIG) {
                size_t used = op - out;
                cap *= 2;
                out = realloc(out, cap);
                op = out + used;
                outleft = cap - 1 - used;
            } else {
                /* A byte that is not CP932 (or UTF-8) is passed on as it is. */
                if (outleft == 0) {
                    size_t used = op - out;
                    cap *= 2;
                    out = realloc(out, cap);
                    op = out + used;
                    outleft = cap - 1 - used;
                }
                *op++ = *in++;
                inleft--;
                outleft--;
            }
        }
    }
    iconv_close(cd);
    *op = '\0';
    if (outlen)
        *outlen = op - out;
    return out;
}

/* The Windows path with '\' turned into '/'. */
static char *unix_path(const char *path)
{
    char *p = strdup(path);
    for (char *c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

/* The whole file in UTF-8, or NULL when it cannot be read. */
static char *read_profile(const char *path)
{
    char *upath = unix_path(path);
    FILE *f = fopen(upath, "rb");
    free(upath);
    if (!f)
        return NULL;
    size_t cap = 4096, len = 0, n;
    char *raw = malloc(cap);
    while ((n = fread(raw + len, 1, cap - len, f)) > 0) {
        len += n;
        if (len == cap)
            raw = realloc(raw, cap *= 2);
    }
    fclose(f);
    char *text = convert("CP932", "UTF-8", raw, len, NULL);
    free(raw);
    return text;
}

/* Writes the UTF-8 text back as CP932. */
static int write_profile(const char *path, const char *text)
{
    size_t len;
    char *raw = convert("UTF-8", "CP932", text, strlen(text), &len);
    if (!raw)
        return 0;
    char *upath = unix_path(path);
    FILE *f = fopen(upath, "wb");
    free(upath);
    if (!f) {
        free(raw);
        return 0;
    }
    size_t written = fwrite(raw, 1, len, f);
    fclose(f);
    free(raw);
    return written == len;
}

/* One line of the file: [start, end) without its line break; next is where the next line starts. */
typedef struct {
    const char *start, *end, *next;
} line_t;

static int next_line(const char *p, line_t *l)
{
    if (*p == '\0')
        return 0;
    l->start = p;
    while (*p && *p != '\n' && *p != '\r')
        p++;
    l->end = p;
    if (*p == '\r')
        p++;
    if (*p == '\n')
        p++;
    l->next = p;
    return 1;
}

static void trim(const char **s, const char **e)
{
    while (*s < *e && isspace((unsigned char)**s))
        (*s)++;
    while (*e > *s && isspace((unsigned char)(*e)[-1]))
        (*e)--;
}

/* When the line is a section header, its name (trimmed) is given in [ns, ne). */
static int section_header(const line_t *l, const char **ns, const char **ne)
{
    const char *s = l->start, *e = l->end;
    trim(&s, &e);
    if (s >= e || *s != '[')
        return 0;
    const char *close = memchr(s, ']', e - s);
    if (!close)
        return 0;
    *ns = s + 1;
    *ne = close;
    trim(ns, ne);
    return 1;
}

/* Names are compared without regard to ASCII case, as Windows does. */
static int same_name(const char *s, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - s) == n && strncasecmp(s, name, n) == 0;
}

/* Appends a string and its NUL to a double-NUL list of size bytes; 0 once the buffer is full. */
static int list_add(char *buf, int size, int *pos, const char *s, size_t n)
{
    if (*pos + (int)n + 2 > size) {
        /* As Windows: the list is cut at size - 2 characters and ends with two NULs. */
        int room = size - 2 - *pos;
        if (room > 0) {
            memcpy(buf + *pos, s, room);
            *pos += room;
        }
        buf[size - 2] = '\0';
        buf[size - 1] = '\0';
        *pos = size - 2;
        return 0;
    }
    memcpy(buf + *pos, s, n);
    *pos += n;
    buf[(*pos)++] = '\0';
    return 1;
}

static int list_end(char *buf, int size, int pos)
{
    if (size <= 0)
        return 0;
    if (size == 1) {
        buf[0] = '\0';
        return 0;
    }
    if (pos == size - 2 && buf[size - 1] == '\0' && buf[size - 2] == '\0' && pos > 0)
        return size - 2;
    buf[pos] = '\0';
    if (pos == 0)
        buf[1] = '\0';
    return pos;
}

int GetPrivateProfileSectionNames(char *buf, int size, const char *file)
{
    int pos = 0;
    if (buf == NULL || size <= 0)
        return 0;
    char *text = file ? read_profile(file) : NULL;
    if (text) {
        line_t l;
        const char *ns, *ne;
        for (const char *p = text; next_line(p, &l); p = l.next)
            if (section_header(&l, &ns, &ne) && !list_add(buf, size, &pos, ns, ne - ns))
                break;
        free(text);
    }
    return list_end(buf, size, pos);
}

int GetPrivateProfileSection(const char *app, char *buf, int size, const char *file)
{
    int pos = 0;
    if (buf == NULL || size <= 0)
        return 0;
    char *text = (app && file) ? read_profile(file) : NULL;
    if (text) {
        line_t l;
        const char *ns, *ne;
        int in_section = 0;
        for (const char *p = text; next_line(p, &l); p = l.next) {
            if (section_header(&l, &ns, &ne)) {
                in_section = same_name(ns, ne, app);
                continue;
            }
            if (!in_section)
                continue;
            const char *s = l.start, *e = l.end;
            trim(&s, &e);
            if (s == e || *s == ';')
                continue;
            /* "key = value" comes back as "key=value". */
            const char *eq = memchr(s, '=', e - s);
            char *entry;
            size_t n;
            if (eq) {
                const char *ks = s, *ke = eq, *vs = eq + 1, *ve = e;
                trim(&ks, &ke);
                trim(&vs, &ve);
                n = (ke - ks) + 1 + (ve - vs);
                entry = malloc(n + 1);
                memcpy(entry, ks, ke - ks);
                entry[ke - ks] = '=';
                memcpy(entry + (ke - ks) + 1, vs, ve - vs);
            } else {
                n = e - s;
                entry = malloc(n + 1);
                memcpy(entry, s, n);
            }
            int ok = list_add(buf, size, &pos, entry, n);
            free(entry);
            if (!ok)
                break;
        }
        free(text);
    }
    return list_end(buf, size, pos);
}

/* Text builder for the rewritten file. */
typedef struct {
    char *s;
    size_t len, cap;
} sb_t;

static void sb_add(sb_t *b, const char *s, size_t n)
{
    if (b->len + n + 1 > b->cap) {
        while (b->len + n + 1 > b->cap)
            b->cap = b->cap ? b->cap * 2 : 1024;
        b->s = realloc(b->s, b->cap);
    }
    memcpy(b->s + b->len, s, n);
    b->len += n;
    b->s[b->len] = '\0';
}

static void sb_str(sb_t *b, const char *s) { sb_add(b, s, strlen(s)); }

static void sb_entry(sb_t *b, const char *key, const char *value)
{
    sb_str(b, key);
    sb_str(b, "=");
    sb_str(b, value);
    sb_str(b, "\r\n");
}

/*
 * Sets key=value in the section, adding the key at the end of the section or the section at the
 * end of the file when absent (the file is created if missing). A NULL value deletes the key.
 * All other lines are kept as they are.
 */
int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
    if (app == NULL || file == NULL)
        return 0;
    char *text = read_profile(file);
    if (!text)
        text = strdup("");

    sb_t out = {0};
    line_t l;
    const char *ns, *ne;
    int in_section = 0, found_section = 0, done = 0;
    size_t insert_at = 0; /* in the output: just after the section's last entry */

    for (const char *p = text; next_line(p, &l); p = l.next) {
        if (section_header(&l, &ns, &ne)) {
            if (in_section && !done && value) {
                /* The key was not in the section: it goes after the section's last entry. */
                char *rest = strdup(out.s + insert_at);
                out.len = insert_at;
                sb_entry(&out, key, value);
                sb_str(&out, rest);
                free(rest);
                done = 1;
            }
            in_section = same_name(ns, ne, app);
            if (in_section)
                found_section = 1;
            sb_add(&out, l.start, l.next - l.start);
            if (l.next == l.end)
                sb_str(&out, "\r\n"); /* last line without a line break */
            if (in_section)
                insert_at = out.len;
            continue;
        }
        if (in_section) {
            const char *s = l.start, *e = l.end;
            trim(&s, &e);
            const char *eq = (s < e && *s != ';') ? memchr(s, '=', e - s) : NULL;
            if (eq && !done) {
                const char *ks = s, *ke = eq;
                trim(&ks, &ke);
                if (same_name(ks, ke, key)) {
                    done = 1;
                    if (value) {
                        /* Only the value changes; the line keeps its own line break. */
                        sb_add(&out, ks, ke - ks);
                        sb_str(&out, "=");
                        sb_str(&out, value);
                        sb_add(&out, l.end, l.next - l.end);
                        if (l.next == l.end)
                            sb_str(&out, "\r\n");
                    }
                    insert_at = out.len;
                    continue;
                }
            }
            sb_add(&out, l.start, l.next - l.start);
            if (s < e) {
                if (l.next == l.end)
                    sb_str(&out, "\r\n"); /* last line without a line break */
                insert_at = out.len;
            }
            continue;
        }
        sb_add(&out, l.start, l.next - l.start);
    }

    if (value && !done) {
        if (in_section) {
            char *rest = strdup(out.s ? out.s + insert_at : "");
            out.len = insert_at;
            if (out.s)
                out.s[out.len] = '\0';
            sb_entry(&out, key, value);
            sb_str(&out, rest);
            free(rest);
        } else if (!found_section) {
            if (out.len > 0 && out.s[out.len - 1] != '\n')
                sb_str(&out, "\r\n");
            sb_str(&out, "[");
            sb_str(&out, app);
            sb_str(&out, "]\r\n");
            sb_entry(&out, key, value);
        }
    }
    free(text);
    if (!out.s)
        sb_str(&out, "");
    int ok = write_profile(file, out.s);
    free(out.s);
    return ok;
}

int lstrlen(const char *s)
{
    return s ? (int)strlen(s) : 0;
}

/*
 * user32 SendMessage, called by nnsCommonFunc only with WM_SETREDRAW around
 * SuspendLayout/ResumeLayout and Refresh. Mono's Windows Forms paints through its own managed
 * X11 driver, which has no native window messages, so the message has nothing to act on;
 * the managed layout suspension and the Refresh that follow do the work.
 */
intptr_t SendMessage(intptr_t hWnd, int msg, int wParam, int lParam)
{
    (void)hWnd;
    (void)msg;
    (void)wParam;
    (void)lParam;
    return 0;
}
