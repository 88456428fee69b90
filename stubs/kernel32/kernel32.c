/*
 * Stand-in for the INI-file (profile) calls of the Windows system library kernel32.dll,
 * for Linux/Mono. Only the entry points the tree's DllImports name:
 *   GetPrivateProfileString (also under the ANSI name GetPrivateProfileStringA and the
 *   UTF-16 name GetPrivateProfileStringW, for a char[] buffer),
 *   GetPrivateProfileInt, WritePrivateProfileString.
 * It reads and writes the INI file for real, with Windows' rules:
 *   - section and key names compare without regard to case; blanks around names and values
 *     are dropped, and a value in matching quotes ("..." or '...') loses them;
 *   - lpAppName NULL: all section names; lpKeyName NULL: all key names of the section;
 *     each name ends with '\0' and the list with a second '\0';
 *   - a missing key (or file) gives lpDefault (trailing blanks cut; NULL = "");
 *   - the result is the number of bytes copied without the final '\0'; a value cut short
 *     gives nSize - 1, a cut-short name list nSize - 2;
 *   - WritePrivateProfileString: lpKeyName NULL deletes the section, lpString NULL deletes
 *     the key; a new section goes to the end of the file, a new key to the end of its
 *     section; the file is made if missing. Returns non-zero on success.
 * Mono hands strings over in UTF-8. The file may be Shift-JIS (code page 932, the ANSI
 * code page of a Japanese Windows) or UTF-8 (with BOM, or valid UTF-8 holding non-ASCII
 * text); it is read in its own encoding and written back in it. New files are Shift-JIS.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <iconv.h>

typedef struct {
    char **lines;   /* UTF-8, without line ends */
    int count;
    int cap;
    int utf8;       /* 1: file is UTF-8 */
    int bom;        /* 1: file starts with a UTF-8 BOM */
} ini_t;

static void ini_add(ini_t *ini, int at, const char *text, size_t len)
{
    if (ini->count == ini->cap) {
        ini->cap = ini->cap ? ini->cap * 2 : 32;
        ini->lines = realloc(ini->lines, sizeof(char *) * ini->cap);
    }
    memmove(ini->lines + at + 1, ini->lines + at, sizeof(char *) * (ini->count - at));
    ini->lines[at] = malloc(len + 1);
    memcpy(ini->lines[at], text, len);
    ini->lines[at][len] = '\0';
    ini->count++;
}

static void ini_remove(ini_t *ini, int at)
{
    free(ini->lines[at]);
    memmove(ini->lines + at, ini->lines + at + 1, sizeof(char *) * (ini->count - at - 1));
    ini->count--;
}

static void ini_free(ini_t *ini)
{
    for (int i = 0; i < ini->count; i++) free(ini->lines[i]);
    free(ini->lines);
}

/* Converts between encodings with iconv; NULL when the text does not convert. */
static char *convert(const char *to, const char *from, const char *src, size_t len, size_t *outlen)
{
    iconv_t cd = iconv_open(to, from);
    if (cd == (iconv_t)-1) return NULL;
    size_t cap = len * 4 + 4, left = cap;
    char *out = malloc(cap), *po = out;
    char *pi = (char *)src;
    size_t inleft = len;
    if (iconv(cd, &pi, &inleft, &po, &left) == (size_t)-1) {
        iconv_close(cd);
        free(out);
        return NULL;
    }
    iconv_close(cd);
    *outlen = cap - left;
    out[*outlen] = '\0';
    return out;
}

static int is_utf8_with_non_ascii(const unsigned char *s, size_t n)
{
    int non_ascii = 0;
    for (size_t i = 0; i < n;) {
        unsigned char c = s[i];
        int extra;
        if (c < 0x80) { i++; continue; }
        non_ascii = 1;
        if ((c & 0xE0) == 0xC0) extra = 1;
        else if ((c & 0xF0) == 0xE0) extra = 2;
        else if ((c & 0xF8) == 0xF0) extra = 3;
        else return 0;
        for (int k = 1; k <= extra; k++)
            if (i + k >= n || (s[i + k] & 0xC0) != 0x80) return 0;
        i += extra + 1;
    }
    return non_ascii;
}

