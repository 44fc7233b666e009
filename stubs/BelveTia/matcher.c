/*
 * Stand-in for the native SDK (see belvetia.h): BelveTia::Record and BelveTia::Matcher.
 * A matcher keeps copies of the records inserted; identification scores the probe templates against
 * every record's templates of the same kind and answers the best record when its score reaches the
 * matching threshold.
 */
#include "belvetia.h"

#define BT_DEFAULT_THRESHOLD 5000

/* ---- Record ---- */

BT_EXPORT void *amf_1(void *self, void *other) { BT_STATE(BtRecord, self) = bt_record_copy(BT_STATE(BtRecord, other)); return self; }
BT_EXPORT void *amf_2(void *self, const char *id) { BT_STATE(BtRecord, self) = bt_record_new(id); return self; }
BT_EXPORT void amg(void *self) { bt_record_free(BT_STATE(BtRecord, self)); BT_STATE(BtRecord, self) = NULL; }

BT_EXPORT void amh(void *self, const char *id)
{
    BtRecord *record = BT_STATE(BtRecord, self);
    free(record->id);
    record->id = bt_strdup(id);
}

BT_EXPORT const char *ami(void *self) { return BT_STATE(BtRecord, self)->id; }

static const BtTemplate *nth_finger(const BtRecord *record, uint32_t index)
{
    for (uint32_t i = 0; i < record->count; i++)
        if (record->templates[i].kind == BT_KIND_FINGER && index-- == 0)
            return &record->templates[i];
    return NULL;
}

BT_EXPORT void amj(void *self, uint8_t id, const Blob *t) { bt_record_add(BT_STATE(BtRecord, self), BT_KIND_FINGER, id, t->data, t->length); }
BT_EXPORT void amn(void *self, uint8_t id, const Blob *t) { bt_record_add(BT_STATE(BtRecord, self), BT_KIND_IRIS, id, t->data, t->length); }
BT_EXPORT void amo(void *self, uint8_t id, const Blob *t) { bt_record_add(BT_STATE(BtRecord, self), BT_KIND_FACE, id, t->data, t->length); }

BT_EXPORT int32_t amk(void *self)
{
    int32_t n = 0;
    while (nth_finger(BT_STATE(BtRecord, self), (uint32_t)n))
        n++;
    return n;
}

BT_EXPORT Blob *aml(void *self, Blob *ret, uint32_t index)
{
    const BtTemplate *t = nth_finger(BT_STATE(BtRecord, self), index);
    bt_blob_set(ret, t ? t->data.data : NULL, t ? t->data.length : 0);
    return ret;
}

BT_EXPORT uint8_t amm(void *self, uint32_t index)
{
    const BtTemplate *t = nth_finger(BT_STATE(BtRecord, self), index);
    return t ? t->id : 0;
}

BT_EXPORT void amp(void *self, const Blob *payload)
{
    BtRecord *record = BT_STATE(BtRecord, self);
    bt_blob_free(&record->payload);
    bt_blob_set(&record->payload, payload->data, payload->length);
}

BT_EXPORT Blob *amq(void *self, Blob *ret)
{
    const BtRecord *record = BT_STATE(BtRecord, self);
    bt_blob_set(ret, record->payload.data, record->payload.length);
    return ret;
}

/* ---- Matcher ---- */

static void *matcher_new(void *self)
{
    BtMatcher *m = calloc(1, sizeof *m);
    m->threshold = BT_DEFAULT_THRESHOLD;
    BT_STATE(BtMatcher, self) = m;
    return self;
}

BT_EXPORT void *aje_1(void *self, uint32_t capacity) { (void)capacity; return matcher_new(self); }
BT_EXPORT void *aje_2(void *self) { return matcher_new(self); }

static int find(const BtMatcher *m, const char *id)
{
    for (uint32_t i = 0; i < m->count; i++)
        if (strcmp(m->records[i]->id, id) == 0)
            return (int)i;
    return -1;
}

BT_EXPORT int32_t aji(void *self)
{
    BtMatcher *m = BT_STATE(BtMatcher, self);
    for (uint32_t i = 0; i < m->count; i++)
        bt_record_free(m->records[i]);
    free(m->records);
    m->records = NULL;
    m->count = 0;
    return SySuccess;
}

BT_EXPORT void ajf(void *self)
{
    aji(self);
    free(BT_STATE(BtMatcher, self));
    BT_STATE(BtMatcher, self) = NULL;
}

/* A record id is unique in the matcher. */
BT_EXPORT int32_t ajg(void *self, void *record)
{
    BtMatcher *m = BT_STATE(BtMatcher, self);
    const BtRecord *r = BT_STATE(BtRecord, record);
    if (find(m, r->id) >= 0)
        return SyInvalidParameter;
    m->records = realloc(m->records, (m->count + 1) * sizeof *m->records);
    m->records[m->count++] = bt_record_copy(r);
    return SySuccess;
}

