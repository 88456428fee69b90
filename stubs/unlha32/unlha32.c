/*
 * Stand-in for the native LZH archiver library unlha32 (Windows DLL), for Linux/Mono.
 * Only the entry point the program calls: Unlha(hwnd, command line, output buffer, size).
 * It understands the extract command "x <archive> <folder\> [pattern...]" and extracts
 * for real by handing on to liblhasa (Debian: liblhasa-dev).
 * Returns 0 on success, non-zero on error, as the Windows library does.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <errno.h>
#include <fnmatch.h>
#include <sys/stat.h>
#include <lhasa.h>

#define ERROR_COMMAND 0x8001
#define ERROR_ARCHIVE 0x8002
#define ERROR_EXTRACT 0x8003

/* Splits the next argument off the command line: quoted ("...") or up to a blank. */
static char *next_arg(char **p)
{
    char *s = *p, *start;
    while (*s == ' ' || *s == '\t') s++;
    if (!*s) { *p = s; return NULL; }
    if (*s == '"') {
        start = ++s;
        while (*s && *s != '"') s++;
    } else {
        start = s;
        while (*s && *s != ' ' && *s != '\t') s++;
    }
    if (*s) *s++ = '\0';
    *p = s;
    return start;
}

/* Windows separators become '/'. */
static void to_unix(char *s)
{
    for (; *s; s++) if (*s == '\\') *s = '/';
}

static void make_dirs(const char *path)
{
    char buf[4096];
    size_t i, n = strlen(path);
    if (n >= sizeof(buf)) return;
    memcpy(buf, path, n + 1);
    for (i = 1; i < n; i++) {
        if (buf[i] == '/') {
            buf[i] = '\0';
            mkdir(buf, 0755);
            buf[i] = '/';
        }
    }
    mkdir(buf, 0755);
}

static int matches(const char *name, char **patterns, int count)
{
    int i;
    if (count == 0) return 1;
    for (i = 0; i < count; i++) {
        if (fnmatch(patterns[i], name, 0) == 0) return 1;
    }
    return 0;
}

int Unlha(int hwnd, const char *cmdline, char *output, int size)
{
    char *line, *p, *cmd, *archive, *folder, *patterns[64];
    int count = 0, result = 0;
    LHAInputStream *stream;
    LHAReader *reader;
    LHAFileHeader *header;
    (void)hwnd;

    if (output && size > 0) output[0] = '\0';
    if (!cmdline) return ERROR_COMMAND;
    line = strdup(cmdline);
    p = line;
    cmd = next_arg(&p);
    archive = next_arg(&p);
    folder = next_arg(&p);
    if (!cmd || strcmp(cmd, "x") != 0 || !archive || !folder) {
        free(line);
        return ERROR_COMMAND;
    }
    while (count < 64 && (patterns[count] = next_arg(&p)) != NULL) {
        to_unix(patterns[count]);
        count++;
    }
    to_unix(archive);
    to_unix(folder);

    stream = lha_input_stream_from(archive);
    if (!stream) {
        free(line);
        return ERROR_ARCHIVE;
    }
    reader = lha_reader_new(stream);
    make_dirs(folder);
    while ((header = lha_reader_next_file(reader)) != NULL) {
        char target[4096];
        const char *dir = header->path ? header->path : "";
        const char *name = header->filename ? header->filename : "";
        char stored[4096];
        snprintf(stored, sizeof(stored), "%s%s", dir, name);
        if (!matches(stored, patterns, count) && !matches(name, patterns, count)) continue;
        snprintf(target, sizeof(target), "%s%s%s", folder,
                 (folder[0] && folder[strlen(folder) - 1] != '/') ? "/" : "", dir);
        make_dirs(target);
        if (header->filename == NULL) continue;
        strncat(target, name, sizeof(target) - strlen(target) - 1);
        if (!lha_reader_extract(reader, target, NULL, NULL)) result = ERROR_EXTRACT;
    }
    lha_reader_free(reader);
    lha_input_stream_free(stream);
    free(line);
    return result;
}
