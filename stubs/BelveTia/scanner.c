/*
 * Stand-in for the native SDK (see belvetia.h): BelveTia::SlapAcquisitionManager and
 * BelveTia::SlapAcquisitionDevice over an in-process slap scanner.
 *
 * The scanner sees the 8-bit binary PGM (P5) files of the folder named by BELVETIA_DEVICE_DIR, read
 * at each call: with the variable unset (or no such folder) no scanner is listed and a capture ends
 * in SyTimeOut. Each capture takes the next file in name order, wrapping round, and cuts the slap into
 * one vertical strip per finger. Connect records the address and opens nothing. The wrappers' handlers
 * are called synchronously while the scanner works.
 */
#include <ctype.h>
#include <dirent.h>
#include <stdio.h>
#include <strings.h>
#include <sys/stat.h>
#include "belvetia.h"

enum { SyCancelRequestFailed = -9, SyImagePacketError = -10, SySlapRejectedBecauseNotComplete = -23 };

#define BT_RESOLUTION 500  /* dpi of the scanner's images */
#define BT_MAX_FINGERS 10
#define BT_LOW_QUALITY 20  /* a finger under this quality is flagged low (twice this when enrolling for quality) */
#define BT_DIRTY_AFTER 4   /* captures after which the platen is dirty until calibrated */
#define BT_MODEL "BelveTia stand-in slap scanner"
#define BT_FIRMWARE "1.0"

enum { FLAT = 0 };                  /* FingerType */
enum { ENROLLMENT_QUALITY = 1 };    /* EnrollQualityMode */
enum { TOO_FEW_FINGERS = 1 };       /* FingerCountMessage */
enum { PLUGGED = 0, UNPLUGGED = 1 }; /* DeviceEventType */

/* Layouts of src/Native/BelveTia.SlapAcquisition.cs. */
typedef struct {
    Blob image;
    int32_t width, height, resolution, position, status;
    uint8_t low_quality, best_matching;
} FingerImage;

typedef struct {
    Blob data;
    int32_t format, position;
    uint8_t quality;
} TemplateData;

typedef struct {
    Blob image;
    int32_t width, height;
} RawImage;

typedef struct {
    char device_name[256], serial_number[64], model_name[64];
} DeviceInfo;

typedef struct {
    char device_name[256], serial_number[64], model_name[64], firmware_version[64];
    int32_t commercial_name;
} DeviceAdvancedInfo;

/* Flags of an acquisition event, in the order of the managed SlapAcquisitionEventData. */
enum {
    EV_CAPTURE_STARTED, EV_PRESENCE_DETECTED, EV_IMAGE_CAPTURED, EV_PREPROC_DONE, EV_CODING_MATCHING_DONE,
    EV_LOW_QUALITY /* one per finger position, right thumb first */,
    EV_DEVICE_DIRTY = EV_LOW_QUALITY + 13, EV_ENROLMENT_ACCEPTED = 28, EV_FORCE_FINGER = 31, EV_TIMEOUT, EV_COUNT
};

typedef struct {
    uint8_t flags[EV_COUNT];
    int32_t priorities[EV_COUNT];
    int32_t nb_acquisitions, nb_accepted;
} EventData;

/* Handlers: the native part of the wrappers' handler objects. */
typedef struct { void (*on_event)(void *self, const EventData *data); } EventHandler;
typedef struct { void (*on_live_image)(void *self, const uint8_t *buffer, int32_t width, int32_t height, int32_t resolution); } LiveImageHandler;
typedef struct { void (*on_live_image)(void *self, const uint8_t *buffer, int32_t width, int32_t height, int32_t resolution, int32_t message); } LiveImageAdvancedHandler;
typedef struct {
    void (*on_image)(void *self, const FingerImage *images, int32_t count);
    void (*on_advanced_image)(void *self, const FingerImage *images, const int32_t *counts, int32_t captures);
} ImageHandler;
typedef struct { void (*on_enrolment)(void *self, int32_t event); } EnrolmentHandler;
typedef struct { void (*on_device_event)(void *self, const char *name, int32_t type); } DeviceEventHandler;

