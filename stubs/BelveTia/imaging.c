/*
 * Stand-in for the native SDK (see belvetia.h): BelveTia::Segmenter and BelveTia::ImageProcessor.
 * Segmentation cuts a slap into vertical strips, the crops are cut from the centre of the image
 * and the ICAO criteria are scored from simple statistics of the pixels.
 */
#include "belvetia.h"
#include <math.h>

/* BelveTia::Segmenter::ImageData and ImageDataArray (src/Native/BelveTia.ImageProcessing.cs). */
typedef struct {
    Blob image;
    uint32_t width, height;
    int32_t xCenter, yCenter;
    float orientation;
    int32_t position;
    uint8_t quality;
} SegmentedImage;

typedef struct {
    SegmentedImage *images;
    uint32_t count;
    bool isHandInverted;
} SegmentedImages;

/* BelveTia::ImageProperties, FaceSize and ImageProcessor::ICAOResult. */
typedef struct {
    Blob image;
    uint32_t width, height;
    int32_t colorSpace;
    float resolution;
} ImageProperties;

typedef struct {
    uint32_t width, height;
} FaceSize;

#define ICAO_RESULT_CAPACITY 28
typedef struct {
    uint32_t count;
    int32_t criterion[ICAO_RESULT_CAPACITY];
    uint32_t score[ICAO_RESULT_CAPACITY];
    uint32_t threshold[ICAO_RESULT_CAPACITY];
    int32_t compliance[ICAO_RESULT_CAPACITY];
} ICAOResult;

/* Obbemex.BelveTia.FingerPosition, HandType, ImageOrientation, Imaging.ImageFormat. */
enum { POS_RIGHT_THUMB = 1, POS_RIGHT_INDEX, POS_RIGHT_MIDDLE, POS_RIGHT_RING, POS_RIGHT_LITTLE,
       POS_LEFT_THUMB, POS_LEFT_INDEX, POS_LEFT_MIDDLE, POS_LEFT_RING, POS_LEFT_LITTLE };
enum { HAND_UNDETERMINED, HAND_RIGHT, HAND_LEFT, HAND_THUMBS };
enum { ORIENTATION_UPRIGHT, ORIENTATION_UPSIDE_DOWN };
enum { FORMAT_RAW = 0, FORMAT_PNM = 8 };

/* ICAOParameter, ICAOCriterion, ICAOCompliance, ICAOQuality. */
enum { PARAM_FULLFRONTAL_CROPWIDTH = 3, PARAM_FULLFRONTAL_CROPHEIGHT = 4,
       PARAM_THRESHOLD_BLURRED = 8, PARAM_THRESHOLD_LOWDYNAMIC = 10, PARAM_PADDINGCOLOR = 16,
       ICAO_PARAMETERS = 24 };
enum { ICAO_BLURRED = 1, ICAO_BAD_LIGHTING = 2, ICAO_LOW_DYNAMIC = 5, ICAO_BAD_EXPOSURE = 8 };
enum { LOW_CONFIDENCE, HIGH_CONFIDENCE };
enum { ICAO_REJECTED, ICAO_MANUAL_CHECK, ICAO_GOOD };
enum { FACE_NO_WARNING, FACE_TOO_SMALL };

/* Copies a w x h region at (x0, y0) of an image; what lies outside the image takes pad. */
static void copy_region(Blob *out, const uint8_t *pixels, uint32_t width, uint32_t height, uint32_t bpp,
                        int64_t x0, int64_t y0, uint32_t w, uint32_t h, uint8_t pad)
{
    bt_blob_set(out, NULL, w * h * bpp);
    uint8_t *dst = out->data;
    for (uint32_t y = 0; y < h; y++)
        for (uint32_t x = 0; x < w; x++) {
            int64_t sx = x0 + x, sy = y0 + y;
            bool inside = sx >= 0 && sy >= 0 && sx < width && sy < height;
            for (uint32_t c = 0; c < bpp; c++)
                dst[((size_t)y * w + x) * bpp + c] = inside ? pixels[((size_t)sy * width + sx) * bpp + c] : pad;
        }
}

/* ---- Segmenter ---- */

BT_EXPORT void *ahx(void *self) { return self; }

/* Cuts a Y8 slap into nbFingers strips, left to right. Positions as the fingers appear from left
 * to right on an upright image: right hand index..little, left hand little..index, thumbs left then
 * right; on an upside-down image the order turns round and the hand is reported inverted. */
