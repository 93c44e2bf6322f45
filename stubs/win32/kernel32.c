/*
 * Stand-in for the Windows kernel32.dll private-profile (INI file) functions that
 * 002_CommFunctions/src/OperatorIniFile.cs imports with [DllImport("kernel32")]:
 * GetPrivateProfileInt, GetPrivateProfileString, WritePrivateProfileString,
 * GetPrivateProfileSection, WritePrivateProfileSection.
 * Built as libkernel32.so into the program's folder, where Mono looks for "kernel32".
 * Windows semantics: section and key names compared without case, the default (trailing blanks
 * cut) when absent, values trimmed and stripped of one pair of enclosing quotes, the file created
 * on write, a NULL key deletes the section and a NULL string deletes the key, backslashes in the
 * path taken as '/'. Strings arrive as Mono passes them on Linux: UTF-8 char*; the returned
 * buffer (a StringBuilder) holds nSize bytes, cut on a character boundary.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **v; int n; } lines_t;

static char *unix_path(const char *p)
{
    char *s = strdup(p);
    for (char *c = s; *c; c++)
        if (*c == '\\') *c = '/';
    return s;
}

static void insert_line(lines_t *l, int i, char *s)
{
    l->v = realloc(l->v, sizeof(char *) * (l->n + 1));
    memmove(l->v + i + 1, l->v + i, sizeof(char *) * (l->n - i));
    l->v[i] = s;
    l->n++;
}

static lines_t load(const char *file)
{
    lines_t l = { NULL, 0 };
    char *path = unix_path(file);
    FILE *f = fopen(path, "rb");
    free(path);
    if (!f) return l;
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *buf = malloc(size + 1);
    size = fread(buf, 1, size, f);
    fclose(f);
    buf[size] = 0;
    char *p = buf;
    if (size >= 3 && memcmp(p, "\xEF\xBB\xBF", 3) == 0) p += 3;
    while (*p) {
        char *e = strchr(p, '\n');
        size_t len = e ? (size_t)(e - p) : strlen(p);
        insert_line(&l, l.n, strndup(p, len > 0 && p[len - 1] == '\r' ? len - 1 : len));
        if (!e) break;
        p = e + 1;
    }
    free(buf);
    return l;
}

static int save(const char *file, lines_t *l)
{
    char *path = unix_path(file);
    FILE *f = fopen(path, "wb");
    free(path);
    if (!f) return 0;
    for (int i = 0; i < l->n; i++)
        fprintf(f, "%s\r\n", l->v[i]);
    return fclose(f) == 0;
}

static void free_lines(lines_t *l)
{
    for (int i = 0; i < l->n; i++) free(l->v[i]);
    free(l->v);
}

static void remove_line(lines_t *l, int i)
{
    free(l->v[i]);
    memmove(l->v + i, l->v + i + 1, sizeof(char *) * (l->n - i - 1));
    l->n--;
}

/* Start and length of s without surrounding blanks. */
static const char *trim(const char *s, size_t len, size_t *out)
{
    while (len && isspace((unsigned char)*s)) { s++; len--; }
    while (len && isspace((unsigned char)s[len - 1])) len--;
    *out = len;
    return s;
}

/* The section name if line i is "[name]", else NULL; length in *len. */
static const char *section_of(const char *line, size_t *len)
{
    size_t n;
    const char *s = trim(line, strlen(line), &n);
    if (n < 2 || s[0] != '[') return NULL;
    const char *e = memchr(s, ']', n);
    if (!e) return NULL;
    return trim(s + 1, e - s - 1, len);
}

static int same(const char *a, size_t alen, const char *b)
{
    return alen == strlen(b) && strncasecmp(a, b, alen) == 0;
}

/* Index of the section's header line, or -1; *end gets the index after its last line. */
static int find_section(lines_t *l, const char *app, int *end)
{
    int start = -1;
    for (int i = 0; i < l->n; i++) {
        size_t len;
        const char *s = section_of(l->v[i], &len);
        if (!s) continue;
        if (start >= 0) { *end = i; return start; }
        if (same(s, len, app)) start = i;
    }
    *end = l->n;
    return start;
}

/* The key of a "key=value" line, or NULL. */
static const char *key_of(const char *line, size_t *len)
{
    const char *eq = strchr(line, '=');
    if (!eq) return NULL;
    return trim(line, eq - line, len);
}

/* Copies src into dst of size bytes (UTF-8 cut on a character boundary), returns bytes copied. */
static size_t copy_out(char *dst, size_t size, const char *src, size_t len)
{
    if (size == 0) return 0;
    if (len > size - 1) {
        len = size - 1;
        while (len > 0 && ((unsigned char)src[len] & 0xC0) == 0x80) len--;
    }
    memcpy(dst, src, len);
    dst[len] = 0;
    return len;
}

/* Appends name\0 entries to a double-NUL list in dst; returns bytes written before the final NUL. */
static size_t list_out(char *dst, size_t size, char **names, int n)
{
    size_t pos = 0;
    if (size < 2) { if (size) dst[0] = 0; return 0; }
    for (int i = 0; i < n; i++) {
        size_t len = strlen(names[i]);
        if (pos + len + 2 > size) {
            /* Does not fit: cut, and end with two NULs as Windows does. */
            copy_out(dst + pos, size - 1 - pos, names[i], len);
            dst[size - 2] = dst[size - 1] = 0;
            return size - 2;
        }
        memcpy(dst + pos, names[i], len + 1);
        pos += len + 1;
    }
    dst[pos] = 0;
    return pos;
}

