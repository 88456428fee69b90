/*
 * Stand-in for the native PDF reading library KSPDFLib (Windows DLL), for Linux/Mono.
 * Entry points: those that K-PDF (clsPDF.cs) and the CAD client K_FN_CAD_CLIENT (FileIO.cs) declare.
 * The real work is handed on to poppler-glib (Debian: libpoppler-glib-dev):
 *  - a document is opened, its page count read, one page loaded at a time;
 *  - the page's objects are its embedded images (type 14), its stroked lines and curves
 *    (types 2 and 8), its filled areas (type 17, after the edges they fill) and its text runs
 *    (type 11), a run being the characters of one line up to a line end or a wide gap;
 *  - line art is read by rendering the page through cairo's script surface (a text trace of
 *    the drawing operations, in page coordinates) and reading its path operators back;
 *  - positions are in mm, origin bottom-left of the page, Y upwards (CAD coordinates);
 *  - images are written as 24-bit BMP files.
 * Circles and arcs come as curves (type 8), so types 3 and 4 are never listed.
 * Strings cross as UTF-8 (Mono's marshalling of CharSet.Ansi on Linux); Windows paths
 * ('\' separators) are accepted as the Windows library accepted them.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <poppler.h>
#include <cairo.h>
#include <cairo-script.h>

#define OT_LINE   2
#define OT_BEZIER 8
#define OT_TEXT  11
#define OT_PAINT 17
#define OT_IMAGE 14
#define ITYPE_BMP 1
#define PT2MM (25.4 / 72.0)

typedef struct {
    int type;                   /* OT_LINE / OT_BEZIER / OT_TEXT / OT_IMAGE / OT_PAINT */
    int color;                  /* COLORREF 0x00BBGGRR */
    int width;                  /* line width (points, rounded) */
    double x1, y1, x2, y2;      /* mm, Y up; line: ends, text: box, image: area */
    double x3, y3, x4, y4;      /* bezier: 2nd control point and end (x2,y2 = 1st control point) */
    int edge_index, edge_count; /* paint: the edge objects it fills */
    char *text;                 /* UTF-8 (text) */
    int image_id;               /* poppler image id (image) */
    int img_w, img_h;           /* pixels (image) */
} PdfObject;

static PopplerDocument *g_doc = NULL;
static PopplerPage *g_page = NULL;
static double g_page_h = 0;
static PdfObject *g_obj = NULL;
static int g_obj_count = 0;
static int g_obj_cap = 0;

static void clear_objects(void)
{
    for (int i = 0; i < g_obj_count; i++) free(g_obj[i].text);
    free(g_obj);
    g_obj = NULL;
    g_obj_count = g_obj_cap = 0;
}

static PdfObject *new_object(int type)
{
    if (g_obj_count == g_obj_cap) {
        g_obj_cap = g_obj_cap ? g_obj_cap * 2 : 64;
        g_obj = realloc(g_obj, sizeof(PdfObject) * g_obj_cap);
    }
    PdfObject *o = &g_obj[g_obj_count++];
    memset(o, 0, sizeof(*o));
    o->type = type;
    return o;
}

static PdfObject *get_object(int index, int type)
{
    if (index < 0 || index >= g_obj_count || g_obj[index].type != type) return NULL;
    return &g_obj[index];
}

/* Windows path -> local path (forward slashes). */
static char *local_path(const char *path)
{
    char *p = strdup(path ? path : "");
    for (char *c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

/* Copies UTF-8 text into a buffer of size bytes, cut on a character boundary. */
static void copy_text(char *dst, int size, const char *src)
{
    if (!dst || size <= 0) return;
    int n = (int)strlen(src);
    if (n > size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)src[n] & 0xC0) == 0x80) n--;
    }
    memcpy(dst, src, n);
    dst[n] = '\0';
}

static int color_at(GList *attrs, int index)
{
    for (GList *l = attrs; l; l = l->next) {
        PopplerTextAttributes *a = l->data;
        if (index >= a->start_index && index <= a->end_index) {
            int r = a->color.red >> 8, g = a->color.green >> 8, b = a->color.blue >> 8;
            return (b << 16) | (g << 8) | r;
        }
    }
    return 0;
}