BT_EXPORT int ahy(void *self, const uint8_t *image, uint32_t width, uint32_t height, uint32_t dpi,
                  int colorSpace, int handType, int orientation, uint8_t nbFingers, SegmentedImages *out)
{
    static const int32_t positions[4][4] = {
        [HAND_RIGHT] = { POS_RIGHT_INDEX, POS_RIGHT_MIDDLE, POS_RIGHT_RING, POS_RIGHT_LITTLE },
        [HAND_LEFT] = { POS_LEFT_LITTLE, POS_LEFT_RING, POS_LEFT_MIDDLE, POS_LEFT_INDEX },
        [HAND_THUMBS] = { POS_LEFT_THUMB, POS_RIGHT_THUMB },
    };
    (void)self;
    (void)dpi;
    uint32_t capacity = out->count, n = nbFingers;
    bool upsideDown = orientation == ORIENTATION_UPSIDE_DOWN;
    out->count = 0;
    out->isHandInverted = false;
    if (!image || !width || !height || !n || n > capacity || width < n || handType < HAND_UNDETERMINED ||
        handType > HAND_THUMBS || n > (handType == HAND_THUMBS ? 2u : 4u) ||
        (orientation != ORIENTATION_UPRIGHT && !upsideDown))
        return BT_STATUS_INVALID_PARAMETER;
    if (colorSpace != BT_COLOR_Y8)
        return BT_STATUS_UNSUPPORTED_FORMAT;
    for (uint32_t i = 0; i < n; i++) {
        SegmentedImage *finger = &out->images[i];
        uint32_t x0 = i * width / n, x1 = (i + 1) * width / n;
        copy_region(&finger->image, image, width, height, 1, x0, 0, x1 - x0, height, 0);
        finger->width = x1 - x0;
        finger->height = height;
        finger->xCenter = (int32_t)((x0 + x1) / 2);
        finger->yCenter = (int32_t)(height / 2);
        finger->orientation = upsideDown ? 180.0f : 0.0f;
        finger->position = positions[handType][upsideDown ? n - 1 - i : i];
        finger->quality = bt_quality(image + x0, x1 - x0, height, width);
    }
    out->count = n;
    out->isHandInverted = upsideDown;
    return BT_STATUS_SUCCESS;
}

/* ---- ImageProcessor ---- */

/* The ICAO parameters belong to the face module, shared by every ImageProcessor (the object has no
 * state of its own); NULL stands for the default. */
static char *icao_values[ICAO_PARAMETERS];
static const char *const icao_defaults[ICAO_PARAMETERS] = {
    [PARAM_THRESHOLD_BLURRED] = "25", [PARAM_THRESHOLD_LOWDYNAMIC] = "30", [PARAM_PADDINGCOLOR] = "0",
};

static const char *icao_value(int param)
{
    return icao_values[param] ? icao_values[param] : icao_defaults[param] ? icao_defaults[param] : "";
}

/* The parameter as a number; one that is not a number gives its default (none: 0). */
static uint32_t icao_number(int param)
{
    const char *text = icao_value(param), *fallback = icao_defaults[param] ? icao_defaults[param] : "0";
    char *end;
    unsigned long value = strtoul(text, &end, 10);
    return (uint32_t)(end == text ? strtoul(fallback, NULL, 10) : value);
}

/* Bytes per pixel of a usable image, 0 for one that is not. */
static uint32_t image_bpp(const ImageProperties *image)
{
    uint32_t bpp = image->colorSpace == BT_COLOR_Y8 ? 1 : image->colorSpace == BT_COLOR_RGB24 ? 3 : 0;
    if (!bpp || !image->width || !image->height || !image->image.data ||
        image->image.length / bpp / image->width < image->height)
        return 0;
    return bpp;
}

static double gray(const ImageProperties *image, uint32_t bpp, uint32_t x, uint32_t y)
{
    const uint8_t *p = (const uint8_t *)image->image.data + ((size_t)y * image->width + x) * bpp;
    double sum = 0;
    for (uint32_t c = 0; c < bpp; c++)
        sum += p[c];
    return sum / bpp;
}

BT_EXPORT void *aoe(void *self) { return self; }

BT_EXPORT int aof(void *self, const uint8_t *image, uint32_t width, uint32_t height, int mode, Blob *out,
                  uint32_t *outWidth, uint32_t *outHeight)
{
    static const uint32_t sizes[2][2] = { { 640, 480 }, { 320, 240 } };
    (void)self;
    if (!image || !width || !height || mode < 0 || mode > 1)
        return BT_STATUS_INVALID_PARAMETER;
    uint32_t w = sizes[mode][0], h = sizes[mode][1];
    copy_region(out, image, width, height, 1, ((int64_t)width - w) / 2, ((int64_t)height - h) / 2, w, h, 0);
    *outWidth = w;
    *outHeight = h;
    return BT_STATUS_SUCCESS;
}