/* Opens a file by its Windows path: '\\' is a folder separator as on Windows. */
static FILE *open_path(const char *path, const char *mode)
{
    char buf[4096];
    size_t i;
    for (i = 0; i + 1 < sizeof(buf) && path[i]; i++) buf[i] = path[i] == '\\' ? '/' : path[i];
    buf[i] = '\0';
    return fopen(buf, mode);
}

/* Reads the file into lines. A missing file gives no lines (returns 0), else 1. */
static int ini_load(ini_t *ini, const char *path)
{
    memset(ini, 0, sizeof(*ini));
    FILE *f = open_path(path, "rb");
    if (!f) return 0;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *raw = malloc(n + 1);
    n = (long)fread(raw, 1, n, f);
    fclose(f);
    raw[n] = '\0';

    char *text = raw;
    size_t len = n;
    char *conv = NULL;
    if (n >= 3 && (unsigned char)raw[0] == 0xEF && (unsigned char)raw[1] == 0xBB && (unsigned char)raw[2] == 0xBF) {
        ini->utf8 = ini->bom = 1;
        text += 3;
        len -= 3;
    } else if (is_utf8_with_non_ascii((unsigned char *)raw, n)) {
        ini->utf8 = 1;
    } else {
        conv = convert("UTF-8", "CP932", raw, n, &len);
        if (conv) text = conv;
        else ini->utf8 = 1; /* unreadable as Shift-JIS: taken as it is */
    }

    size_t start = 0;
    for (size_t i = 0; i <= len; i++) {
        if (i == len || text[i] == '\n') {
            size_t end = i;
            if (end > start && text[end - 1] == '\r') end--;
            if (!(i == len && end == start)) ini_add(ini, ini->count, text + start, end - start);
            start = i + 1;
        }
    }
    free(conv);
    free(raw);
    return 1;
}

static int ini_save(ini_t *ini, const char *path)
{
    size_t total = 0;
    for (int i = 0; i < ini->count; i++) total += strlen(ini->lines[i]) + 2;
    char *text = malloc(total + 1), *p = text;
    for (int i = 0; i < ini->count; i++) {
        size_t l = strlen(ini->lines[i]);
        memcpy(p, ini->lines[i], l);
        p += l;
        *p++ = '\r';
        *p++ = '\n';
    }
    *p = '\0';
    size_t len = p - text;
    char *out = text;
    char *conv = NULL;
    if (!ini->utf8) {
        conv = convert("CP932", "UTF-8", text, len, &len);
        if (conv) out = conv;
        else len = p - text; /* not expressible in Shift-JIS: kept in UTF-8 */
    }
    FILE *f = open_path(path, "wb");
    int ok = 0;
    if (f) {
        ok = 1;
        if (ini->bom && fwrite("\xEF\xBB\xBF", 1, 3, f) != 3) ok = 0;
        if (len && fwrite(out, 1, len, f) != len) ok = 0;
        if (fclose(f) != 0) ok = 0;
    }
    free(conv);
    free(text);
    return ok;
}

/* The trimmed span [*b, *e) of s. */
static void trim(const char *s, const char **b, const char **e)
{
    const char *x = s, *y = s + strlen(s);
    while (x < y && isspace((unsigned char)*x)) x++;
    while (y > x && isspace((unsigned char)y[-1])) y--;
    *b = x;
    *e = y;
}

