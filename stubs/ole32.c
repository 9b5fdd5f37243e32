/* Stand-in for Windows COM's CoCreateInstance (ole32.dll) and for the Cyvotra client behind src/; it is neither,
   only a small host that keeps the client's objects in memory. gcc -shared -fPIC -o stubs/libole32.so stubs/ole32.c */
#include <errno.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

typedef int32_t HRESULT;
typedef struct { uint32_t a; uint16_t b, c; uint8_t d[8]; } GUID;
typedef struct { uint16_t vt, r[3]; void *p, *r2; } VARIANT;
#define E_FAIL ((HRESULT)0x80004005)
#define E_INVALIDARG ((HRESULT)0x80070057)

typedef struct Entry { char id[256], tone[256]; short status; unsigned char *avatar; long size; struct Entry *next; } Entry;
typedef struct Obj { void **vtbl; long refs; const char *iid; struct Obj **items; int count, pos; Entry *entries; time_t idle_since; int state; } Obj;
enum { OPENED = 1, PLAYING = 2, RECORDING = 4, UPLOADED = 8, DOWNLOADED = 16, UNPLAYED = 32, DELETED = 64 };

static void say(const char *fmt, ...) { va_list a; va_start(a, fmt); vprintf(fmt, a); va_end(a); puts(""); fflush(stdout); }

static const char *guid(const GUID *g) {
    static char s[40];
    snprintf(s, sizeof s, "%08X-%04X-%04X-%02X%02X-%02X%02X%02X%02X%02X%02X", g->a, g->b, g->c,
             g->d[0], g->d[1], g->d[2], g->d[3], g->d[4], g->d[5], g->d[6], g->d[7]);
    return s;
}

/* A BSTR as UTF-8 (the BMP is enough for Ids and file names). */
static const char *utf8(const uint16_t *w, char *s, size_t n) {
    size_t i = 0;
    for (; w && *w && i + 4 < n; w++)
        if (*w < 0x80) s[i++] = *w;
        else if (*w < 0x800) s[i++] = 0xC0 | *w >> 6, s[i++] = 0x80 | (*w & 63);
        else s[i++] = 0xE0 | *w >> 12, s[i++] = 0x80 | (*w >> 6 & 63), s[i++] = 0x80 | (*w & 63);
    s[i] = 0;
    return s;
}

static HRESULT QueryInterface(Obj *o, const GUID *riid, void **out) {
    const char *g = guid(riid);
    if (strcmp(g, "00000000-0000-0000-C000-000000000046") && strcmp(g, "00020400-0000-0000-C000-000000000046") && strcmp(g, o->iid))
        return *out = NULL, (HRESULT)0x80004002; /* E_NOINTERFACE */
    o->refs++;
    *out = o;
    return 0;
}
static long AddRef(Obj *o) { return ++o->refs; }
static HRESULT RemoveAll(Obj *o);
static long Release(Obj *o) {
    if (--o->refs) return o->refs;
    RemoveAll(o);
    for (Entry *e = o->entries, *n; e; e = n) n = e->next, free(e->avatar), free(e);
    free(o->items);
    free(o);
    return 0;
}
static HRESULT NotImpl(void) { return (HRESULT)0x80004001; }
#define F(f) (void *)f
#define DISPATCH F(QueryInterface), F(AddRef), F(Release), F(NotImpl), F(NotImpl), F(NotImpl), F(NotImpl)

