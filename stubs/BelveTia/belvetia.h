/*
 * Stand-in for the native biometric SDK that Obbemex.BelveTia wraps: a plain C library built as
 * libBelveTia.so. It implements only the natives the wrappers call, with the signatures of the
 * Module1 externs, and computes every result from its input. It is not the SDK.
 *
 * This header holds what the parts share: the native layouts the C# declarations mirror
 * (src/Native), the enum values shared with the managed enums, and the template, record and
 * matcher state used by both the matcher and the scanner.
 */
#ifndef BELVETIA_STANDIN_H
#define BELVETIA_STANDIN_H

#include <stdbool.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define BT_EXPORT __attribute__((visibility("default")))

/* BelveTia::Blob: a buffer the stand-in allocates and frees. */
typedef struct {
    void *data;
    uint32_t length;
} Blob;

/* Every native object is 8 bytes: one pointer to the stand-in's own state. */
#define BT_STATE(type, object) (*(type **)(object))

/* BelveTia::AcquisitionStatus (src/Native/BelveTia.cs). */
enum {
    SySuccess = 0,
    Unknown = -1,
    AcqFailed = -2,
    SyInvalidParameter = -3,
    SyInternalError = -4,
    SyUnavailableAction = -7,
    SyTimeOut = -19,
    SyCancelled = -26
};

/* Obbemex.BelveTia.Status */
enum { BT_STATUS_SUCCESS = 0, BT_STATUS_ERROR = 1, BT_STATUS_INVALID_PARAMETER = 2, BT_STATUS_UNSUPPORTED_FORMAT = 3 };

/* Obbemex.BelveTia.ColorSpace */
enum { BT_COLOR_UNKNOWN = 0, BT_COLOR_Y8 = 1, BT_COLOR_RGB24 = 2 };

/* Kinds of template. */
enum { BT_KIND_FINGER = 1, BT_KIND_IRIS = 2, BT_KIND_FACE = 3 };

/* Scores run from 0 (unrelated) to BT_SCORE_MAX (the same image). */
#define BT_SCORE_MAX 10000
#define BT_GRID 8

/* Candidate and Candidate2 (src/Native/BelveTia.Matching.cs). */
#define BT_ID_SIZE 256
typedef struct {
    char id[BT_ID_SIZE];
    int32_t score;
} Candidate;

typedef struct {
    char id[BT_ID_SIZE];
    uint8_t result;
} Candidate2;

/* a::cq: the record ids, NUL-separated in one Blob. */
typedef struct {
    Blob ids;
    uint32_t count;
} RecordIds;

/* The state behind BelveTia::Record and BelveTia::Matcher. */
typedef struct {
    uint8_t kind;
    uint8_t id;
    Blob data;
} BtTemplate;

typedef struct {
    char *id;
    BtTemplate *templates;
    uint32_t count;
    Blob payload;
} BtRecord;

typedef struct {
    BtRecord **records;
    uint32_t count;
    int32_t threshold;
    int32_t last_score;
    int32_t last_rate;
} BtMatcher;

/* memory.c */
void bt_blob_set(Blob *blob, const void *data, uint32_t length);
void bt_blob_free(Blob *blob);
char *bt_strdup(const char *text);
void bt_pnm_set(Blob *blob, const uint8_t *pixels, uint32_t width, uint32_t height, uint32_t channels);

/* template.c */
uint8_t bt_quality(const uint8_t *pixels, uint32_t width, uint32_t height, uint32_t stride);
uint8_t bt_template_make(Blob *out, int kind, int format, int position, const uint8_t *pixels,
                         uint32_t width, uint32_t height, uint32_t stride);
int bt_template_kind(const void *data, uint32_t length);
int bt_template_quality(const void *data, uint32_t length);
int bt_template_score(const void *a, uint32_t alength, const void *b, uint32_t blength);
int bt_record_score(const BtRecord *record, int kind, const Blob *probes, uint32_t count);
const BtRecord *bt_matcher_best(const BtMatcher *matcher, int kind, const Blob *probes, uint32_t count, int *score);
BtRecord *bt_record_new(const char *id);
void bt_record_add(BtRecord *record, int kind, uint8_t id, const void *data, uint32_t length);
BtRecord *bt_record_copy(const BtRecord *record);
void bt_record_free(BtRecord *record);

#endif