/* Section name of a "[name]" line into buf, 1 if the line is a section header. */
static int section_of(const char *line, char *buf, size_t size)
{
    const char *b, *e;
    trim(line, &b, &e);
    if (b >= e || *b != '[') return 0;
    const char *close = memchr(b, ']', e - b);
    if (!close) close = e;
    const char *nb = b + 1, *ne = close;
    while (nb < ne && isspace((unsigned char)*nb)) nb++;
    while (ne > nb && isspace((unsigned char)ne[-1])) ne--;
    size_t l = ne - nb;
    if (l >= size) l = size - 1;
    memcpy(buf, nb, l);
    buf[l] = '\0';
    return 1;
}

/* Key name of a "key=value" line into buf, 1 if the line holds a key. */
static int key_of(const char *line, char *buf, size_t size, const char **value)
{
    const char *b, *e;
    trim(line, &b, &e);
    if (b >= e || *b == ';' || *b == '[') return 0;
    const char *eq = memchr(b, '=', e - b);
    if (!eq) return 0;
    const char *ke = eq;
    while (ke > b && isspace((unsigned char)ke[-1])) ke--;
    size_t l = ke - b;
    if (l >= size) l = size - 1;
    memcpy(buf, b, l);
    buf[l] = '\0';
    if (value) *value = eq + 1;
    return 1;
}

static int name_eq(const char *a, const char *b)
{
    const char *ab, *ae;
    trim(b, &ab, &ae);
    return strlen(a) == (size_t)(ae - ab) && strncasecmp(a, ab, ae - ab) == 0;
}

/* Index of the header line of the section, or -1. */
static int find_section(ini_t *ini, const char *app)
{
    char name[4096];
    for (int i = 0; i < ini->count; i++)
        if (section_of(ini->lines[i], name, sizeof name) && name_eq(name, app)) return i;
    return -1;
}

/* Index past the last line of the section that starts at header sec. */
static int section_end(ini_t *ini, int sec)
{
    char name[4096];
    int i = sec + 1;
    while (i < ini->count && !section_of(ini->lines[i], name, sizeof name)) i++;
    return i;
}

static int find_key(ini_t *ini, int sec, const char *key, const char **value)
{
    char name[4096];
    int end = section_end(ini, sec);
    for (int i = sec + 1; i < end; i++)
        if (key_of(ini->lines[i], name, sizeof name, value) && name_eq(name, key)) return i;
    return -1;
}

/* Length that fits in max bytes without cutting a UTF-8 character in two. */
static size_t fit(const char *s, size_t len, size_t max)
{
    if (len <= max) return len;
    size_t l = max;
    while (l > 0 && ((unsigned char)s[l] & 0xC0) == 0x80) l--;
    return l;
}

/* Appends a name to a '\0'-separated list; returns 0 once the buffer is full. */
static int list_add(char *out, unsigned int size, unsigned int *used, int *cut, const char *name)
{
    size_t l = strlen(name);
    if (size < 2) { *cut = 1; return 0; }
    if (*used + l + 1 > size - 1) {
        size_t room = size - 1 - *used;
        if (room > 0) {
            size_t k = fit(name, l, room - 1);
            memcpy(out + *used, name, k);
            out[*used + k] = '\0';
            *used += k + 1;
        }
        *cut = 1;
        return 0;
    }
    memcpy(out + *used, name, l + 1);
    *used += l + 1;
    return 1;
}

static unsigned int finish_list(char *out, unsigned int size, unsigned int used, int cut)
{
    if (size == 0) return 0;
    if (size == 1) { out[0] = '\0'; return 0; }
    if (cut) {
        out[size - 2] = '\0';
        out[size - 1] = '\0';
        return size - 2;
    }
    out[used] = '\0';
    if (used == 0 && size > 1) out[1] = '\0';
    return used;
}