/* Settings: ring tone status, ring tone and avatar kept per Id. */
static Entry *entry(Obj *o, const uint16_t *id, int make) {
    char s[256];
    utf8(id, s, sizeof s);
    for (Entry *e = o->entries; e; e = e->next) if (!strcmp(e->id, s)) return e;
    if (!make) return NULL;
    Entry *e = calloc(1, sizeof *e);
    strcpy(e->id, s);
    e->next = o->entries;
    return o->entries = e;
}
static HRESULT get_RingToneStatus(Obj *o, uint16_t *id, short *ret) {
    Entry *e = entry(o, id, 0);
    *ret = e ? e->status : 0;
    return 0;
}
static HRESULT set_RingTone(Obj *o, uint16_t *id, uint16_t *tone) {
    Entry *e = entry(o, id, 1);
    say("ring tone of Id %s set to %s", e->id, utf8(tone, e->tone, sizeof e->tone));
    return 0;
}
static HRESULT set_RingToneStatus(Obj *o, uint16_t *id, short on) {
    Entry *e = entry(o, id, 1);
    e->status = on ? -1 : 0;
    say("ring tone status of Id %s set %s", e->id, on ? "on" : "off");
    return 0;
}
#define FILE_ERROR ((HRESULT)0x80070000 | (errno == ENOENT ? 2 : 5)) /* file not found, access denied */
static HRESULT SaveAvatarToFile(Obj *o, uint16_t *filename, uint16_t *id) {
    char f[4096];
    Entry *e = entry(o, id, 0);
    if (!e || !e->avatar) return E_INVALIDARG;
    FILE *fp = fopen(utf8(filename, f, sizeof f), "wb");
    if (!fp) return FILE_ERROR;
    if ((fwrite(e->avatar, 1, e->size, fp) != (size_t)e->size) | fclose(fp)) return E_FAIL;
    say("avatar %s saved to %s (%ld bytes)", e->id, f, e->size);
    return 0;
}
static HRESULT LoadAvatarFromFile(Obj *o, uint16_t *filename, uint16_t *id) {
    char f[4096];
    FILE *fp = fopen(utf8(filename, f, sizeof f), "rb");
    if (!fp) return FILE_ERROR;
    Entry *e = entry(o, id, 1);
    e->size = 0;
    for (size_t n = 1; n; e->size += n) e->avatar = realloc(e->avatar, e->size + 65536), n = fread(e->avatar + e->size, 1, 65536, fp);
    fclose(fp);
    say("avatar %s loaded from %s (%ld bytes)", e->id, f, e->size);
    return 0;
}
static HRESULT ResetIdleTimer(Obj *o) {
    o->idle_since = time(NULL);
    say("idle timer reset");
    return 0;
}

/* Collections, counting from 1, and their enumerators over the items as they stood. */
static Obj *New(void **vtbl, const char *iid) {
    Obj *o = calloc(1, sizeof *o);
    o->vtbl = vtbl, o->refs = 1, o->iid = iid;
    return o;
}
static HRESULT Add(Obj *o, Obj *item) {
    o->items = realloc(o->items, (o->count + 1) * sizeof *o->items);
    AddRef(o->items[o->count++] = item);
    return 0;
}
static HRESULT Remove(Obj *o, int index) {
    if (index < 1 || index > o->count) return E_INVALIDARG;
    Release(o->items[index - 1]);
    memmove(o->items + index - 1, o->items + index, (o->count-- - index) * sizeof *o->items);
    return 0;
}
static HRESULT RemoveAll(Obj *o) {
    while (o->count) Release(o->items[--o->count]);
    return 0;
}
static HRESULT Next(Obj *o, uint32_t celt, VARIANT *v, uint32_t *fetched) {
    uint32_t n = 0;
    for (; n < celt && o->pos < o->count; n++, v++) {
        *v = (VARIANT){ 9, { 0 }, o->items[o->pos++], NULL }; /* VT_DISPATCH */
        AddRef(v->p);
    }
    if (fetched) *fetched = n;
    return n < celt; /* S_FALSE at the end */
}
static void *enum_vtbl[] = { F(QueryInterface), F(AddRef), F(Release), F(Next), F(NotImpl), F(NotImpl), F(NotImpl) };
static HRESULT GetEnumerator(Obj *o, Obj **ret) {
    *ret = New(enum_vtbl, "00020404-0000-0000-C000-000000000046"); /* IEnumVARIANT */
    for (int i = 0; i < o->count; i++) Add(*ret, o->items[i]);
    return 0;
}