/* Face static initialisation: the ICAO parameters take their defaults. */
BT_EXPORT int aog(void *self)
{
    (void)self;
    for (int i = 0; i < ICAO_PARAMETERS; i++) {
        free(icao_values[i]);
        icao_values[i] = NULL;
    }
    return BT_STATUS_SUCCESS;
}

/* Without a buffer, *length gets the length the value needs (NUL included). */
BT_EXPORT int aoh(void *self, int param, char *buffer, uint32_t *length)
{
    (void)self;
    if (param < 0 || param >= ICAO_PARAMETERS || !length)
        return BT_STATUS_INVALID_PARAMETER;
    const char *value = icao_value(param);
    uint32_t needed = (uint32_t)strlen(value) + 1, room = *length;
    *length = needed;
    if (!buffer)
        return BT_STATUS_SUCCESS;
    if (room < needed)
        return BT_STATUS_INVALID_PARAMETER;
    memcpy(buffer, value, needed);
    return BT_STATUS_SUCCESS;
}

BT_EXPORT int aoi(void *self, int param, const char *value)
{
    (void)self;
    if (param < 0 || param >= ICAO_PARAMETERS)
        return BT_STATUS_INVALID_PARAMETER;
    free(icao_values[param]);
    icao_values[param] = bt_strdup(value);
    return BT_STATUS_SUCCESS;
}

/* A centred crop. Its size is FULLFRONTAL_CROPWIDTH x FULLFRONTAL_CROPHEIGHT when both are set,
 * else the largest 3:4 region of the image, then bounded by min and max (0: no bound); one grown
 * past that size is padded with PADDINGCOLOR and warns that the face is too small. */
static int face_crop(const ImageProperties *in, bool adjust, bool deinterlace, FaceSize min, FaceSize max,
                     int format, FaceSize *size, Blob *out, int *warning)
{
    uint32_t bpp = image_bpp(in);
    if (!bpp)
        return BT_STATUS_INVALID_PARAMETER;
    if (format != FORMAT_RAW && format != FORMAT_PNM)
        return BT_STATUS_UNSUPPORTED_FORMAT;
    uint32_t w = icao_number(PARAM_FULLFRONTAL_CROPWIDTH), h = icao_number(PARAM_FULLFRONTAL_CROPHEIGHT);
    if ((!w || !h) && (uint64_t)in->width * 4 <= (uint64_t)in->height * 3) {
        w = in->width;
        h = in->width * 4 / 3;
    } else if (!w || !h) {
        w = in->height * 3 / 4 ? in->height * 3 / 4 : 1;
        h = in->height;
    }
    uint32_t natural_w = w, natural_h = h;
    if (max.width && w > max.width) w = max.width;
    if (max.height && h > max.height) h = max.height;
    if (w < min.width) w = min.width;
    if (h < min.height) h = min.height;
    if ((uint64_t)w * h * bpp > UINT32_MAX)
        return BT_STATUS_INVALID_PARAMETER;

    Blob pixels;
    uint32_t length = w * h * bpp;
    copy_region(&pixels, in->image.data, in->width, in->height, bpp, ((int64_t)in->width - w) / 2,
                ((int64_t)in->height - h) / 2, w, h, (uint8_t)icao_number(PARAM_PADDINGCOLOR));
    uint8_t *p = pixels.data, low = 255, high = 0;
    if (deinterlace)
        for (uint32_t y = 1; y < h; y += 2)
            memcpy(p + (size_t)y * w * bpp, p + (size_t)(y - 1) * w * bpp, (size_t)w * bpp);
    for (uint32_t i = 0; adjust && i < length; i++) {
        low = p[i] < low ? p[i] : low;
        high = p[i] > high ? p[i] : high;
    }
    for (uint32_t i = 0; adjust && high > low && i < length; i++)
        p[i] = (uint8_t)((p[i] - low) * 255 / (high - low));

    if (format == FORMAT_PNM) {
        bt_pnm_set(out, p, w, h, bpp);
        bt_blob_free(&pixels);
    } else {
        *out = pixels;
    }
    if (size) {
        size->width = w;
        size->height = h;
    }
    if (warning)
        *warning = w > natural_w || h > natural_h ? FACE_TOO_SMALL : FACE_NO_WARNING;
    return BT_STATUS_SUCCESS;
}

BT_EXPORT int aoj_1(void *self, const ImageProperties *image, bool adjust, bool deinterlace, FaceSize min,
                    FaceSize max, int format, FaceSize *size, Blob *out, int *warning)
{
    (void)self;
    return face_crop(image, adjust, deinterlace, min, max, format, size, out, warning);
}

BT_EXPORT int aoj_2(void *self, const ImageProperties *image, bool adjust, bool deinterlace, int format, Blob *out)
{
    (void)self;
    FaceSize none = { 0, 0 };
    return face_crop(image, adjust, deinterlace, none, none, format, NULL, out, NULL);
}