#define HANDLER(ctor, dtor, type) \
    BT_EXPORT type *ctor(type *self) { memset(self, 0, sizeof *self); return self; } \
    BT_EXPORT void dtor(type *self) { memset(self, 0, sizeof *self); }

HANDLER(adx, aqh, EventHandler)
HANDLER(adw, aqi, EventHandler)
HANDLER(ady, aqj, LiveImageHandler)
HANDLER(adz, aea, LiveImageAdvancedHandler)
HANDLER(aec, aql, ImageHandler)
HANDLER(aed, aos, DeviceEventHandler)

typedef struct {
    uint8_t *pixels;
    int32_t width, height;
} Slap;

typedef struct {
    char *name, *address;
    uint32_t port;
    int32_t commercial_name, timeout, format, ffd, enrolment_mode, capture_mode, capture_type, last_score;
    bool backlight, busy, cancelled, forced;
    uint32_t next, captures, accepted, since_calibration;
    Slap last;
    EventHandler *acquisition, *access_control;
    LiveImageHandler *live;
    LiveImageAdvancedHandler *live_advanced;
    ImageHandler *image;
    EnrolmentHandler *enrolment;
} Device;

#define DEVICE(self) BT_STATE(Device, self)

/* ---- The scanner's folder ---- */

static const char *folder(void)
{
    const char *dir = getenv("BELVETIA_DEVICE_DIR");
    struct stat st;
    return dir && *dir && stat(dir, &st) == 0 && S_ISDIR(st.st_mode) ? dir : NULL;
}

/* The serial number of a scanner: a hash of its name. */
static void serial_of(const char *name, char *serial, size_t size)
{
    uint32_t hash = 2166136261u;
    for (const char *c = name; *c; c++)
        hash = (hash ^ (uint8_t)*c) * 16777619u;
    snprintf(serial, size, "%08X", hash);
}

/* The next number of a PGM header, comments skipped; the one character after it is consumed. */
static int pgm_number(FILE *f)
{
    int c = fgetc(f), n = 0;
    while (c == '#' || isspace(c)) {
        if (c == '#')
            while ((c = fgetc(f)) != '\n' && c != EOF)
                ;
        c = fgetc(f);
    }
    if (!isdigit(c))
        return -1;
    for (; isdigit(c); c = fgetc(f))
        n = n * 10 + (c - '0');
    return n;
}

static bool load_pgm(const char *path, Slap *slap)
{
    FILE *f = fopen(path, "rb");
    slap->pixels = NULL;
    bool ok = f && fgetc(f) == 'P' && fgetc(f) == '5' && (slap->width = pgm_number(f)) > 0 &&
              (slap->height = pgm_number(f)) > 0;
    int max = ok ? pgm_number(f) : 0;
    size_t size = ok ? (size_t)slap->width * slap->height : 0;
    ok = ok && max > 0 && max < 256 && (slap->pixels = malloc(size)) && fread(slap->pixels, 1, size, f) == size;
    if (!ok)
        free(slap->pixels);
    if (f)
        fclose(f);
    return ok;
}

static int by_name(const void *a, const void *b) { return strcmp(*(char *const *)a, *(char *const *)b); }

/* Loads the slap the scanner sees next: SyTimeOut when its folder holds none. */
static int next_slap(Device *d, Slap *slap)
{
    const char *dir = folder();
    DIR *dp = dir ? opendir(dir) : NULL;
    char **names = NULL;
    size_t count = 0;
    for (struct dirent *e; dp && (e = readdir(dp));) {
        size_t len = strlen(e->d_name);
        if (len > 4 && strcasecmp(e->d_name + len - 4, ".pgm") == 0) {
            names = realloc(names, (count + 1) * sizeof *names);
            names[count++] = bt_strdup(e->d_name);
        }
    }
    if (dp)
        closedir(dp);
    int status = SyTimeOut;
    if (count) {
        qsort(names, count, sizeof *names, by_name);
        const char *name = names[d->next++ % count];
        char *path = malloc(strlen(dir) + strlen(name) + 2);
        sprintf(path, "%s/%s", dir, name);
        status = load_pgm(path, slap) ? SySuccess : SyImagePacketError;
        free(path);
    }
    for (size_t i = 0; i < count; i++)
        free(names[i]);
    free(names);
    return status;
}