/* Text runs: characters of one line, split at line ends and gaps wider than half a character height
   (single blanks stay inside a run; leading and trailing blanks are dropped). */
static void collect_texts(void)
{
    char *text = poppler_page_get_text(g_page);
    PopplerRectangle *rects = NULL;
    guint n_rects = 0;
    if (!text || !poppler_page_get_text_layout(g_page, &rects, &n_rects)) { g_free(text); return; }
    GList *attrs = poppler_page_get_text_attributes(g_page);

    GString *run = g_string_new(NULL);
    double rx1 = 0, ry1 = 0, rx2 = 0, ry2 = 0;
    int rcolor = 0, has_run = 0;
    const char *p = text;
    for (guint i = 0; i < n_rects && *p; i++) {
        gunichar ch = g_utf8_get_char(p);
        const char *next = g_utf8_next_char(p);
        PopplerRectangle *r = &rects[i];
        int blank = g_unichar_isspace(ch);
        int line_end = ch == '\n' || ch == '\r';
        if (has_run) {
            double h = ry2 - ry1;
            int same_line = r->y1 < ry2 && r->y2 > ry1;
            int near = r->x1 - rx2 <= h * 0.5;
            if (line_end || (!blank && (!same_line || !near))) {
                PdfObject *o = new_object(OT_TEXT);
                o->text = strdup(g_strchomp(run->str));
                o->color = rcolor;
                o->x1 = rx1 * PT2MM;
                o->x2 = rx2 * PT2MM;
                o->y1 = (g_page_h - ry2) * PT2MM;
                o->y2 = (g_page_h - ry1) * PT2MM;
                g_string_truncate(run, 0);
                has_run = 0;
            }
        }
        if (blank) {
            if (has_run && !line_end) g_string_append_len(run, p, next - p);
        } else {
            if (!has_run) {
                rx1 = r->x1; ry1 = r->y1; rx2 = r->x2; ry2 = r->y2;
                rcolor = color_at(attrs, (int)i);
                has_run = 1;
            } else {
                if (r->x2 > rx2) rx2 = r->x2;
                if (r->y1 < ry1) ry1 = r->y1;
                if (r->y2 > ry2) ry2 = r->y2;
            }
            g_string_append_len(run, p, next - p);
        }
        p = next;
    }
    if (has_run) {
        PdfObject *o = new_object(OT_TEXT);
        o->text = strdup(g_strchomp(run->str));
        o->color = rcolor;
        o->x1 = rx1 * PT2MM;
        o->x2 = rx2 * PT2MM;
        o->y1 = (g_page_h - ry2) * PT2MM;
        o->y2 = (g_page_h - ry1) * PT2MM;
    }
    g_string_free(run, TRUE);
    poppler_page_free_text_attributes(attrs);
    g_free(rects);
    g_free(text);
}

static void collect_images(void)
{
    GList *maps = poppler_page_get_image_mapping(g_page);
    for (GList *l = maps; l; l = l->next) {
        PopplerImageMapping *m = l->data;
        PdfObject *o = new_object(OT_IMAGE);
        o->image_id = m->image_id;
        o->x1 = m->area.x1 * PT2MM;
        o->x2 = m->area.x2 * PT2MM;
        o->y1 = (g_page_h - m->area.y2) * PT2MM;
        o->y2 = (g_page_h - m->area.y1) * PT2MM;
        cairo_surface_t *s = poppler_page_get_image(g_page, m->image_id);
        if (s) {
            o->img_w = cairo_image_surface_get_width(s);
            o->img_h = cairo_image_surface_get_height(s);
            cairo_surface_destroy(s);
        }
    }
    poppler_page_free_image_mapping(maps);
}

/* ---- line art: cairo script trace of the page ---- */

typedef struct { int type; double p[8]; } Seg;   /* OT_LINE: p0..p3, OT_BEZIER: p0..p7 (points, device) */