unsigned int GetPrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpDefault,
                                     char *lpReturnedString, unsigned int nSize, const char *lpFileName)
{
    ini_t ini;
    if (!lpReturnedString || nSize == 0) return 0;
    ini_load(&ini, lpFileName ? lpFileName : "");
    unsigned int result;
    char name[4096];

    if (!lpAppName) {
        /* all section names */
        unsigned int used = 0;
        int cut = 0;
        for (int i = 0; i < ini.count; i++)
            if (section_of(ini.lines[i], name, sizeof name) && !list_add(lpReturnedString, nSize, &used, &cut, name)) break;
        result = finish_list(lpReturnedString, nSize, used, cut);
    } else if (!lpKeyName) {
        /* all key names of the section */
        unsigned int used = 0;
        int cut = 0;
        int sec = find_section(&ini, lpAppName);
        if (sec >= 0) {
            int end = section_end(&ini, sec);
            for (int i = sec + 1; i < end; i++)
                if (key_of(ini.lines[i], name, sizeof name, NULL) && !list_add(lpReturnedString, nSize, &used, &cut, name)) break;
        }
        result = finish_list(lpReturnedString, nSize, used, cut);
    } else {
        const char *b, *e, *value = NULL;
        int sec = find_section(&ini, lpAppName);
        if (sec >= 0 && find_key(&ini, sec, lpKeyName, &value) >= 0) {
            trim(value, &b, &e);
            if (e - b >= 2 && (*b == '"' || *b == '\'') && e[-1] == *b) { b++; e--; }
        } else {
            const char *d = lpDefault ? lpDefault : "";
            b = d;
            e = d + strlen(d);
            while (e > b && e[-1] == ' ') e--;
        }
        size_t l = e - b;
        size_t k = fit(b, l, nSize - 1);
        memcpy(lpReturnedString, b, k);
        lpReturnedString[k] = '\0';
        result = (k < l) ? nSize - 1 : (unsigned int)k;
    }
    ini_free(&ini);
    return result;
}

unsigned int GetPrivateProfileStringA(const char *lpAppName, const char *lpKeyName, const char *lpDefault,
                                      char *lpReturnedString, unsigned int nSize, const char *lpFileName)
{
    return GetPrivateProfileString(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);
}

unsigned int GetPrivateProfileInt(const char *lpAppName, const char *lpKeyName, int nDefault, const char *lpFileName)
{
    char buf[256];
    if (!lpAppName || !lpKeyName) return (unsigned int)nDefault;
    ini_t ini;
    ini_load(&ini, lpFileName ? lpFileName : "");
    const char *value = NULL;
    int sec = find_section(&ini, lpAppName);
    int found = sec >= 0 && find_key(&ini, sec, lpKeyName, &value) >= 0;
    long n = nDefault;
    if (found) {
        const char *b, *e;
        trim(value, &b, &e);
        size_t l = e - b < (long)sizeof buf - 1 ? (size_t)(e - b) : sizeof buf - 1;
        memcpy(buf, b, l);
        buf[l] = '\0';
        n = strtol(buf, NULL, 10); /* leading digits; none gives 0 */
    }
    ini_free(&ini);
    return (unsigned int)n;
}

unsigned int GetPrivateProfileIntA(const char *lpAppName, const char *lpKeyName, int nDefault, const char *lpFileName)
{
    return GetPrivateProfileInt(lpAppName, lpKeyName, nDefault, lpFileName);
}

int WritePrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpString, const char *lpFileName)
{
    if (!lpFileName) return 0;
    if (!lpAppName) return lpKeyName == NULL && lpString == NULL; /* flush request: nothing cached */
    ini_t ini;
    ini_load(&ini, lpFileName);
    int sec = find_section(&ini, lpAppName);
    int changed = 0;

    if (!lpKeyName) {
        /* delete the whole section */
        if (sec >= 0) {
            int end = section_end(&ini, sec);
            for (int i = end - 1; i >= sec; i--) ini_remove(&ini, i);
            changed = 1;
        }
    } else if (!lpString) {
        /* delete the key */
        int k = sec >= 0 ? find_key(&ini, sec, lpKeyName, NULL) : -1;
        if (k >= 0) { ini_remove(&ini, k); changed = 1; }
    } else {
        const char *kb, *ke;
        trim(lpKeyName, &kb, &ke);
        size_t l = (ke - kb) + 1 + strlen(lpString);
        char *line = malloc(l + 1);
        snprintf(line, l + 1, "%.*s=%s", (int)(ke - kb), kb, lpString);
        if (sec < 0) {
            const char *ab, *ae;
            trim(lpAppName, &ab, &ae);
            size_t hl = (ae - ab) + 2;
            char *header = malloc(hl + 1);
            snprintf(header, hl + 1, "[%.*s]", (int)(ae - ab), ab);
            ini_add(&ini, ini.count, header, strlen(header));
            ini_add(&ini, ini.count, line, strlen(line));
            free(header);
        } else {
            int k = find_key(&ini, sec, lpKeyName, NULL);
            if (k >= 0) {
                free(ini.lines[k]);
                ini.lines[k] = strdup(line);
            } else {
                /* after the section's last non-blank line */
                int at = section_end(&ini, sec);
                while (at > sec + 1) {
                    const char *b, *e;
                    trim(ini.lines[at - 1], &b, &e);
                    if (b < e) break;
                    at--;
                }
                ini_add(&ini, at, line, strlen(line));
            }
        }
        free(line);
        changed = 1;
    }
    int ok = 1;
    if (changed) ok = ini_save(&ini, lpFileName);
    ini_free(&ini);
    return ok;
}

int WritePrivateProfileStringA(const char *lpAppName, const char *lpKeyName, const char *lpString, const char *lpFileName)
{
    return WritePrivateProfileString(lpAppName, lpKeyName, lpString, lpFileName);
}

/* UTF-16 form (CharSet.Unicode): converts the names to UTF-8, the answer back to UTF-16;
   lengths and cutting count UTF-16 units, as Windows does. */
static char *from_utf16(const unsigned short *w)
{
    if (!w) return NULL;
    size_t n = 0, len;
    while (w[n]) n++;
    char *s = convert("UTF-8", "UTF-16LE", (const char *)w, n * 2, &len);
    return s ? s : strdup("");
}

unsigned int GetPrivateProfileStringW(const unsigned short *lpAppName, const unsigned short *lpKeyName,
                                      const unsigned short *lpDefault, unsigned short *lpReturnedString,
                                      unsigned int nSize, const unsigned short *lpFileName)
{
    if (!lpReturnedString || nSize == 0) return 0;
    char *app = from_utf16(lpAppName), *key = from_utf16(lpKeyName);
    char *def = from_utf16(lpDefault), *file = from_utf16(lpFileName);
    int list = !app || !key;
    unsigned int big = nSize * 4 + 8;
    char *buf = malloc(big);
    unsigned int r = GetPrivateProfileString(app, key, def, buf, big, file);
    /* the UTF-8 answer with its closing '\0' (a list's names carry their own) */
    size_t ulen, n = r + 1;
    unsigned short *w = (unsigned short *)convert("UTF-16LE", "UTF-8", buf, n, &ulen);
    size_t units = w ? ulen / 2 : 0;          /* including the closing '\0' */
    size_t body = units - 1;                  /* without it */
    unsigned int result;
    if (!w) {
        lpReturnedString[0] = 0;
        if (list && nSize > 1) lpReturnedString[1] = 0;
        result = 0;
    } else if (units <= nSize) {
        memcpy(lpReturnedString, w, units * 2);
        result = (unsigned int)body;
    } else if (list) {
        memcpy(lpReturnedString, w, (nSize - 2) * 2);
        lpReturnedString[nSize - 2] = 0;
        if (nSize > 1) lpReturnedString[nSize - 1] = 0;
        result = nSize >= 2 ? nSize - 2 : 0;
    } else {
        memcpy(lpReturnedString, w, (nSize - 1) * 2);
        lpReturnedString[nSize - 1] = 0;
        result = nSize - 1;
    }
    free(w);
    free(buf);
    free(app); free(key); free(def); free(file);
    return result;
}