/* ---- Events ---- */

static void flag(EventData *ev, int index)
{
    int32_t rank = 1;
    for (int i = 0; i < EV_COUNT; i++)
        rank += ev->flags[i];
    if (!ev->flags[index]) {
        ev->flags[index] = 1;
        ev->priorities[index] = rank;
    }
}

static void report(Device *d, EventData *ev)
{
    ev->nb_acquisitions = (int32_t)d->captures;
    ev->nb_accepted = (int32_t)d->accepted;
    if (d->acquisition && d->acquisition->on_event)
        d->acquisition->on_event(d->acquisition, ev);
    if (d->access_control && d->access_control->on_event)
        d->access_control->on_event(d->access_control, ev);
}

static void report_images(Device *d, const FingerImage *images, int32_t count, bool enrolment)
{
    if (d->image && d->image->on_image)
        d->image->on_image(d->image, images, count);
    if (enrolment && d->image && d->image->on_advanced_image)
        d->image->on_advanced_image(d->image, images, &count, 1);
    if (enrolment && d->enrolment && d->enrolment->on_enrolment)
        d->enrolment->on_enrolment(d->enrolment, count);
}

/* ---- Captures ---- */

/* Starts an operation of n fingers: refused while another runs or for fingers it cannot take. */
static int begin(Device *d, uint32_t n, const int32_t *positions)
{
    if (d->busy)
        return SyUnavailableAction;
    if (n == 0 || n > BT_MAX_FINGERS)
        return SyInvalidParameter;
    for (uint32_t i = 0; positions && i < n; i++)
        if (positions[i] < 0 || positions[i] > BT_MAX_FINGERS)
            return SyInvalidParameter;
    d->busy = true;
    d->cancelled = d->forced = false;
    return SySuccess;
}

static void free_images(FingerImage *images, uint32_t n)
{
    for (uint32_t i = 0; i < n; i++)
        bt_blob_free(&images[i].image);
}

/* Takes the next slap and cuts it into n strips, raising the events of the capture on the way. */
static int capture(Device *d, uint32_t n, const int32_t *positions, const int32_t *statuses, int low,
                   FingerImage *out, EventData *ev)
{
    Slap slap;
    memset(ev, 0, sizeof *ev);
    flag(ev, EV_CAPTURE_STARTED);
    report(d, ev);
    int status = next_slap(d, &slap);
    if (status == SyTimeOut) {
        flag(ev, EV_TIMEOUT);
        report(d, ev);
    }
    if (status != SySuccess)
        return status;
    int32_t missing = 0;
    for (uint32_t i = 0; i < n; i++) {
        int32_t x0 = (int32_t)(i * slap.width / n), width = (int32_t)((i + 1) * slap.width / n) - x0;
        FingerImage *f = &out[i];
        bt_blob_free(&f->image);
        bt_blob_set(&f->image, NULL, (uint32_t)(width * slap.height));
        for (int32_t y = 0; y < slap.height; y++)
            memcpy((uint8_t *)f->image.data + y * width, slap.pixels + (size_t)y * slap.width + x0, width);
        uint8_t quality = bt_quality(f->image.data, width, slap.height, width);
        f->width = width;
        f->height = slap.height;
        f->resolution = BT_RESOLUTION;
        f->position = positions ? positions[i] : 0;
        f->status = statuses ? statuses[i] : 0;
        f->low_quality = quality < low;
        f->best_matching = 0;
        missing += quality == 0;
        if (f->low_quality && f->position > 0)
            flag(ev, EV_LOW_QUALITY + f->position - 1);
    }
    flag(ev, EV_PRESENCE_DETECTED);
    report(d, ev);
    if (d->live && d->live->on_live_image)
        d->live->on_live_image(d->live, slap.pixels, slap.width, slap.height, BT_RESOLUTION);
    if (d->live_advanced && d->live_advanced->on_live_image)
        d->live_advanced->on_live_image(d->live_advanced, slap.pixels, slap.width, slap.height, BT_RESOLUTION,
                                        missing ? TOO_FEW_FINGERS : 0);
    if (d->cancelled) {
        free(slap.pixels);
        free_images(out, n);
        return SyCancelled;
    }
    free(d->last.pixels);
    d->last = slap;
    d->captures++;
    if (++d->since_calibration >= BT_DIRTY_AFTER)
        flag(ev, EV_DEVICE_DIRTY);
    flag(ev, EV_IMAGE_CAPTURED);
    flag(ev, EV_PREPROC_DONE);
    report(d, ev);
    return SySuccess;
}

