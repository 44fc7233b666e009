/*
 * Stand-in for the native SDK (see belvetia.h): BelveTia::FaceCoder.
 *
 * The whole image is taken as the face. Its template is a face template of template.c made from the
 * image's grey levels, so its quality follows the image's contrast. The stand-in cannot encode
 * JPEG 2000: the exported face image is an 8-bit binary PGM (P5) of the same grey levels.
 */
#include <math.h>
#include "belvetia.h"

/* BelveTia::FaceTemplateFormat: LATEST stands for the one version there is. */
enum { BT_FACE_LATEST = 0, BT_FACE_V1 = 1 };

/* Obbemex.BelveTia.FaceQualityWarning; below BT_FACE_MIN_QUALITY a face has too little contrast. */
enum { BT_FACE_NO_WARNING = 0, BT_FACE_LOW_CONTRAST = 1 };
#define BT_FACE_MIN_QUALITY 20

/* The template layout of template.c: magic, kind, format, position, quality, then the grid. */
#define BT_FACE_FORMAT 3
#define BT_FACE_GRID 6

/* The coder has no native destructor (the wrapper only deletes its 8 bytes), so its state lives in
 * those 8 bytes rather than behind a pointer. */
typedef struct {
    int32_t format;
    uint8_t export_image;
} BtFaceCoder;
_Static_assert(sizeof(BtFaceCoder) <= 8, "a FaceCoder is 8 bytes");

static int version(const BtFaceCoder *coder)
{
    return coder->format == BT_FACE_LATEST ? BT_FACE_V1 : coder->format;
}

/* The grey levels of an image (to free), NULL for a colour space the stand-in cannot read. */
static uint8_t *grey(const uint8_t *image, uint32_t width, uint32_t height, int colorSpace)
{
    size_t n = (size_t)width * height;
    if (colorSpace != BT_COLOR_Y8 && colorSpace != BT_COLOR_RGB24)
        return NULL;
    uint8_t *pixels = malloc(n ? n : 1);
    for (size_t i = 0; i < n; i++)
        pixels[i] = colorSpace == BT_COLOR_Y8 ? image[i]
                  : (uint8_t)((image[3 * i] + image[3 * i + 1] + image[3 * i + 2]) / 3);
    return pixels;
}

/* extractForMatch and extractForEnroll; the face image is exported into `face` when it is given. */
static int extract(const BtFaceCoder *coder, const void *image, uint32_t width, uint32_t height,
                   int colorSpace, uint8_t faceId, Blob *tpl, int16_t *quality, Blob *face)
{
    if (!image || !width || !height)
        return BT_STATUS_INVALID_PARAMETER;
    uint8_t *pixels = grey(image, width, height, colorSpace);
    if (!pixels)
        return BT_STATUS_UNSUPPORTED_FORMAT;
    *quality = bt_template_make(tpl, BT_KIND_FACE, version(coder), faceId, pixels, width, height, width);
    if (face)
        bt_pnm_set(face, pixels, width, height, 1);
    free(pixels);
    return BT_STATUS_SUCCESS;
}

BT_EXPORT void *aiw(void *self)
{
    BtFaceCoder *coder = self;
    coder->format = BT_FACE_LATEST;
    coder->export_image = false;
    return self;
}

BT_EXPORT int aix(BtFaceCoder *self, const void *image, uint32_t width, uint32_t height, int colorSpace,
                  float dpi, uint8_t faceId, Blob *tpl, int16_t *quality)
{
    return extract(self, image, width, height, colorSpace, faceId, tpl, quality, NULL);
}

BT_EXPORT int aiy(BtFaceCoder *self, const void *image, uint32_t width, uint32_t height, int colorSpace,
                  float dpi, uint8_t faceId, Blob *tpl, int16_t *quality, Blob *face)
{
    return extract(self, image, width, height, colorSpace, faceId, tpl, quality,
                   self->export_image ? face : NULL);
}

BT_EXPORT void aiz(BtFaceCoder *self, bool enable) { self->export_image = enable; }

/* getTemplateQuality: a face template of the coder's version. The eyes are the darkest cells of the
 * upper left and upper right quarters of its grid; their distance is in grid cells. */
BT_EXPORT int aja(BtFaceCoder *self, const Blob *tpl, int16_t *quality, double *eyesDistance)
{
    const uint8_t *t = tpl->data;
    if (bt_template_kind(t, tpl->length) != BT_KIND_FACE || t[BT_FACE_FORMAT] != version(self))
        return BT_STATUS_INVALID_PARAMETER;
    const int8_t *grid = (const int8_t *)(t + BT_FACE_GRID);
    int eye[2] = { 0, BT_GRID / 2 };
    for (int side = 0; side < 2; side++)
        for (int y = 0; y < BT_GRID / 2; y++)
            for (int x = side * BT_GRID / 2; x < (side + 1) * BT_GRID / 2; x++)
                if (grid[y * BT_GRID + x] < grid[eye[side]])
                    eye[side] = y * BT_GRID + x;
    *quality = (int16_t)bt_template_quality(t, tpl->length);
    *eyesDistance = hypot(eye[1] % BT_GRID - eye[0] % BT_GRID, eye[1] / BT_GRID - eye[0] / BT_GRID);
    return BT_STATUS_SUCCESS;
}

BT_EXPORT void ajb(BtFaceCoder *self, int format) { self->format = format; }
BT_EXPORT int ajc(BtFaceCoder *self) { return self->format; }

/* advancedFaceQualityCheck: the biometric quality is the image's contrast; too little of it raises
 * the low-contrast warning, which halves the consolidated quality. */
BT_EXPORT void ajd(BtFaceCoder *self, const void *image, uint32_t width, uint32_t height, int colorSpace,
                   float dpi, int16_t *bioQuality, int16_t *consolidatedQuality, int32_t *warning)
{
    uint8_t *pixels = image ? grey(image, width, height, colorSpace) : NULL;
    *bioQuality = pixels ? bt_quality(pixels, width, height, width) : 0;
    free(pixels);
    *warning = *bioQuality < BT_FACE_MIN_QUALITY ? BT_FACE_LOW_CONTRAST : BT_FACE_NO_WARNING;
    *consolidatedQuality = *warning ? *bioQuality / 2 : *bioQuality;
}
