/*
 * Stand-in for the Windows API calls that MovieMaker and ZalveRen make (kernel32, gdi32, user32,
 * shlwapi), which don't exist under Mono on Linux. ZalveRen.dll.config and MovieMaker.exe.config
 * map those DLL names to this library. Only the called functions are here:
 * - kernel32: GetPrivateProfileString, WritePrivateProfileString (INI files, Windows' rules).
 * - gdi32/user32: fonts, memory DCs, bitmaps, brushes and text drawn for real through libgdiplus'
 *   flat API, in its own handle model: an HFONT is a GpFont*, an HBITMAP a GpBitmap*, a brush a
 *   GpSolidFill*, a memory DC a struct of ours, and a screen HDC (Graphics.GetHdc) the GpGraphics*.
 * - shlwapi: PathCompactPath.
 * Strings arrive from Mono as UTF-8.
 */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int GpStatus;
typedef void GpGraphics, GpImage, GpFont, GpFontFamily, GpBrush, GpStringFormat;
typedef uint16_t WCHAR;
typedef struct { float X, Y, Width, Height; } RectF;
typedef struct { int left, top, right, bottom; } RECT;
typedef struct { uint32_t version; void *callback; int suppressThread, suppressCodecs; } StartupInput;

extern GpStatus GdiplusStartup(uintptr_t *token, const StartupInput *input, void *output);
extern GpStatus GdipCreateBitmapFromScan0(int w, int h, int stride, int format, void *scan0, GpImage **bitmap);
extern GpStatus GdipGetImageGraphicsContext(GpImage *image, GpGraphics **graphics);
extern GpStatus GdipDeleteGraphics(GpGraphics *graphics);
extern GpStatus GdipDisposeImage(GpImage *image);
extern GpStatus GdipCreateSolidFill(uint32_t argb, GpBrush **brush);
extern GpStatus GdipDeleteBrush(GpBrush *brush);
extern GpStatus GdipFillRectangleI(GpGraphics *graphics, GpBrush *brush, int x, int y, int w, int h);
extern GpStatus GdipCreateFontFamilyFromName(const WCHAR *name, void *collection, GpFontFamily **family);
extern GpStatus GdipGetGenericFontFamilySansSerif(GpFontFamily **family);
extern GpStatus GdipDeleteFontFamily(GpFontFamily *family);
extern GpStatus GdipGetEmHeight(const GpFontFamily *family, int style, uint16_t *value);
extern GpStatus GdipGetCellAscent(const GpFontFamily *family, int style, uint16_t *value);
extern GpStatus GdipGetCellDescent(const GpFontFamily *family, int style, uint16_t *value);
extern GpStatus GdipCreateFont(const GpFontFamily *family, float emSize, int style, int unit, GpFont **font);
extern GpStatus GdipDeleteFont(GpFont *font);
extern GpStatus GdipStringFormatGetGenericTypographic(GpStringFormat **format);
extern GpStatus GdipMeasureString(GpGraphics *graphics, const WCHAR *text, int length, const GpFont *font,
                                  const RectF *layout, const GpStringFormat *format, RectF *box, int *fitted, int *lines);
extern GpStatus GdipDrawString(GpGraphics *graphics, const WCHAR *text, int length, const GpFont *font,
                               const RectF *layout, const GpStringFormat *format, const GpBrush *brush);
extern GpStatus GdipSetTextRenderingHint(GpGraphics *graphics, int hint);
extern GpStatus GdipSetClipRectI(GpGraphics *graphics, int x, int y, int w, int h, int combineMode);
extern GpStatus GdipResetClip(GpGraphics *graphics);
extern GpStatus GdipDrawImagePointRectI(GpGraphics *graphics, GpImage *image, int x, int y,
                                        int srcx, int srcy, int srcw, int srch, int unit);
extern GpStatus GdipSetCompositingMode(GpGraphics *graphics, int mode);
extern GpStatus GdipGetDC(GpGraphics *graphics, void **hdc);
extern GpStatus GdipReleaseDC(GpGraphics *graphics, void *hdc);

#define PIXEL_FORMAT_32BPP_RGB 0x00022009
#define UNIT_PIXEL 2
#define TEXT_ANTIALIAS 4
#define FW_SEMIBOLD 600
#define TA_CENTER 6
#define ETO_CLIPPED 4
#define DT_CALCRECT 0x400

/* ---------------------------------------------------------------- handles */

enum { H_BITMAP = 1, H_FONT, H_BRUSH, H_DC };