static int acquire(void *self, const int32_t *positions, uint32_t *n, FingerImage *images)
{
    Device *d = DEVICE(self);
    EventData ev;
    int status = begin(d, *n, positions);
    if (status != SySuccess)
        return status;
    status = capture(d, *n, positions, NULL, BT_LOW_QUALITY, images, &ev);
    if (status == SySuccess)
        report_images(d, images, (int32_t)*n, false);
    else
        *n = 0;
    d->busy = false;
    return status;
}

/* Enrols n fingers into images and/or templates: for quality, a low finger refuses it unless forced. */
static int enrol(void *self, int32_t mode, const int32_t *positions, const int32_t *statuses, uint32_t n,
                 uint32_t *captured, FingerImage *images, TemplateData *templates)
{
    Device *d = DEVICE(self);
    EventData ev;
    int status = begin(d, n, positions);
    *captured = 0;
    if (status != SySuccess)
        return status;
    FingerImage *strips = images ? images : calloc(n, sizeof *strips);
    int low = mode == ENROLLMENT_QUALITY ? 2 * BT_LOW_QUALITY : BT_LOW_QUALITY;
    status = capture(d, n, positions, statuses, low, strips, &ev);
    bool refused = false;
    for (uint32_t i = 0; status == SySuccess && i < n; i++) {
        FingerImage *f = &strips[i];
        refused |= f->low_quality && mode == ENROLLMENT_QUALITY && !d->forced;
        if (templates) {
            TemplateData *t = &templates[i];
            bt_blob_free(&t->data);
            t->quality = bt_template_make(&t->data, BT_KIND_FINGER, d->format, f->position, f->image.data,
                                          (uint32_t)f->width, (uint32_t)f->height, (uint32_t)f->width);
            t->format = d->format;
            t->position = f->position;
        }
    }
    if (status == SySuccess) {
        flag(&ev, EV_CODING_MATCHING_DONE);
        if (d->forced)
            flag(&ev, EV_FORCE_FINGER);
        if (!refused) {
            d->accepted++;
            flag(&ev, EV_ENROLMENT_ACCEPTED);
        }
        report(d, &ev);
        status = refused ? SySlapRejectedBecauseNotComplete : SySuccess;
    }
    if (status == SySuccess) {
        report_images(d, strips, (int32_t)n, true);
        *captured = n;
    }
    if (!images) {
        free_images(strips, n);
        free(strips);
    }
    d->busy = false;
    return status;
}

/* Captures the fingers asked and scores them against a record, or against the best record of a
 * matcher; the strip that scores highest is the best matching one. */
static int match_live(void *self, const int32_t *positions, uint32_t *n, const BtRecord *record,
                      const BtMatcher *matcher, const BtRecord **matched)
{
    Device *d = DEVICE(self);
    EventData ev;
    uint32_t count = *n;
    int status = begin(d, count, positions);
    *n = 0;
    if (status != SySuccess)
        return status;
    FingerImage *strips = calloc(count, sizeof *strips);
    Blob *probes = calloc(count, sizeof *probes);
    status = capture(d, count, positions, NULL, BT_LOW_QUALITY, strips, &ev);
    if (status == SySuccess) {
        for (uint32_t i = 0; i < count; i++)
            bt_template_make(&probes[i], BT_KIND_FINGER, d->format, strips[i].position, strips[i].image.data,
                             (uint32_t)strips[i].width, (uint32_t)strips[i].height, (uint32_t)strips[i].width);
        if (matcher)
            record = bt_matcher_best(matcher, BT_KIND_FINGER, probes, count, &d->last_score);
        else
            d->last_score = bt_record_score(record, BT_KIND_FINGER, probes, count);
        *matched = record;
        int best = -1;
        for (uint32_t i = 0; record && i < count; i++) {
            int s = bt_record_score(record, BT_KIND_FINGER, &probes[i], 1);
            if (s > best) {
                best = s;
                for (uint32_t j = 0; j < count; j++)
                    strips[j].best_matching = j == i;
            }
        }
        flag(&ev, EV_CODING_MATCHING_DONE);
        report(d, &ev);
        report_images(d, strips, (int32_t)count, false);
        *n = count;
        free_images(strips, count);
    }
    for (uint32_t i = 0; i < count; i++)
        bt_blob_free(&probes[i]);
    free(probes);
    free(strips);
    d->busy = false;
    return status;
}