BT_EXPORT int aoj_3(void *self, const ImageProperties *image, bool adjust, bool deinterlace, ImageProperties *out)
{
    (void)self;
    FaceSize none = { 0, 0 }, size;
    int status = face_crop(image, adjust, deinterlace, none, none, FORMAT_RAW, &size, &out->image, NULL);
    if (status == BT_STATUS_SUCCESS) {
        out->width = size.width;
        out->height = size.height;
        out->colorSpace = image->colorSpace;
        out->resolution = image->resolution;
    }
    return status;
}

/* The criteria the analysis scores. */
static const int32_t icao_enabled[] = { ICAO_BLURRED, ICAO_BAD_LIGHTING, ICAO_LOW_DYNAMIC, ICAO_BAD_EXPOSURE };
#define ICAO_ENABLED (sizeof icao_enabled / sizeof icao_enabled[0])

static double clamp100(double value) { return value < 0 ? 0 : value > 100 ? 100 : value; }

/* Scores 0..100 (higher complies better): BLURRED from the mean gradient between neighbours,
 * BAD_LIGHTING from the balance of the left and right halves, LOW_DYNAMIC from the spread,
 * BAD_EXPOSURE from the distance of the mean to mid-grey. */
static int analyse(const ImageProperties *image, ICAOResult *out)
{
    uint32_t bpp = image_bpp(image), w = image->width, h = image->height, half = w / 2;
    if (!bpp)
        return BT_STATUS_INVALID_PARAMETER;
    double sum = 0, squares = 0, left = 0, right = 0, gradient = 0, n = (double)w * h;
    for (uint32_t y = 0; y < h; y++)
        for (uint32_t x = 0; x < w; x++) {
            double v = gray(image, bpp, x, y);
            sum += v;
            squares += v * v;
            left += x < half ? v : 0;
            right += x >= w - half ? v : 0;
            gradient += (x + 1 < w ? fabs(gray(image, bpp, x + 1, y) - v) : 0) +
                        (y + 1 < h ? fabs(gray(image, bpp, x, y + 1) - v) : 0);
        }
    double mean = sum / n, spread = sqrt(fmax(0, squares / n - mean * mean));
    double balance = half ? fabs(left - right) / ((double)half * h) : 0;
    double scores[ICAO_ENABLED] = { gradient / n * 100 / 16, 100 - balance * 100 / 255, spread * 100 / 64,
                                    100 - fabs(mean - 128) * 100 / 128 };
    uint32_t thresholds[ICAO_ENABLED] = { icao_number(PARAM_THRESHOLD_BLURRED), 50,
                                          icao_number(PARAM_THRESHOLD_LOWDYNAMIC), 50 };
    out->count = ICAO_ENABLED;
    for (uint32_t i = 0; i < ICAO_ENABLED; i++) {
        out->criterion[i] = icao_enabled[i];
        out->score[i] = (uint32_t)lround(clamp100(scores[i]));
        out->threshold[i] = thresholds[i];
        out->compliance[i] = out->score[i] >= thresholds[i] ? HIGH_CONFIDENCE : LOW_CONFIDENCE;
    }
    return BT_STATUS_SUCCESS;
}

/* Every criterion complied with: GOOD; at most half failed: MANUAL_CHECK; more: REJECTED. */
BT_EXPORT int aok(void *self, const ImageProperties *image, int *quality)
{
    (void)self;
    ICAOResult result;
    int status = analyse(image, &result);
    if (status != BT_STATUS_SUCCESS)
        return status;
    uint32_t failed = 0;
    for (uint32_t i = 0; i < result.count; i++)
        failed += result.compliance[i] == LOW_CONFIDENCE;
    *quality = !failed ? ICAO_GOOD : failed * 2 <= result.count ? ICAO_MANUAL_CHECK : ICAO_REJECTED;
    return BT_STATUS_SUCCESS;
}

/* Without an array, *count gets the number of criteria. */
BT_EXPORT int aol(void *self, int32_t *criteria, uint32_t *count)
{
    (void)self;
    if (!count)
        return BT_STATUS_INVALID_PARAMETER;
    uint32_t room = *count;
    *count = ICAO_ENABLED;
    if (!criteria)
        return BT_STATUS_SUCCESS;
    if (room < ICAO_ENABLED)
        return BT_STATUS_INVALID_PARAMETER;
    memcpy(criteria, icao_enabled, sizeof icao_enabled);
    return BT_STATUS_SUCCESS;
}

BT_EXPORT int aom(void *self, const ImageProperties *image, ICAOResult *result)
{
    (void)self;
    return analyse(image, result);
}