static cairo_status_t append_script(void *closure, const unsigned char *data, unsigned int length)
{
    g_string_append_len((GString *)closure, (const char *)data, length);
    return CAIRO_STATUS_SUCCESS;
}

static void add_seg(GArray *path, int type, const double *p)
{
    Seg s;
    memset(&s, 0, sizeof(s));
    s.type = type;
    memcpy(s.p, p, sizeof(double) * (type == OT_LINE ? 4 : 8));
    g_array_append_val(path, s);
}

static void emit_path(GArray *path, int type_paint, int color, int width)
{
    int first = g_obj_count;
    for (guint i = 0; i < path->len; i++) {
        Seg *s = &g_array_index(path, Seg, i);
        PdfObject *o = new_object(s->type);
        o->color = color;
        o->width = width;
        o->x1 = s->p[0] * PT2MM; o->y1 = (g_page_h - s->p[1]) * PT2MM;
        o->x2 = s->p[2] * PT2MM; o->y2 = (g_page_h - s->p[3]) * PT2MM;
        if (s->type == OT_BEZIER) {
            o->x3 = s->p[4] * PT2MM; o->y3 = (g_page_h - s->p[5]) * PT2MM;
            o->x4 = s->p[6] * PT2MM; o->y4 = (g_page_h - s->p[7]) * PT2MM;
        }
    }
    if (type_paint && path->len > 0) {
        PdfObject *o = new_object(OT_PAINT);
        o->color = color;
        o->edge_index = first;
        o->edge_count = (int)path->len;
    }
}

/* Reads the path operators of the trace: n m l c h rectangle, rgb(a) set-source, set-line-width,
   stroke(+) and fill(+). Path coordinates are page points, origin top-left. Data blocks
   (<~ ~>, <| ~>, ( )) are skipped; any other operator clears the operand stack. */