/* ---- SlapAcquisitionManager: reports a scanner plugged or unplugged when its listing changes ---- */

typedef struct {
    char *seen;
    DeviceEventHandler *handler;
} Manager;

static char *dup_folder(void)
{
    const char *dir = folder();
    return dir ? bt_strdup(dir) : NULL;
}

BT_EXPORT void *aon(void *self)
{
    Manager *m = calloc(1, sizeof *m);
    m->seen = dup_folder();
    BT_STATE(Manager, self) = m;
    return self;
}

BT_EXPORT void aoo(void *self)
{
    Manager *m = BT_STATE(Manager, self);
    free(m->seen);
    free(m);
    BT_STATE(Manager, self) = NULL;
}

static void device_event(Manager *m, const char *name, int32_t type)
{
    if (name && m->handler && m->handler->on_device_event)
        m->handler->on_device_event(m->handler, name, type);
}

BT_EXPORT int32_t aop(void *self)
{
    Manager *m = BT_STATE(Manager, self);
    char *now = dup_folder();
    if (!m->seen != !now || (now && strcmp(now, m->seen) != 0)) {
        char *gone = m->seen;
        m->seen = now;
        device_event(m, gone, UNPLUGGED);
        device_event(m, now, PLUGGED);
        free(gone);
    } else
        free(now);
    return m->seen ? 1 : 0;
}

/* Describes the scanners of the last listing (aop), which the caller allocated room for. */
BT_EXPORT void aoq_2(void *self, DeviceInfo *infos)
{
    const char *dir = BT_STATE(Manager, self)->seen;
    if (!dir)
        return;
    snprintf(infos->device_name, sizeof infos->device_name, "%s", dir);
    serial_of(dir, infos->serial_number, sizeof infos->serial_number);
    snprintf(infos->model_name, sizeof infos->model_name, "%s", BT_MODEL);
}

BT_EXPORT void aor(void *self, DeviceEventHandler *handler) { BT_STATE(Manager, self)->handler = handler; }

/* ---- SlapAcquisitionDevice ---- */

BT_EXPORT void *aot(void *self, const char *name, int32_t commercial_name)
{
    Device *d = calloc(1, sizeof *d);
    d->name = bt_strdup(name);
    d->commercial_name = commercial_name;
    DEVICE(self) = d;
    return self;
}

BT_EXPORT void aou(void *self)
{
    Device *d = DEVICE(self);
    free(d->name);
    free(d->address);
    free(d->last.pixels);
    free(d);
    DEVICE(self) = NULL;
}

BT_EXPORT void aov(void *self, EventHandler *h) { DEVICE(self)->acquisition = h; }
BT_EXPORT void aow(void *self, EventHandler *h) { DEVICE(self)->access_control = h; }
/* Live frames keep the slap's own size: the width and height asked are not used. */
BT_EXPORT void aox(void *self, LiveImageHandler *h, int32_t width, int32_t height) { (void)width; (void)height; DEVICE(self)->live = h; }
BT_EXPORT void aoy(void *self, LiveImageAdvancedHandler *h, int32_t width, int32_t height) { (void)width; (void)height; DEVICE(self)->live_advanced = h; }
BT_EXPORT void aoz(void *self, ImageHandler *h) { DEVICE(self)->image = h; }
BT_EXPORT void apa(void *self, EnrolmentHandler *h) { DEVICE(self)->enrolment = h; }

