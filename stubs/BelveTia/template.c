/*
 * Stand-in for the native SDK (see belvetia.h): templates, their scores, and the records and
 * matcher state they are kept in.
 *
 * A template is a small header (magic "BT", kind, format, position, quality) followed by a coarse
 * grid of the image's mean intensities, normalised to zero mean and unit spread. Two templates score
 * by the correlation of their grids: the same image scores BT_SCORE_MAX, unrelated images score low.
 */
#include <math.h>
#include "belvetia.h"

#define BT_HEADER 6
#define BT_TEMPLATE_SIZE (BT_HEADER + BT_GRID * BT_GRID)

uint8_t bt_quality(const uint8_t *pixels, uint32_t width, uint32_t height, uint32_t stride)
{
    double sum = 0, squares = 0, n = (double)width * height;
    if (!pixels || n == 0)
        return 0;
    for (uint32_t y = 0; y < height; y++)
        for (uint32_t x = 0; x < width; x++) {
            double v = pixels[(size_t)y * stride + x];
            sum += v;
            squares += v * v;
        }
    double mean = sum / n, spread = sqrt(fmax(0, squares / n - mean * mean));
    double quality = spread * 100.0 / 64.0;
    return (uint8_t)(quality > 100 ? 100 : quality);
}

uint8_t bt_template_make(Blob *out, int kind, int format, int position, const uint8_t *pixels,
                         uint32_t width, uint32_t height, uint32_t stride)
{
    uint8_t buffer[BT_TEMPLATE_SIZE];
    double cells[BT_GRID * BT_GRID], mean = 0, energy = 0;
    uint8_t quality = bt_quality(pixels, width, height, stride);
    for (int gy = 0; gy < BT_GRID; gy++)
        for (int gx = 0; gx < BT_GRID; gx++) {
            uint32_t x0 = gx * width / BT_GRID, x1 = (gx + 1) * width / BT_GRID;
            uint32_t y0 = gy * height / BT_GRID, y1 = (gy + 1) * height / BT_GRID;
            if (x1 <= x0) x1 = x0 + 1;
            if (y1 <= y0) y1 = y0 + 1;
            double sum = 0, n = 0;
            for (uint32_t y = y0; y < y1 && y < height; y++)
                for (uint32_t x = x0; x < x1 && x < width; x++, n++)
                    sum += pixels[(size_t)y * stride + x];
            cells[gy * BT_GRID + gx] = n ? sum / n : 0;
            mean += cells[gy * BT_GRID + gx];
        }
    mean /= BT_GRID * BT_GRID;
    for (int i = 0; i < BT_GRID * BT_GRID; i++)
        energy += (cells[i] - mean) * (cells[i] - mean);
    double spread = sqrt(energy / (BT_GRID * BT_GRID));
    buffer[0] = 'B';
    buffer[1] = 'T';
    buffer[2] = (uint8_t)kind;
    buffer[3] = (uint8_t)format;
    buffer[4] = (uint8_t)position;
    buffer[5] = quality;
    for (int i = 0; i < BT_GRID * BT_GRID; i++) {
        double z = spread > 1e-9 ? (cells[i] - mean) / spread * 32.0 : 0;
        buffer[BT_HEADER + i] = (uint8_t)(int8_t)(z > 127 ? 127 : z < -127 ? -127 : lround(z));
    }
    bt_blob_set(out, buffer, sizeof buffer);
    return quality;
}

static bool valid(const uint8_t *t, uint32_t length)
{
    return t && length == BT_TEMPLATE_SIZE && t[0] == 'B' && t[1] == 'T';
}

int bt_template_kind(const void *data, uint32_t length)
{
    return valid(data, length) ? ((const uint8_t *)data)[2] : 0;
}

int bt_template_quality(const void *data, uint32_t length)
{
    return valid(data, length) ? ((const uint8_t *)data)[5] : -1;
}

int bt_template_score(const void *a, uint32_t alength, const void *b, uint32_t blength)
{
    const uint8_t *ta = a, *tb = b;
    if (!valid(ta, alength) || !valid(tb, blength) || ta[2] != tb[2])
        return 0;
    double ab = 0, aa = 0, bb = 0;
    for (int i = BT_HEADER; i < BT_TEMPLATE_SIZE; i++) {
        double x = (int8_t)ta[i], y = (int8_t)tb[i];
        ab += x * y;
        aa += x * x;
        bb += y * y;
    }
    if (aa == 0 || bb == 0 || ab <= 0)
        return 0;
    return (int)lround(ab / sqrt(aa * bb) * BT_SCORE_MAX);
}

int bt_record_score(const BtRecord *record, int kind, const Blob *probes, uint32_t count)
{
    long total = 0;
    if (!record || count == 0)
        return 0;
    for (uint32_t p = 0; p < count; p++) {
        int best = 0;
        for (uint32_t t = 0; t < record->count; t++)
            if (record->templates[t].kind == kind) {
                const Blob *d = &record->templates[t].data;
                int s = bt_template_score(probes[p].data, probes[p].length, d->data, d->length);
                if (s > best)
                    best = s;
            }
        total += best;
    }
    return (int)(total / count);
}

const BtRecord *bt_matcher_best(const BtMatcher *matcher, int kind, const Blob *probes, uint32_t count, int *score)
{
    const BtRecord *best = NULL;
    *score = 0;
    for (uint32_t r = 0; r < matcher->count; r++) {
        int s = bt_record_score(matcher->records[r], kind, probes, count);
        if (!best || s > *score) {
            best = matcher->records[r];
            *score = s;
        }
    }
    return best;
}

BtRecord *bt_record_new(const char *id)
{
    BtRecord *record = calloc(1, sizeof *record);
    record->id = bt_strdup(id);
    return record;
}

void bt_record_add(BtRecord *record, int kind, uint8_t id, const void *data, uint32_t length)
{
    record->templates = realloc(record->templates, (record->count + 1) * sizeof *record->templates);
    BtTemplate *t = &record->templates[record->count++];
    t->kind = (uint8_t)kind;
    t->id = id;
    bt_blob_set(&t->data, data, length);
}

BtRecord *bt_record_copy(const BtRecord *record)
{
    BtRecord *copy = bt_record_new(record->id);
    for (uint32_t i = 0; i < record->count; i++)
        bt_record_add(copy, record->templates[i].kind, record->templates[i].id,
                      record->templates[i].data.data, record->templates[i].data.length);
    bt_blob_set(&copy->payload, record->payload.data, record->payload.length);
    return copy;
}

void bt_record_free(BtRecord *record)
{
    if (!record)
        return;
    for (uint32_t i = 0; i < record->count; i++)
        bt_blob_free(&record->templates[i].data);
    free(record->templates);
    bt_blob_free(&record->payload);
    free(record->id);
    free(record);
}