BT_EXPORT int32_t ajh(void *self, const char *id)
{
    BtMatcher *m = BT_STATE(BtMatcher, self);
    int i = find(m, id);
    if (i < 0)
        return SyInvalidParameter;
    bt_record_free(m->records[i]);
    memmove(&m->records[i], &m->records[i + 1], (m->count - i - 1) * sizeof *m->records);
    m->count--;
    return SySuccess;
}

BT_EXPORT int32_t ajj(void *self) { return (int32_t)BT_STATE(BtMatcher, self)->count; }

/* Returns the record constructed in ret, or null when no record has this id. */
BT_EXPORT void *ajk(void *self, void *ret, const char *id)
{
    BtMatcher *m = BT_STATE(BtMatcher, self);
    int i = find(m, id);
    if (i < 0)
        return NULL;
    BT_STATE(BtRecord, ret) = bt_record_copy(m->records[i]);
    return ret;
}

BT_EXPORT int32_t ajl(void *self, RecordIds *ids)
{
    BtMatcher *m = BT_STATE(BtMatcher, self);
    size_t size = 0, at = 0;
    for (uint32_t i = 0; i < m->count; i++)
        size += strlen(m->records[i]->id) + 1;
    bt_blob_set(&ids->ids, NULL, (uint32_t)size);
    for (uint32_t i = 0; i < m->count; i++) {
        size_t n = strlen(m->records[i]->id) + 1;
        memcpy((char *)ids->ids.data + at, m->records[i]->id, n);
        at += n;
    }
    ids->count = m->count;
    return SySuccess;
}

/*
 * Scores the probes against the records, keeps the score and rate of this identification and
 * answers the id of the best record when it reaches the threshold ("" otherwise).
 */
static int identify(void *self, int kind, const Blob *probes, uint32_t count, char *id, bool *match)
{
    BtMatcher *m = BT_STATE(BtMatcher, self);
    int score;
    for (uint32_t p = 0; p < count; p++)
        if (bt_template_kind(probes[p].data, probes[p].length) != kind)
            return SyInvalidParameter;
    const BtRecord *best = bt_matcher_best(m, kind, probes, count, &score);
    *match = best && score >= m->threshold;
    m->last_score = score;
    m->last_rate = score * 100 / BT_SCORE_MAX;
    strncpy(id, *match ? best->id : "", BT_ID_SIZE - 1);
    id[BT_ID_SIZE - 1] = 0;
    return SySuccess;
}

static int identify_record(void *self, void *record, char *id, bool *match)
{
    const BtRecord *r = BT_STATE(BtRecord, record);
    Blob *probes = malloc((r->count ? r->count : 1) * sizeof *probes);
    uint32_t n = 0;
    for (uint32_t i = 0; i < r->count; i++)
        if (r->templates[i].kind == BT_KIND_FINGER)
            probes[n++] = r->templates[i].data;
    int status = n ? identify(self, BT_KIND_FINGER, probes, n, id, match) : SyInvalidParameter;
    free(probes);
    return status;
}

static int32_t to_candidate2(int status, const bool *match, Candidate2 *c)
{
    c->result = *match;
    return status;
}

static int32_t to_candidate(void *self, int status, Candidate *c)
{
    c->score = BT_STATE(BtMatcher, self)->last_score;
    return status;
}

BT_EXPORT int32_t ajm_1(void *self, void *record, Candidate2 *c) { bool match = false; return to_candidate2(identify_record(self, record, c->id, &match), &match, c); }
BT_EXPORT int32_t ajm_2(void *self, void *record, Candidate *c) { bool match = false; return to_candidate(self, identify_record(self, record, c->id, &match), c); }
BT_EXPORT int32_t ajn_1(void *self, const Blob *t, Candidate2 *c) { bool match = false; return to_candidate2(identify(self, BT_KIND_FINGER, t, 1, c->id, &match), &match, c); }
BT_EXPORT int32_t ajn_2(void *self, const Blob *t, Candidate *c) { bool match = false; return to_candidate(self, identify(self, BT_KIND_FINGER, t, 1, c->id, &match), c); }
BT_EXPORT int32_t ajs_1(void *self, const Blob *t, Candidate2 *c) { bool match = false; return to_candidate2(identify(self, BT_KIND_IRIS, t, 1, c->id, &match), &match, c); }
BT_EXPORT int32_t ajs_2(void *self, const Blob *t, Candidate *c) { bool match = false; return to_candidate(self, identify(self, BT_KIND_IRIS, t, 1, c->id, &match), c); }
BT_EXPORT int32_t ajt(void *self, const Blob *t, Candidate2 *c) { bool match = false; return to_candidate2(identify(self, BT_KIND_FACE, t, 1, c->id, &match), &match, c); }

BT_EXPORT int32_t ajo(void *self) { return BT_STATE(BtMatcher, self)->last_score; }
BT_EXPORT int32_t ajp(void *self) { return BT_STATE(BtMatcher, self)->last_rate; }
BT_EXPORT int32_t ajq(void *self) { return BT_STATE(BtMatcher, self)->threshold; }
BT_EXPORT void ajr(void *self, int32_t threshold) { BT_STATE(BtMatcher, self)->threshold = threshold; }