static void collect_lines(void)
{
    double w = 0, h = 0;
    poppler_page_get_size(g_page, &w, &h);
    GString *script = g_string_new(NULL);
    cairo_device_t *dev = cairo_script_create_for_stream(append_script, script);
    cairo_surface_t *surface = cairo_script_surface_create(dev, CAIRO_CONTENT_COLOR_ALPHA, w, h);
    cairo_t *cr = cairo_create(surface);
    poppler_page_render_for_printing(g_page, cr);
    cairo_destroy(cr);
    cairo_surface_destroy(surface);
    cairo_device_finish(dev);
    cairo_device_destroy(dev);

    double st[16];
    int sp = 0;
    double cx = 0, cy = 0, sx = 0, sy = 0;
    int color = 0, pending = 0, width = 1;
    GArray *path = g_array_new(FALSE, FALSE, sizeof(Seg));
    const char *p = script->str, *end = script->str + script->len;
    while (p < end) {
        while (p < end && g_ascii_isspace(*p)) p++;
        if (p >= end) break;
        if ((p[0] == '<' && p + 1 < end && (p[1] == '~' || p[1] == '|'))) {
            const char *q = g_strstr_len(p + 2, end - p - 2, "~>");
            p = q ? q + 2 : end;
            sp = 0;
            continue;
        }
        if (*p == '(') {
            int depth = 0;
            for (; p < end; p++) {
                if (*p == '\\') { p++; continue; }
                if (*p == '(') depth++;
                else if (*p == ')' && --depth == 0) { p++; break; }
            }
            sp = 0;
            continue;
        }
        const char *t = p;
        while (p < end && !g_ascii_isspace(*p)) p++;
        char tok[64];
        size_t n = (size_t)(p - t) < sizeof(tok) - 1 ? (size_t)(p - t) : sizeof(tok) - 1;
        memcpy(tok, t, n);
        tok[n] = '\0';
        char *num_end;
        double v = g_ascii_strtod(tok, &num_end);
        if (num_end != tok && *num_end == '\0') {
            if (sp == 16) { memmove(st, st + 1, sizeof(double) * 15); sp--; }
            st[sp++] = v;
            continue;
        }
        if (!strcmp(tok, "n")) {
            g_array_set_size(path, 0);
        } else if (!strcmp(tok, "m") && sp >= 2) {
            cx = sx = st[sp - 2]; cy = sy = st[sp - 1];
        } else if (!strcmp(tok, "l") && sp >= 2) {
            double seg[4] = { cx, cy, st[sp - 2], st[sp - 1] };
            add_seg(path, OT_LINE, seg);
            cx = seg[2]; cy = seg[3];
        } else if (!strcmp(tok, "c") && sp >= 6) {
            double seg[8] = { cx, cy, st[sp - 6], st[sp - 5], st[sp - 4], st[sp - 3], st[sp - 2], st[sp - 1] };
            add_seg(path, OT_BEZIER, seg);
            cx = seg[6]; cy = seg[7];
        } else if (!strcmp(tok, "h")) {
            if (cx != sx || cy != sy) {
                double seg[4] = { cx, cy, sx, sy };
                add_seg(path, OT_LINE, seg);
            }
            cx = sx; cy = sy;
        } else if (!strcmp(tok, "rectangle") && sp >= 4) {
            double x = st[sp - 4], y = st[sp - 3], rw = st[sp - 2], rh = st[sp - 1];
            double r[4][4] = { { x, y, x + rw, y }, { x + rw, y, x + rw, y + rh }, { x + rw, y + rh, x, y + rh }, { x, y + rh, x, y } };
            for (int i = 0; i < 4; i++) add_seg(path, OT_LINE, r[i]);
            cx = sx = x; cy = sy = y;
        } else if ((!strcmp(tok, "rgb") && sp >= 3) || (!strcmp(tok, "rgba") && sp >= 4)) {
            int k = !strcmp(tok, "rgb") ? 3 : 4;
            int r = (int)(st[sp - k] * 255 + 0.5), g = (int)(st[sp - k + 1] * 255 + 0.5), b = (int)(st[sp - k + 2] * 255 + 0.5);
            pending = (b << 16) | (g << 8) | r;
        } else if (!strcmp(tok, "set-source")) {
            color = pending;
        } else if (!strcmp(tok, "set-line-width") && sp >= 1) {
            width = (int)(st[sp - 1] + 0.5);
        } else if (!strcmp(tok, "stroke") || !strcmp(tok, "stroke+")) {
            emit_path(path, 0, color, width);
            if (!strcmp(tok, "stroke")) g_array_set_size(path, 0);
        } else if (!strcmp(tok, "fill") || !strcmp(tok, "fill+")) {
            emit_path(path, 1, color, width);
            if (!strcmp(tok, "fill")) g_array_set_size(path, 0);
        }
        sp = 0;
    }
    g_array_free(path, TRUE);
    g_string_free(script, TRUE);
}

