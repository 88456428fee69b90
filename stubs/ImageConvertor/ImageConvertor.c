/*
 * Stand-in for the native image library ImageConvertor.dll (Windows), for Linux/Mono.
 * Entry points the CAD client calls: GetFrameCount(file) and ImageConv(file, frame, dst).
 * The work is handed on to ImageMagick (MagickWand): a frame (page) of a multi-frame image is
 * written to dst in the format its extension names (.bmp, .jpg…).
 */
#include <string.h>
#include <stdio.h>
#include <wand/MagickWand.h>

static void to_unix(char *dst, const char *src, size_t size)
{
    size_t i;
    for (i = 0; i + 1 < size && src[i]; i++) dst[i] = src[i] == '\\' ? '/' : src[i];
    dst[i] = '\0';
}

/* Frame (page) count of the image file; 0 when it can't be read. */
int GetFrameCount(const char *fileName)
{
    char path[4096];
    MagickWand *wand;
    int count = 0;
    if (!fileName) return 0;
    to_unix(path, fileName, sizeof(path));
    MagickWandGenesis();
    wand = NewMagickWand();
    if (MagickPingImage(wand, path) == MagickTrue) count = (int)MagickGetNumberImages(wand);
    DestroyMagickWand(wand);
    return count;
}

/* Writes frame nFrame (0-based) of orgFileName to dstFile; non-zero on success. */
int ImageConv(const char *orgFileName, int nFrame, const char *dstFile)
{
    char src[4096], framed[4200], dst[4096];
    MagickWand *wand;
    int ok = 0;
    if (!orgFileName || !dstFile || nFrame < 0) return 0;
    to_unix(src, orgFileName, sizeof(src));
    to_unix(dst, dstFile, sizeof(dst));
    snprintf(framed, sizeof(framed), "%s[%d]", src, nFrame);
    MagickWandGenesis();
    wand = NewMagickWand();
    if (MagickReadImage(wand, framed) == MagickTrue) {
        MagickResetIterator(wand);
        MagickNextImage(wand);
        ok = MagickWriteImage(wand, dst) == MagickTrue;
    }
    DestroyMagickWand(wand);
    return ok;
}