typedef struct Handle {
    void *ptr;
    int type;
    struct Handle *next;
} Handle;

typedef struct {
    GpImage *bitmap;
    GpGraphics *graphics;
    GpFont *font;
    int textColor, bkColor, align;
} MemoryDC;

static Handle *handles;

static void *add_handle(void *ptr, int type)
{
    Handle *h;
    if (!ptr)
        return NULL;
    h = calloc(1, sizeof(Handle));
    h->ptr = ptr;
    h->type = type;
    h->next = handles;
    handles = h;
    return ptr;
}

static int handle_type(void *ptr)
{
    Handle *h;
    for (h = handles; h; h = h->next)
        if (h->ptr == ptr)
            return h->type;
    return 0;
}

static void remove_handle(void *ptr)
{
    Handle **p;
    for (p = &handles; *p; p = &(*p)->next)
        if ((*p)->ptr == ptr) {
            Handle *h = *p;
            *p = h->next;
            free(h);
            return;
        }
}

static void startup(void)
{
    static int started;
    if (!started) {
        uintptr_t token;
        StartupInput input = { 1, NULL, 0, 0 };
        char output[16];
        GdiplusStartup(&token, &input, output);
        started = 1;
    }
}

/* Decodes up to count UTF-8 characters (count < 0: the whole string) into a new UTF-16 string. */
static WCHAR *utf16(const char *s, int count, int *length)
{
    const unsigned char *p = (const unsigned char *)s;
    WCHAR *out = calloc(strlen(s) + 1, sizeof(WCHAR));
    int n = 0;
    while (*p && (count < 0 || n < count)) {
        unsigned int c = *p++;
        int extra = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (extra)
            c &= 0x3F >> extra;
        while (extra-- > 0 && (*p & 0xC0) == 0x80)
            c = (c << 6) | (*p++ & 0x3F);
        out[n++] = c > 0xFFFF ? '?' : (WCHAR)c;
    }
    if (length)
        *length = n;
    return out;
}

static uint32_t argb(int colorref)
{
    return 0xFF000000u | ((colorref & 0xFF) << 16) | (colorref & 0xFF00) | ((colorref >> 16) & 0xFF);
}

/* ---------------------------------------------------------------- kernel32: INI files */

typedef struct {
    char **lines;
    int count;
} Ini;

static char *ini_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static Ini ini_read(const char *path)
{
    Ini ini = { NULL, 0 };
    char *file = ini_path(path), line[4096];
    FILE *f = fopen(file, "r");
    free(file);
    if (!f)
        return ini;
    while (fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        ini.lines = realloc(ini.lines, (ini.count + 1) * sizeof(char *));
        ini.lines[ini.count++] = strdup(line);
    }
    fclose(f);
    return ini;
}

static void ini_free(Ini *ini)
{
    int i;
    for (i = 0; i < ini->count; i++)
        free(ini->lines[i]);
    free(ini->lines);
}

/* Copies the trimmed text [start, end) into out and returns out. */
static char *trim(const char *start, const char *end, char *out)
{
    while (start < end && isspace((unsigned char)*start))
        start++;
    while (end > start && isspace((unsigned char)end[-1]))
        end--;
    memcpy(out, start, end - start);
    out[end - start] = 0;
    return out;
}

/* The name of a [section] line, or NULL. */
static char *section_name(const char *line, char *out)
{
    const char *open = strchr(line, '['), *close = strrchr(line, ']');
    char tmp[4096];
    if (!open || !close || close < open || *trim(line, open, tmp))
        return NULL;
    return trim(open + 1, close, out);
}

/* The key of a key=value line, or NULL; *value points at the text after '='. */
static char *key_name(const char *line, char *out, const char **value)
{
    const char *eq = strchr(line, '=');
    if (!eq || line[strspn(line, " \t")] == ';')
        return NULL;
    *value = eq + 1;
    return trim(line, eq, out);
}

/* Index of the section's header line, or -1; *end gets the index after its last line. */
static int ini_find_section(Ini *ini, const char *section, int *end)
{
    char name[4096];
    int i, start = -1;
    for (i = 0; i < ini->count; i++) {
        if (section_name(ini->lines[i], name)) {
            if (start >= 0)
                break;
            if (!strcasecmp(name, section))
                start = i;
        }
    }
    *end = i;
    return start;
}