BT_EXPORT int32_t apb(void *self) { return DEVICE(self)->format; }
BT_EXPORT void apc(void *self, int32_t v) { DEVICE(self)->format = v; }
BT_EXPORT int32_t apd(void *self) { return DEVICE(self)->timeout; }
BT_EXPORT void ape(void *self, int32_t v) { DEVICE(self)->timeout = v; }
BT_EXPORT int32_t apf(void *self) { return DEVICE(self)->ffd; }
BT_EXPORT void apg_1(void *self, int32_t v) { DEVICE(self)->ffd = v; }
/* Obsolete: the parameter is ignored. */
BT_EXPORT void apg_2(void *self, const Blob *parameter) { (void)self; (void)parameter; }
BT_EXPORT void aph(void *self, int32_t v) { DEVICE(self)->enrolment_mode = v; }
BT_EXPORT int32_t api(void *self) { return DEVICE(self)->enrolment_mode; }
BT_EXPORT void apj(void *self, int32_t v) { DEVICE(self)->capture_mode = v; }
BT_EXPORT int32_t apk(void *self) { return DEVICE(self)->capture_mode; }
BT_EXPORT void apl(void *self, int32_t v) { DEVICE(self)->capture_type = v; }
BT_EXPORT int32_t apm(void *self) { return DEVICE(self)->capture_type; }

/* Switching the backlight to the state it is in is refused. */
static int backlight(void *self, bool on)
{
    Device *d = DEVICE(self);
    if (d->backlight == on)
        return SyUnavailableAction;
    d->backlight = on;
    return SySuccess;
}

BT_EXPORT int32_t apn(void *self) { return backlight(self, true); }
BT_EXPORT int32_t apo(void *self) { return backlight(self, false); }

BT_EXPORT int32_t app_2(void *self, const char *ip, uint32_t port, DeviceAdvancedInfo *info)
{
    Device *d = DEVICE(self);
    if (!ip || !*ip)
        return SyInvalidParameter;
    free(d->address);
    d->address = bt_strdup(ip);
    d->port = port;
    memset(info, 0, sizeof *info);
    snprintf(info->device_name, sizeof info->device_name, "%s", d->name);
    serial_of(d->name, info->serial_number, sizeof info->serial_number);
    snprintf(info->model_name, sizeof info->model_name, "%s", BT_MODEL);
    snprintf(info->firmware_version, sizeof info->firmware_version, "%s", BT_FIRMWARE);
    info->commercial_name = d->commercial_name;
    return SySuccess;
}

/* The secure connection opens nothing either: the certificates are not read. */
BT_EXPORT int32_t app_1(void *self, const char *ip, uint32_t port, const char *cert, const char *passphrase,
                        const char *terminal_ca, DeviceAdvancedInfo *info)
{
    (void)cert;
    (void)passphrase;
    (void)terminal_ca;
    return app_2(self, ip, port, info);
}

BT_EXPORT int32_t apq_1(void *self, const int32_t *positions, uint32_t *n, FingerImage *images)
{
    return acquire(self, positions, n, images);
}

BT_EXPORT int32_t apq_2(void *self, FingerImage *images, uint32_t *n) { return acquire(self, NULL, n, images); }

/* The stand-in's captures need no capture configuration. */
BT_EXPORT int32_t apr(void *self, const int32_t *positions, uint32_t *n, const void *config, FingerImage *images)
{
    (void)config;
    return acquire(self, positions, n, images);
}

BT_EXPORT int32_t aps_1(void *self, int32_t mode, const int32_t *positions, const int32_t *statuses, uint32_t n,
                        uint32_t *captured, FingerImage *images, TemplateData *templates)
{
    return enrol(self, mode, positions, statuses, n, captured, images, templates);
}

BT_EXPORT int32_t aps_2(void *self, int32_t mode, const int32_t *positions, const int32_t *statuses, uint32_t n,
                        uint32_t *captured, TemplateData *templates)
{
    return enrol(self, mode, positions, statuses, n, captured, NULL, templates);
}

BT_EXPORT int32_t aps_3(void *self, int32_t mode, const int32_t *positions, FingerImage *images, uint32_t n,
                        uint32_t *captured, const int32_t *statuses)
{
    return enrol(self, mode, positions, statuses, n, captured, images, NULL);
}