/* Writes a cairo image surface as a 24-bit BMP (bottom-up rows, BGR), alpha over white. */
static int save_bmp(cairo_surface_t *s, const char *file)
{
    cairo_surface_flush(s);
    int w = cairo_image_surface_get_width(s), h = cairo_image_surface_get_height(s);
    int stride = cairo_image_surface_get_stride(s);
    cairo_format_t fmt = cairo_image_surface_get_format(s);
    unsigned char *data = cairo_image_surface_get_data(s);
    if (!data || w <= 0 || h <= 0) return 0;
    char *path = local_path(file);
    FILE *f = fopen(path, "wb");
    free(path);
    if (!f) return 0;
    int row = (w * 3 + 3) & ~3;
    uint32_t size = 54 + (uint32_t)row * h;
    unsigned char hdr[54] = { 'B', 'M' };
    #define PUT32(o, v) do { hdr[o] = (v) & 0xFF; hdr[o+1] = ((v) >> 8) & 0xFF; hdr[o+2] = ((v) >> 16) & 0xFF; hdr[o+3] = ((v) >> 24) & 0xFF; } while (0)
    PUT32(2, size); PUT32(10, 54); PUT32(14, 40); PUT32(18, (uint32_t)w); PUT32(22, (uint32_t)h);
    hdr[26] = 1; hdr[28] = 24; PUT32(34, (uint32_t)row * h); PUT32(38, 2835); PUT32(42, 2835);
    fwrite(hdr, 1, 54, f);
    unsigned char *line = calloc(1, row);
    for (int y = h - 1; y >= 0; y--) {
        unsigned char *src = data + (size_t)y * stride;
        for (int x = 0; x < w; x++) {
            unsigned char r, g, b;
            if (fmt == CAIRO_FORMAT_A1) {
                int bit = (src[x >> 3] >> (x & 7)) & 1;   /* little-endian bit order */
                r = g = b = bit ? 0 : 255;
            } else if (fmt == CAIRO_FORMAT_A8) {
                r = g = b = 255 - src[x];
            } else {
                uint32_t px = ((uint32_t *)src)[x];
                unsigned a = fmt == CAIRO_FORMAT_ARGB32 ? px >> 24 : 255;
                r = (px >> 16) & 0xFF; g = (px >> 8) & 0xFF; b = px & 0xFF;  /* premultiplied */
                r = r + (255 - a); g = g + (255 - a); b = b + (255 - a);
            }
            line[x * 3] = b; line[x * 3 + 1] = g; line[x * 3 + 2] = r;
        }
        fwrite(line, 1, row, f);
    }
    free(line);
    fclose(f);
    return 1;
}

int PDFSetLicense(const char *id, const char *key) { return 1; }   /* poppler needs no licence */
int PDFInitialize(void) { return 1; }
int PDFSetConvertParam(int lineConvert, double maxPitch, int bezier2Arc, int bezier2Circle) { return 1; }

int PDFTerminate(void)
{
    clear_objects();
    if (g_page) g_object_unref(g_page);
    if (g_doc) g_object_unref(g_doc);
    g_page = NULL;
    g_doc = NULL;
    return 1;
}

int PDFLoadFile(const char *file)
{
    PDFTerminate();
    char *path = local_path(file);
    GError *err = NULL;
    char *abs = g_canonicalize_filename(path, NULL);
    char *uri = g_filename_to_uri(abs, NULL, &err);
    free(path);
    g_free(abs);
    if (!uri) { if (err) g_error_free(err); return 0; }
    g_doc = poppler_document_new_from_file(uri, NULL, &err);
    g_free(uri);
    if (!g_doc) { if (err) g_error_free(err); return 0; }
    return 1;
}

int PDFGetPageCount(void) { return g_doc ? poppler_document_get_n_pages(g_doc) : 0; }

/* Loads page (0-based) and lists its objects: images first, then line art, then text runs. */
int PDFLoadPage(int page)
{
    if (!g_doc || page < 0 || page >= poppler_document_get_n_pages(g_doc)) return 0;
    clear_objects();
    if (g_page) g_object_unref(g_page);
    g_page = poppler_document_get_page(g_doc, page);
    if (!g_page) return 0;
    double w = 0;
    poppler_page_get_size(g_page, &w, &g_page_h);
    collect_images();
    collect_lines();
    collect_texts();
    return 1;
}

int PDFSetCurrentPage(int pageNo) { return g_page != NULL && pageNo >= 0 && pageNo < PDFGetPageCount(); }
int PDFGetObjectCount(void) { return g_obj_count; }
int PDFGetObjectType(int index) { return index >= 0 && index < g_obj_count ? g_obj[index].type : 0; }

int PDFGetLineObject(int index, int *color, int *width, double *x1, double *y1, double *x2, double *y2)
{
    PdfObject *o = get_object(index, OT_LINE);
    if (!o) return 0;
    *color = o->color; *width = o->width;
    *x1 = o->x1; *y1 = o->y1; *x2 = o->x2; *y2 = o->y2;
    return 1;
}

/* Dash patterns are not read: every line is solid (no pitch). */
int PDFGetLineTypePitch(int index, int count, int size, double *pitch) { return 0; }