static int copy_out(char *buffer, int size, const char *text, int length)
{
    if (size <= 0)
        return 0;
    if (length > size - 1)
        length = size - 1;
    memcpy(buffer, text, length);
    buffer[length] = 0;
    return length;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buffer, int size, const char *file)
{
    Ini ini = ini_read(file);
    char name[4096], text[4096];
    const char *value;
    int i, end, start = section ? ini_find_section(&ini, section, &end) : -1, result = -1;

    if (start >= 0 && !key) {
        /* every key of the section, each ended by \0, then a final \0 */
        int used = 0;
        for (i = start + 1; i < end; i++) {
            if (key_name(ini.lines[i], name, &value)) {
                int length = strlen(name);
                if (used + length + 2 > size) {
                    length = size - used - 2;
                    if (length > 0) {
                        memcpy(buffer + used, name, length);
                        used += length;
                    }
                    if (size >= 2) {
                        buffer[size - 2] = buffer[size - 1] = 0;
                        used = size - 2;
                    }
                    ini_free(&ini);
                    return used;
                }
                memcpy(buffer + used, name, length + 1);
                used += length + 1;
            }
        }
        if (size > used)
            buffer[used] = 0;
        ini_free(&ini);
        return used;
    }
    for (i = start + 1; start >= 0 && i < end && result < 0; i++)
        if (key_name(ini.lines[i], name, &value) && !strcasecmp(name, key))
            result = copy_out(buffer, size, trim(value, value + strlen(value), text), strlen(text));
    ini_free(&ini);
    if (result < 0) {
        def = def ? def : "";
        result = copy_out(buffer, size, trim(def, def + strlen(def), text), strlen(text));
    }
    return result;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    Ini ini = ini_read(file);
    char name[4096], *path, *line;
    const char *old;
    int i, end, at = -1, start = ini_find_section(&ini, section, &end);
    FILE *f;

    line = malloc(strlen(key) + strlen(value) + 2);
    sprintf(line, "%s=%s", key, value);
    for (i = start + 1; start >= 0 && i < end; i++)
        if (key_name(ini.lines[i], name, &old) && !strcasecmp(name, key))
            at = i;
    if (at >= 0) {
        free(ini.lines[at]);
        ini.lines[at] = line;
    } else {
        int extra = start < 0 ? 2 : 1;
        if (start >= 0) /* after the section's last non-blank line */
            for (at = end; at > start + 1 && !*trim(ini.lines[at - 1], ini.lines[at - 1] + strlen(ini.lines[at - 1]), name); at--)
                ;
        else
            at = ini.count;
        ini.lines = realloc(ini.lines, (ini.count + extra) * sizeof(char *));
        memmove(ini.lines + at + extra, ini.lines + at, (ini.count - at) * sizeof(char *));
        if (start < 0) {
            ini.lines[at] = malloc(strlen(section) + 3);
            sprintf(ini.lines[at], "[%s]", section);
        }
        ini.lines[at + extra - 1] = line;
        ini.count += extra;
    }
    path = ini_path(file);
    f = fopen(path, "w");
    free(path);
    if (f) {
        for (i = 0; i < ini.count; i++)
            fprintf(f, "%s\r\n", ini.lines[i]);
        fclose(f);
    }
    ini_free(&ini);
    return f != NULL;
}

/* ---------------------------------------------------------------- gdi32 / user32 */

void *CreateFontA(int height, int width, int escapement, int orientation, int weight, int italic,
                  int underline, int strikeout, int charset, int outPrecision, int clipPrecision,
                  int quality, int pitchAndFamily, const char *face)
{
    GpFontFamily *family = NULL;
    GpFont *font = NULL;
    WCHAR *name = utf16(face ? face : "", -1, NULL);
    int style = (weight >= FW_SEMIBOLD ? 1 : 0) | (italic ? 2 : 0) | (underline ? 4 : 0) | (strikeout ? 8 : 0);
    uint16_t em = 0, ascent = 0, descent = 0;
    float size;

    startup();
    if (GdipCreateFontFamilyFromName(name, NULL, &family) != 0)
        GdipGetGenericFontFamilySansSerif(&family);
    free(name);
    if (!family)
        return NULL;
    /* a negative height is the em height, a positive one the cell height (ascent + descent) */
    size = height < 0 ? -height : height;
    if (height > 0 && GdipGetEmHeight(family, style, &em) == 0 && GdipGetCellAscent(family, style, &ascent) == 0
        && GdipGetCellDescent(family, style, &descent) == 0 && ascent + descent > 0)
        size = height * (float)em / (ascent + descent);
    if (size == 0)
        size = 16;
    GdipCreateFont(family, size, style, UNIT_PIXEL, &font);
    GdipDeleteFontFamily(family);
    return add_handle(font, H_FONT);
}