/* Voicemail and plugin items: each step is recorded; stopping needs a start, and nothing runs once deleted. */
static HRESULT Step(Obj *o, const char *name, int needs, int set, int clear) {
    if (o->state & DELETED || (o->state & needs) != needs) return E_FAIL;
    o->state = (o->state | set) & ~clear;
    say("object %p %s", (void *)o, name);
    return 0;
}
#define STEP(f, name, needs, set, clear) static HRESULT f(Obj *o) { return Step(o, name, needs, set, clear); }
STEP(Open, "opened", 0, OPENED, 0)
STEP(StartPlayback, "playing", 0, PLAYING, UNPLAYED)
STEP(StopPlayback, "playback stopped", PLAYING, 0, PLAYING)
STEP(Upload, "uploaded", 0, UPLOADED, 0)
STEP(Download, "downloaded", 0, DOWNLOADED, 0)
STEP(StartRecording, "recording", 0, RECORDING, 0)
STEP(StopRecording, "recording stopped", RECORDING, 0, RECORDING)
STEP(Delete, "deleted", 0, DELETED, 0)
STEP(StartPlaybackInCall, "playing in the call", 0, PLAYING, UNPLAYED)
STEP(SetUnplayed, "marked unplayed", 0, UNPLAYED, 0)

static void *plain[] = { DISPATCH };
static void *settings[] = { DISPATCH, F(get_RingToneStatus), F(set_RingTone), F(set_RingToneStatus), F(SaveAvatarToFile),
                            F(LoadAvatarFromFile), F(ResetIdleTimer) };
static void *collection[] = { DISPATCH, F(Add), F(Remove), F(RemoveAll), F(GetEnumerator) };
static void *voicemail[] = { DISPATCH, F(Open), F(StartPlayback), F(StopPlayback), F(Upload), F(Download), F(StartRecording),
                             F(StopRecording), F(Delete), F(StartPlaybackInCall), F(SetUnplayed) };
static void *plugin[] = { DISPATCH, F(Delete) };

/* SettingsClass, ParticipantCollectionClass, PluginEventClass, PluginMenuItemClass with their interface, then the client's
   ISmsTargetCollection, IUserCollection, IVoicemailCollection, Voicemail, SmsTarget, User, Participant by their interface. */
static const struct { const char *clsid, *iid; void **vtbl; } classes[] = {
    { "B0FE88F0-C92F-46D6-878F-31599BEA944C", "E4786021-52C1-4946-8FD2-B4CD281F7968", settings },
    { "E1BC9147-C3E3-4E8A-8304-5E6B5C1C0774", "11FB7AF5-816D-40D0-A668-D038BF7049D2", collection },
    { "9D073235-D787-497D-8D1F-929559F1C621", "BA27119F-073F-46B0-8A09-FFACC7C728A8", plugin },
    { "3F06DCD2-3A04-463D-A08B-1FFED02C4D4C", "DAA218BF-5AFC-4786-9D21-B61C516568C7", plugin },
    { "A2365EF3-4805-4DD3-A9D4-1A8AE3E17D84", NULL, collection },
    { "EC163200-44EB-483B-907F-A8C1CF56B8EE", NULL, collection },
    { "21494848-BBD5-4192-BE32-57D1A19D8E94", NULL, collection },
    { "120B425E-6313-4924-B5A9-3E9F2E444A00", NULL, voicemail },
    { "693AFC4B-C105-4CAF-9EA9-47BC8BAF2D73", NULL, plain },
    { "E4E631C0-E316-4B9F-A5A8-7F871386A5FF", NULL, plain },
    { "3A7C0713-111A-48C4-86F2-F7C5C9D15AA7", NULL, plain },
};

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out) {
    const char *g = guid(clsid);
    for (size_t i = 0; i < sizeof classes / sizeof *classes; i++)
        if (!strcmp(g, classes[i].clsid)) {
            Obj *o = New(classes[i].vtbl, classes[i].iid ? classes[i].iid : classes[i].clsid);
            HRESULT hr = QueryInterface(o, iid, out);
            Release(o);
            return hr;
        }
    *out = NULL;
    return (HRESULT)0x80040154; /* REGDB_E_CLASSNOTREG */
}