/* Forcing is taken only while an operation runs (from the handlers it calls). */
BT_EXPORT int32_t apu(void *self)
{
    Device *d = DEVICE(self);
    if (!d->busy)
        return SyUnavailableAction;
    d->forced = true;
    return SySuccess;
}

BT_EXPORT int32_t apw_1(void *self, int32_t threshold, void *record, const int32_t *positions, uint32_t *n,
                        bool *result)
{
    const BtRecord *matched;
    int status = match_live(self, positions, n, BT_STATE(BtRecord, record), NULL, &matched);
    if (status == SySuccess)
        *result = DEVICE(self)->last_score >= threshold;
    return status;
}

BT_EXPORT int32_t apx_1(void *self, int32_t threshold, void *matcher, const int32_t *positions, uint32_t *n,
                        Candidate2 *candidate)
{
    const BtRecord *matched;
    int status = match_live(self, positions, n, NULL, BT_STATE(BtMatcher, matcher), &matched);
    if (status == SySuccess) {
        bool found = matched && DEVICE(self)->last_score >= threshold;
        memset(candidate, 0, sizeof *candidate);
        if (found)
            snprintf(candidate->id, sizeof candidate->id, "%s", matched->id);
        candidate->result = found;
    }
    return status;
}

/* Obsolete members: they answer the unknown status. */
BT_EXPORT int32_t apt(void *self, const int32_t *positions, const int32_t *statuses, uint32_t n)
{
    (void)self; (void)positions; (void)statuses; (void)n;
    return Unknown;
}
BT_EXPORT int32_t apv(void *self) { (void)self; return Unknown; }
BT_EXPORT int32_t apw_2(void *self, int32_t threshold, void *record, bool *result)
{
    (void)self; (void)threshold; (void)record; (void)result;
    return Unknown;
}
BT_EXPORT int32_t apx_2(void *self, int32_t threshold, void *matcher, Candidate2 *candidate)
{
    (void)self; (void)threshold; (void)matcher; (void)candidate;
    return Unknown;
}
BT_EXPORT int32_t apy(void *self, int32_t threshold, void *matcher, Candidate2 *candidate, void *document)
{
    (void)self; (void)threshold; (void)matcher; (void)candidate; (void)document;
    return Unknown;
}
BT_EXPORT int32_t aqb(void *self, void *document) { (void)self; (void)document; return Unknown; }

/* Cancelling asks the running capture to stop; with none running the request fails. */
BT_EXPORT int32_t apz(void *self)
{
    Device *d = DEVICE(self);
    if (!d->busy)
        return SyCancelRequestFailed;
    d->cancelled = true;
    return SySuccess;
}

BT_EXPORT int32_t aqa(void *self) { return DEVICE(self)->last_score; }

/* Palm captures are flat: a device set to roll fingers takes none. */
BT_EXPORT int32_t aqc(void *self, bool *supported)
{
    *supported = DEVICE(self)->capture_type == FLAT;
    return SySuccess;
}

BT_EXPORT int32_t aqd(void *self, RawImage *out)
{
    Device *d = DEVICE(self);
    if (!d->last.pixels)
        return SyUnavailableAction;
    bt_blob_free(&out->image);
    bt_blob_set(&out->image, d->last.pixels, (uint32_t)(d->last.width * d->last.height));
    out->width = d->last.width;
    out->height = d->last.height;
    return SySuccess;
}

/* Calibration cleans the platen: unforced, only a dirty one; never while a capture runs. */
BT_EXPORT int32_t aqe(void *self, bool force)
{
    Device *d = DEVICE(self);
    if (d->busy)
        return SyUnavailableAction;
    if (force || d->since_calibration >= BT_DIRTY_AFTER)
        d->since_calibration = 0;
    return SySuccess;
}

BT_EXPORT bool aqf(void *self) { return DEVICE(self)->since_calibration >= BT_DIRTY_AFTER; }

/* Reset restarts the capture sequence and forgets the last slap, score and counts. */
BT_EXPORT int32_t aqg(void *self)
{
    Device *d = DEVICE(self);
    if (d->busy)
        return SyUnavailableAction;
    free(d->last.pixels);
    memset(&d->last, 0, sizeof d->last);
    d->next = d->captures = d->accepted = 0;
    d->last_score = 0;
    return SySuccess;
}