void *CreateSolidBrush(int color)
{
    GpBrush *brush = NULL;
    startup();
    GdipCreateSolidFill(argb(color), &brush);
    return add_handle(brush, H_BRUSH);
}

void *CreateCompatibleDC(void *hdc)
{
    MemoryDC *dc = calloc(1, sizeof(MemoryDC));
    startup();
    dc->bkColor = 0xFFFFFF;
    return add_handle(dc, H_DC);
}

void *CreateCompatibleBitmap(void *hdc, int width, int height)
{
    GpImage *bitmap = NULL;
    startup();
    GdipCreateBitmapFromScan0(width, height, 0, PIXEL_FORMAT_32BPP_RGB, NULL, &bitmap);
    return add_handle(bitmap, H_BITMAP);
}

static void dc_release_bitmap(MemoryDC *dc)
{
    if (dc->graphics)
        GdipDeleteGraphics(dc->graphics);
    dc->graphics = NULL;
    dc->bitmap = NULL;
}

void *SelectObject(void *hdc, void *object)
{
    MemoryDC *dc = hdc;
    void *old = NULL;
    if (handle_type(hdc) != H_DC)
        return NULL;
    if (handle_type(object) == H_BITMAP) {
        old = dc->bitmap;
        dc_release_bitmap(dc);
        dc->bitmap = object;
        GdipGetImageGraphicsContext(object, &dc->graphics);
        GdipSetTextRenderingHint(dc->graphics, TEXT_ANTIALIAS);
    } else if (!object || handle_type(object) == H_FONT) {
        old = dc->font;
        dc->font = object;
    }
    return old;
}

int DeleteObject(void *object)
{
    Handle *h;
    switch (handle_type(object)) {
    case H_FONT:
        GdipDeleteFont(object);
        break;
    case H_BRUSH:
        GdipDeleteBrush(object);
        break;
    case H_DC:
        return 0;
    default: /* our bitmaps, and the GpBitmap clones that Bitmap.GetHbitmap hands out */
        for (h = handles; h; h = h->next)
            if (h->type == H_DC && ((MemoryDC *)h->ptr)->bitmap == object)
                dc_release_bitmap(h->ptr);
        GdipDisposeImage(object);
    }
    remove_handle(object);
    return 1;
}

int DeleteDC(void *hdc)
{
    if (handle_type(hdc) != H_DC)
        return 0;
    dc_release_bitmap(hdc);
    remove_handle(hdc);
    free(hdc);
    return 1;
}

int SetTextColor(void *hdc, int color)
{
    MemoryDC *dc = hdc;
    int old = dc->textColor;
    dc->textColor = color;
    return old;
}

int SetBkColor(void *hdc, int color)
{
    MemoryDC *dc = hdc;
    int old = dc->bkColor;
    dc->bkColor = color;
    return old;
}

int SetTextAlign(void *hdc, int align)
{
    MemoryDC *dc = hdc;
    int old = dc->align;
    dc->align = align;
    return old;
}

int FillRect(void *hdc, const RECT *rect, void *brush)
{
    MemoryDC *dc = hdc;
    if (handle_type(hdc) != H_DC || !dc->graphics)
        return 0;
    return GdipFillRectangleI(dc->graphics, brush, rect->left, rect->top,
                              rect->right - rect->left, rect->bottom - rect->top) == 0;
}

/* Copies from a memory DC onto a memory DC or onto a screen HDC (a GpGraphics* from GetHdc). */
int BitBlt(void *dest, int x, int y, int width, int height, void *src, int xSrc, int ySrc, int rop)
{
    MemoryDC *from = src;
    GpStatus status;
    if (handle_type(src) != H_DC || !from->bitmap)
        return 0;
    if (handle_type(dest) == H_DC) {
        MemoryDC *to = dest;
        if (!to->graphics)
            return 0;
        GdipSetCompositingMode(to->graphics, 1);
        return GdipDrawImagePointRectI(to->graphics, from->bitmap, x, y, xSrc, ySrc, width, height, UNIT_PIXEL) == 0;
    }
    /* the screen graphics is busy while its HDC is out: release it around the drawing */
    GdipReleaseDC(dest, dest);
    status = GdipDrawImagePointRectI(dest, from->bitmap, x, y, xSrc, ySrc, width, height, UNIT_PIXEL);
    GdipGetDC(dest, &dest);
    return status == 0;
}