unsigned int GetPrivateProfileString(const char *app, const char *key, const char *def,
                                     char *ret, unsigned int size, const char *file)
{
    lines_t l = load(file);
    size_t result = 0;
    int found = 0;
    if (!app || !key) {
        /* NULL section: the section names; NULL key: the key names of the section. */
        char **names = NULL;
        int n = 0, end, start = app ? find_section(&l, app, &end) : -1;
        for (int i = 0; i < l.n; i++) {
            size_t len;
            const char *s = app ? (i > start && i < end && start >= 0 ? key_of(l.v[i], &len) : NULL)
                                : section_of(l.v[i], &len);
            if (!s) continue;
            names = realloc(names, sizeof(char *) * (n + 1));
            names[n++] = strndup(s, len);
        }
        result = list_out(ret, size, names, n);
        for (int i = 0; i < n; i++) free(names[i]);
        free(names);
        free_lines(&l);
        return result;
    }
    int end, start = find_section(&l, app, &end);
    for (int i = start + 1; start >= 0 && i < end; i++) {
        size_t klen, vlen;
        const char *k = key_of(l.v[i], &klen);
        if (!k || !same(k, klen, key)) continue;
        const char *eq = strchr(l.v[i], '=');
        const char *v = trim(eq + 1, strlen(eq + 1), &vlen);
        if (vlen >= 2 && (v[0] == '"' || v[0] == '\'') && v[vlen - 1] == v[0]) { v++; vlen -= 2; }
        result = copy_out(ret, size, v, vlen);
        found = 1;
        break;
    }
    if (!found) {
        size_t dlen = def ? strlen(def) : 0;
        while (dlen && def[dlen - 1] == ' ') dlen--;
        result = copy_out(ret, size, def ? def : "", dlen);
    }
    free_lines(&l);
    return result;
}

unsigned int GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{
    char buf[64];
    if (GetPrivateProfileString(app, key, "", buf, sizeof buf, file) == 0) return def;
    return (unsigned int)strtol(buf, NULL, 10);
}

int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
    if (!app) return 0;
    lines_t l = load(file);
    int end, start = find_section(&l, app, &end);
    if (!key) {
        /* NULL key: the whole section goes. */
        for (int i = end - 1; start >= 0 && i >= start; i--) remove_line(&l, i);
    } else {
        int at = -1;
        for (int i = start + 1; start >= 0 && i < end; i++) {
            size_t klen;
            const char *k = key_of(l.v[i], &klen);
            if (k && same(k, klen, key)) { at = i; break; }
        }
        if (!value) {
            if (at >= 0) remove_line(&l, at);
        } else {
            char *line = malloc(strlen(key) + strlen(value) + 2);
            sprintf(line, "%s=%s", key, value);
            if (at >= 0) { free(l.v[at]); l.v[at] = line; }
            else {
                if (start < 0) {
                    char *head = malloc(strlen(app) + 3);
                    sprintf(head, "[%s]", app);
                    insert_line(&l, l.n, head);
                    end = l.n;
                }
                /* After the section's last key, before its trailing blank lines. */
                while (end > start + 1 && l.v[end - 1][0] == 0) end--;
                insert_line(&l, end, line);
            }
        }
    }
    int ok = save(file, &l);
    free_lines(&l);
    return ok;
}

unsigned int GetPrivateProfileSection(const char *app, char *ret, unsigned int size, const char *file)
{
    lines_t l = load(file);
    char **entries = NULL;
    int n = 0, end, start = find_section(&l, app, &end);
    for (int i = start + 1; start >= 0 && i < end; i++) {
        size_t len;
        const char *s = trim(l.v[i], strlen(l.v[i]), &len);
        if (len == 0) continue;
        entries = realloc(entries, sizeof(char *) * (n + 1));
        entries[n++] = strndup(s, len);
    }
    size_t result = list_out(ret, size, entries, n);
    for (int i = 0; i < n; i++) free(entries[i]);
    free(entries);
    free_lines(&l);
    return result;
}

int WritePrivateProfileSection(const char *app, const char *entries, const char *file)
{
    if (!app) return 0;
    lines_t l = load(file);
    int end, start = find_section(&l, app, &end);
    if (!entries) {
        for (int i = end - 1; start >= 0 && i >= start; i--) remove_line(&l, i);
    } else {
        /* The section's lines are replaced by the NUL-separated "key=value" entries. */
        for (int i = end - 1; start >= 0 && i > start; i--) remove_line(&l, i);
        if (start < 0) {
            char *head = malloc(strlen(app) + 3);
            sprintf(head, "[%s]", app);
            insert_line(&l, l.n, head);
            start = l.n - 1;
        }
        int at = start + 1;
        for (const char *p = entries; *p; p += strlen(p) + 1)
            insert_line(&l, at++, strdup(p));
    }
    int ok = save(file, &l);
    free_lines(&l);
    return ok;
}
