/*
 * Stand-in for the native SDK (see belvetia.h): memory of the native objects and BelveTia::Blob.
 */
#include <stdio.h>
#include "belvetia.h"

/* operator new / operator delete(void*, size_t) of the module. */
BT_EXPORT void *new(uint64_t size) { return calloc(1, size ? size : 1); }
BT_EXPORT void delete_1(void *p, uint64_t size) { (void)size; free(p); }

void bt_blob_set(Blob *blob, const void *data, uint32_t length)
{
    blob->data = length ? malloc(length) : NULL;
    if (length && data)
        memcpy(blob->data, data, length);
    else if (length)
        memset(blob->data, 0, length);
    blob->length = length;
}

void bt_blob_free(Blob *blob)
{
    free(blob->data);
    blob->data = NULL;
    blob->length = 0;
}

char *bt_strdup(const char *text)
{
    size_t n = strlen(text ? text : "") + 1;
    char *copy = malloc(n);
    memcpy(copy, text ? text : "", n);
    return copy;
}

/* A binary PNM file of the pixels: PGM (P5) for one channel, PPM (P6) for three. */
void bt_pnm_set(Blob *blob, const uint8_t *pixels, uint32_t width, uint32_t height, uint32_t channels)
{
    char header[48];
    uint32_t length = width * height * channels;
    int n = snprintf(header, sizeof header, "P%c\n%u %u\n255\n", channels == 1 ? '5' : '6', width, height);
    bt_blob_set(blob, NULL, n + length);
    memcpy(blob->data, header, n);
    memcpy((uint8_t *)blob->data + n, pixels, length);
}

/* Blob(uint size), Blob(const Blob&), Blob(), ~Blob(), operator=, data(), length(), set(). */
BT_EXPORT Blob *amy_1(Blob *self, uint32_t size) { bt_blob_set(self, NULL, size); return self; }
BT_EXPORT Blob *amy_2(Blob *self, const Blob *other) { bt_blob_set(self, other->data, other->length); return self; }
BT_EXPORT Blob *amy_3(Blob *self) { self->data = NULL; self->length = 0; return self; }
BT_EXPORT void amz(Blob *self) { bt_blob_free(self); }
BT_EXPORT Blob *ana(Blob *self, const Blob *other)
{
    if (self != other) {
        Blob copy;
        bt_blob_set(&copy, other->data, other->length);
        bt_blob_free(self);
        *self = copy;
    }
    return self;
}
BT_EXPORT void *anb(Blob *self) { return self->data; }
BT_EXPORT uint32_t anc(Blob *self) { return self->length; }
BT_EXPORT void ane(Blob *self, const void *data, uint32_t length)
{
    bt_blob_free(self);
    bt_blob_set(self, data, length);
}