static GpGraphics *measure_graphics(MemoryDC *dc)
{
    static GpImage *bitmap;
    static GpGraphics *graphics;
    if (dc && dc->graphics)
        return dc->graphics;
    if (!graphics) {
        GdipCreateBitmapFromScan0(1, 1, 0, PIXEL_FORMAT_32BPP_RGB, NULL, &bitmap);
        GdipGetImageGraphicsContext(bitmap, &graphics);
    }
    return graphics;
}

static RectF measure(GpGraphics *graphics, const WCHAR *text, int length, GpFont *font)
{
    static GpStringFormat *format;
    RectF layout = { 0, 0, 100000, 100000 }, box = { 0, 0, 0, 0 };
    if (!format)
        GdipStringFormatGetGenericTypographic(&format);
    if (length > 0)
        GdipMeasureString(graphics, text, length, font, &layout, format, &box, NULL, NULL);
    return box;
}

int DrawTextA(void *hdc, const char *text, int count, RECT *rect, int format)
{
    MemoryDC *dc = hdc;
    int length;
    WCHAR *wide;
    RectF box;
    if (handle_type(hdc) != H_DC || !dc->font)
        return 0;
    wide = utf16(text, count, &length);
    box = measure(measure_graphics(dc), wide, length, dc->font);
    free(wide);
    if (format & DT_CALCRECT) {
        rect->right = rect->left + (int)(box.Width + 0.5f);
        rect->bottom = rect->top + (int)(box.Height + 0.5f);
    }
    return (int)(box.Height + 0.5f);
}

int ExtTextOutA(void *hdc, int x, int y, int options, const RECT *rect, const char *text, int count, int dx)
{
    static GpStringFormat *format;
    MemoryDC *dc = hdc;
    GpBrush *brush = NULL;
    RectF layout;
    int length;
    WCHAR *wide;
    if (handle_type(hdc) != H_DC || !dc->graphics || !dc->font)
        return 0;
    if (!format)
        GdipStringFormatGetGenericTypographic(&format);
    wide = utf16(text, count, &length);
    layout = measure(dc->graphics, wide, length, dc->font);
    layout.X = (dc->align & TA_CENTER) == TA_CENTER ? x - layout.Width / 2 : x;
    layout.Y = y;
    layout.Width += 1;
    layout.Height += 1;
    if ((options & ETO_CLIPPED) && rect)
        GdipSetClipRectI(dc->graphics, rect->left, rect->top, rect->right - rect->left, rect->bottom - rect->top, 0);
    GdipCreateSolidFill(argb(dc->textColor), &brush);
    GdipDrawString(dc->graphics, wide, length, dc->font, &layout, format, brush);
    GdipDeleteBrush(brush);
    GdipResetClip(dc->graphics);
    free(wide);
    return 1;
}

/* ---------------------------------------------------------------- shlwapi */

/* Shortens path in place with "..." so that it fits width pixels in a default UI font. */
int PathCompactPath(void *hdc, char *path, int width)
{
    static GpFont *font;
    char *candidate, *name;
    int keep, length = strlen(path);

    startup();
    if (!font) {
        GpFontFamily *family = NULL;
        GdipGetGenericFontFamilySansSerif(&family);
        GdipCreateFont(family, 11, 0, UNIT_PIXEL, &font);
        GdipDeleteFontFamily(family);
    }
#define FITS(s) ({ int n_; WCHAR *w_ = utf16(s, -1, &n_); RectF b_ = measure(measure_graphics(NULL), w_, n_, font); free(w_); b_.Width <= width; })
    if (FITS(path))
        return 1;
    candidate = malloc(length + 4);
    name = strrchr(path, '\\') > strrchr(path, '/') ? strrchr(path, '\\') : strrchr(path, '/');
    if (!name)
        name = path;
    /* keep the file name and as much of the start as fits: "C:\Program...\file.tga" */
    for (keep = name - path; keep >= 0; keep--) {
        while (keep > 0 && ((unsigned char)path[keep] & 0xC0) == 0x80)
            keep--;
        sprintf(candidate, "%.*s...%s", keep, path, name);
        if (FITS(candidate)) {
            strcpy(path, candidate);
            free(candidate);
            return 1;
        }
    }
    /* then the start of the file name itself */
    for (keep = strlen(name); keep >= 0; keep--) {
        while (keep > 0 && ((unsigned char)name[keep] & 0xC0) == 0x80)
            keep--;
        sprintf(candidate, "%.*s...", keep, name);
        if (FITS(candidate) || keep == 0)
            break;
    }
    strcpy(path, candidate);
    free(candidate);
    return 1;
}