/* Circles and arcs come as curves (type 8): never listed as types 3 / 4. */
int PDFGetCircleObject(int i, int *c, int *w, double *cx, double *cy, double *r) { return 0; }
int PDFGetArcObject(int i, int *c, int *w, double *x1, double *y1, double *x2, double *y2, double *cx, double *cy) { return 0; }

int PDFGetBezierObject(int index, int *color, int *width, double *x1, double *y1, double *x2, double *y2, double *x3, double *y3, double *x4, double *y4)
{
    PdfObject *o = get_object(index, OT_BEZIER);
    if (!o) return 0;
    *color = o->color; *width = o->width;
    *x1 = o->x1; *y1 = o->y1; *x2 = o->x2; *y2 = o->y2;
    *x3 = o->x3; *y3 = o->y3; *x4 = o->x4; *y4 = o->y4;
    return 1;
}

/* Filled area: its colour and the edge objects (edgeIndex .. edgeIndex+edgeCount-1) it fills. */
int PDFGetPaintObject3(int index, int *color, int *edge, int *count, int *type, int *group)
{
    PdfObject *o = get_object(index, OT_PAINT);
    if (!o) return 0;
    *color = o->color; *edge = o->edge_index; *count = o->edge_count;
    *type = 0; *group = 0;
    return 1;
}

int PDFGetPaintObject2(int index, int *color, int *edge, int *count, int *type)
{
    int group = 0;
    return PDFGetPaintObject3(index, color, edge, count, type, &group);
}

int PDFGetPaintObject(int index, int *color, int *edge, int *count)
{
    int type = 0, group = 0;
    return PDFGetPaintObject3(index, color, edge, count, &type, &group);
}

/* Text run: colour, bottom-left position, character height and width (mm), angle (radians). */
int PDFGetTextObject(int index, int *color, double *x, double *y, double *height, double *width, double *angle, int size, char *text)
{
    PdfObject *o = get_object(index, OT_TEXT);
    if (!o) return 0;
    long n = g_utf8_strlen(o->text, -1);
    *color = o->color;
    *x = o->x1;
    *y = o->y1;
    *height = o->y2 - o->y1;
    *width = n > 0 ? (o->x2 - o->x1) / n : 0;
    *angle = 0;
    copy_text(text, size, o->text);
    return 1;
}

int PDFGetTextObject2(int index, int *color, double *x, double *y, double *height, double *width, double *angle, int size, char *text, int64_t fontSize, char **font)
{
    return PDFGetTextObject(index, color, x, y, height, width, angle, size, text);
}

int PDFGetImageObject(int index, int *type, int *width, int *height, double *x1, double *y1, double *x2, double *y2)
{
    PdfObject *o = get_object(index, OT_IMAGE);
    if (!o) return 0;
    *type = ITYPE_BMP;
    *width = o->img_w; *height = o->img_h;
    *x1 = o->x1; *y1 = o->y1; *x2 = o->x2; *y2 = o->y2;
    return 1;
}

/* The type is written as a 16-bit value: K_FN_CAD_CLIENT passes a short, K-PDF an int holding 0. */
int PDFGetImageObject2(int index, int16_t *type, int *width, int *height, double *x1, double *y1, double *x2, double *y2, double *angle)
{
    PdfObject *o = get_object(index, OT_IMAGE);
    if (!o) return 0;
    *type = ITYPE_BMP;
    *width = o->img_w; *height = o->img_h;
    *x1 = o->x1; *y1 = o->y1; *x2 = o->x2; *y2 = o->y2;
    *angle = 0;
    return 1;
}

int PDFIsImageMask(int index) { return 0; }

int PDFSaveImageFile(int index, const char *file)
{
    PdfObject *o = get_object(index, OT_IMAGE);
    if (!o || !g_page) return 0;
    cairo_surface_t *s = poppler_page_get_image(g_page, o->image_id);
    if (!s) return 0;
    int ok = save_bmp(s, file);
    cairo_surface_destroy(s);
    return ok;
}

int PDFSaveMaskBitmapFile(int index, const char *file) { return PDFSaveImageFile(index, file); }
