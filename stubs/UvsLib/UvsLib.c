/* Stand-in for UvsLib.dll, the driver of the UVS8 vector signal generator (a device that is not
 * here). It keeps each simulated unit's state and answers the text commands that Uvs8.cs and its
 * callers send, one reply line per command. UVS_UNITS sets how many units it reports (1 if unset).
 * Every call writes one line to stderr, so a run shows what reached the unit.
 * Waveform files (.wfm): little-endian uint32 sample rate, uint32 sample count, then count pairs
 * of int16 I and Q. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

#define MAX_UNITS 8
#define MAX_WFMS 64

typedef struct {
    char name[128];
    long bytes;
    uint32_t rate;
    uint32_t count;
} wfm_t;

typedef struct {
    int opened;
    char reply[512];
    char out[520];
    unsigned long long freq;
    double powr;
    int bbg, mod, outp, exref, lo2, trig, lock;
    int gaini, gainq, phase, ofsi, ofsq;
    int defaults[5]; /* factory I/Q correction: gain I, gain Q, phase, offset I, offset Q */
    char localip[64];
    char hostip[64];
    wfm_t wfm[MAX_WFMS];
    int nwfm;
    wfm_t play; /* what the unit plays now */
} unit_t;

static unit_t units[MAX_UNITS];
static volatile int progress;

static int unit_count(void)
{
    const char *s = getenv("UVS_UNITS");
    int n = s ? atoi(s) : 1;
    if (n < 0) n = 0;
    return n > MAX_UNITS ? MAX_UNITS : n;
}

static unit_t *unit_of(void *h)
{
    unit_t *u = (unit_t *)h;
    if (u < units || u >= units + MAX_UNITS || !u->opened) return NULL;
    return u;
}

int GetConnectedDevices(void)
{
    int n = unit_count();
    fprintf(stderr, "UvsLib: GetConnectedDevices -> %d\n", n);
    return n;
}

int GetType(int index)
{
    int t = (index >= 0 && index < unit_count()) ? 1 : 0;
    fprintf(stderr, "UvsLib: GetType(%d) -> %d\n", index, t);
    return t;
}

void *GetHandel(int index)
{
    void *h = (index >= 0 && index < unit_count()) ? &units[index] : NULL;
    fprintf(stderr, "UvsLib: GetHandel(%d) -> %p\n", index, h);
    return h;
}

int Open(void *h)
{
    unit_t *u = (unit_t *)h;
    if (u < units || u >= units + unit_count()) {
        fprintf(stderr, "UvsLib: Open(%p) -> 0\n", h);
        return 0;
    }
    if (u->freq == 0) {
        u->freq = 1000000000ULL;
        u->powr = -10;
        u->gaini = u->gainq = u->defaults[0] = u->defaults[1] = 1024;
        strcpy(u->localip, "192.168.1.10:5025");
        strcpy(u->hostip, "192.168.1.2");
    }
    u->opened = 1;
    fprintf(stderr, "UvsLib: Open(%p) -> 1\n", h);
    return 1;
}

int Close(void *h)
{
    unit_t *u = unit_of(h);
    if (u) u->opened = 0;
    fprintf(stderr, "UvsLib: Close(%p) -> %d\n", h, u != NULL);
    return u != NULL;
}

/* A set command "name v" stores v when given and replies with the value now held. */
static void flag(unit_t *u, int *v, const char *arg)
{
    if (*arg) *v = atoi(arg) ? 1 : 0;
    snprintf(u->reply, sizeof u->reply, "%d", *v);
}

static wfm_t *wfm_at(unit_t *u, const char *arg)
{
    int n = atoi(arg);
    return (n >= 1 && n <= u->nwfm) ? &u->wfm[n - 1] : NULL;
}

static void command(unit_t *u, char *cmd)
{
    char *arg, *end;
    wfm_t *w;
    end = cmd + strlen(cmd);
    while (end > cmd && (end[-1] == '\n' || end[-1] == '\r' || end[-1] == ' ')) *--end = 0;
    arg = strchr(cmd, ' ');
    if (arg) *arg++ = 0; else arg = end;
    char *r = u->reply;
    size_t rn = sizeof u->reply;

    if (!strcmp(cmd, "*idn?")) snprintf(r, rn, "UVS8,Stand-in,SN%04d,1.0", (int)(u - units) + 1);
    else if (!strcmp(cmd, "freq")) { u->freq = (unsigned long long)(strtod(arg, NULL) + 0.5); snprintf(r, rn, "%llu", u->freq); }
    else if (!strcmp(cmd, "freq?")) snprintf(r, rn, "%llu", u->freq);
    else if (!strcmp(cmd, "powr")) { u->powr = strtod(arg, NULL); snprintf(r, rn, "%.2f", u->powr); }
    else if (!strcmp(cmd, "powr?")) snprintf(r, rn, "%.2f", u->powr);
    else if (!strcmp(cmd, "bbg") || !strcmp(cmd, "bbg?")) flag(u, &u->bbg, cmd[3] ? "" : arg);
    else if (!strcmp(cmd, "mod") || !strcmp(cmd, "mod?")) flag(u, &u->mod, cmd[3] ? "" : arg);
    else if (!strcmp(cmd, "outp") || !strcmp(cmd, "outp?")) flag(u, &u->outp, cmd[4] ? "" : arg);
    else if (!strcmp(cmd, "exref") || !strcmp(cmd, "exref?")) flag(u, &u->exref, cmd[5] ? "" : arg);
    else if (!strcmp(cmd, "lo2") || !strcmp(cmd, "lo2?")) flag(u, &u->lo2, cmd[3] ? "" : arg);
    else if (!strcmp(cmd, "lock")) flag(u, &u->lock, arg);
    else if (!strcmp(cmd, "trig")) { if (*arg) u->trig = atoi(arg); snprintf(r, rn, "%d", u->trig); }
    else if (!strcmp(cmd, "trig?")) snprintf(r, rn, "%d", u->trig);
    else if (!strcmp(cmd, "iqqmc")) {
        sscanf(arg, "%d,%d,%d", &u->gaini, &u->gainq, &u->phase);
        snprintf(r, rn, "%d,%d,%d", u->gaini, u->gainq, u->phase);
    }
    else if (!strcmp(cmd, "iqofs")) { sscanf(arg, "%d,%d", &u->ofsi, &u->ofsq); snprintf(r, rn, "%d,%d", u->ofsi, u->ofsq); }
    else if (!strcmp(cmd, "iqmc?")) snprintf(r, rn, "%d,%d,%d,%d,%d", u->gaini, u->gainq, u->phase, u->ofsi, u->ofsq);
    /* the single queries report the factory defaults, which Load Defaults puts back */
    else if (!strcmp(cmd, "gaini?")) snprintf(r, rn, "%d", u->defaults[0]);
    else if (!strcmp(cmd, "gainq?")) snprintf(r, rn, "%d", u->defaults[1]);
    else if (!strcmp(cmd, "iqphs?")) snprintf(r, rn, "%d", u->defaults[2]);
    else if (!strcmp(cmd, "ofsi?")) snprintf(r, rn, "%d", u->defaults[3]);
    else if (!strcmp(cmd, "ofsq?")) snprintf(r, rn, "%d", u->defaults[4]);
    else if (!strcmp(cmd, "opt?")) snprintf(r, rn, "100 106 121 201 210 221 231 232 235");
    else if (!strcmp(cmd, "localip?")) snprintf(r, rn, "%s", u->localip);
    else if (!strcmp(cmd, "localip")) { snprintf(u->localip, sizeof u->localip, "%s", arg); snprintf(r, rn, "%s", u->localip); }
    else if (!strcmp(cmd, "hostip?")) snprintf(r, rn, "%s", u->hostip);
    else if (!strcmp(cmd, "hostip")) { snprintf(u->hostip, sizeof u->hostip, "%s", arg); snprintf(r, rn, "%s", u->hostip); }
    else if (!strcmp(cmd, "refreshwfm")) snprintf(r, rn, "%d", u->nwfm);
    else if (!strcmp(cmd, "wfmname") && (w = wfm_at(u, arg))) snprintf(r, rn, "%s", w->name);
    else if (!strcmp(cmd, "wfmlen") && (w = wfm_at(u, arg))) snprintf(r, rn, "%ld", w->bytes);
    else if (!strcmp(cmd, "loadwfm") && (w = wfm_at(u, arg))) {
        u->play = *w;
        snprintf(r, rn, "%s", arg);
    }
    else if (!strcmp(cmd, "wfm?")) snprintf(r, rn, "%s,%u,%u", u->play.name, u->play.count, u->play.rate);
    else snprintf(r, rn, "ERR");
}

int Send(void *h, const char *cmd)
{
    unit_t *u = unit_of(h);
    char buf[512];
    fprintf(stderr, "UvsLib: Send(%p) %.*s%s", h, (int)strcspn(cmd, "\n"), cmd, u ? "" : " -> failed");
    if (!u) { fputc('\n', stderr); return 0; }
    snprintf(buf, sizeof buf, "%s", cmd);
    command(u, buf);
    fprintf(stderr, " -> %s\n", u->reply);
    return 1;
}

const char *Read(void *h)
{
    unit_t *u = unit_of(h);
    fprintf(stderr, "UvsLib: Read(%p) -> %s\n", h, u ? u->reply : "(failed)");
    if (!u) return "";
    snprintf(u->out, sizeof u->out, "%s\n", u->reply);
    return u->out;
}

/* Reads a .wfm file's header and samples, moving GetProgress from 0 to 100. */
static int read_wfm(const char *filename, wfm_t *w)
{
    FILE *f = fopen(filename, "rb");
    uint32_t head[2];
    int16_t buf[8192];
    long done = 0, total;
    progress = 0;
    if (!f) return 0;
    if (fread(head, 4, 2, f) != 2) { fclose(f); return 0; }
    w->rate = head[0];
    w->count = head[1];
    total = 4L * w->count;
    while (done < total) {
        size_t want = (size_t)(total - done) < sizeof buf ? (size_t)(total - done) : sizeof buf;
        size_t got = fread(buf, 1, want, f);
        if (got == 0) break;
        done += got;
        progress = (int)(done * 100 / total);
    }
    fclose(f);
    if (done < total) return 0;
    w->bytes = 8 + total;
    progress = 100;
    return 1;
}

int WfmAppend(void *h, const char *filename, const char *dispname)
{
    unit_t *u = unit_of(h);
    int ok = u && u->nwfm < MAX_WFMS && read_wfm(filename, &u->wfm[u->nwfm]);
    if (ok) snprintf(u->wfm[u->nwfm++].name, sizeof u->wfm[0].name, "%s", dispname);
    fprintf(stderr, "UvsLib: WfmAppend(%p, %s, %s) -> %d\n", h, filename, dispname, ok);
    return ok;
}

int WfmDelLast(void *h)
{
    unit_t *u = unit_of(h);
    int ok = u && u->nwfm > 0;
    if (ok) u->nwfm--;
    fprintf(stderr, "UvsLib: WfmDelLast(%p) -> %d\n", h, ok);
    return ok;
}

int WfmClear(void *h)
{
    unit_t *u = unit_of(h);
    if (u) u->nwfm = 0;
    fprintf(stderr, "UvsLib: WfmClear(%p) -> %d\n", h, u != NULL);
    return u != NULL;
}

int GetWfmCount(void *h)
{
    unit_t *u = unit_of(h);
    int n = u ? u->nwfm : -1;
    fprintf(stderr, "UvsLib: GetWfmCount(%p) -> %d\n", h, n);
    return n;
}

int LoadWfm(void *h, const char *filename)
{
    unit_t *u = unit_of(h);
    wfm_t w;
    const char *base = strrchr(filename, '/');
    int ok = u && read_wfm(filename, &w);
    if (ok) {
        snprintf(w.name, sizeof w.name, "%s", base ? base + 1 : filename);
        u->play = w;
    }
    fprintf(stderr, "UvsLib: LoadWfm(%p, %s) -> %d\n", h, filename, ok);
    return ok;
}

int LoadIQ(void *h, const double *data, int count, unsigned int rate)
{
    unit_t *u = unit_of(h);
    int ok = u && data && count > 0;
    if (ok) {
        snprintf(u->play.name, sizeof u->play.name, "IQ");
        u->play.count = (uint32_t)count;
        u->play.rate = rate;
    }
    fprintf(stderr, "UvsLib: LoadIQ(%p, %d samples, %u Sa/s) -> %d\n", h, count, rate, ok);
    return ok;
}

int DacStart(void *h)
{
    unit_t *u = unit_of(h);
    if (u) u->bbg = 1;
    fprintf(stderr, "UvsLib: DacStart(%p) -> %d\n", h, u != NULL);
    return u != NULL;
}

int DacStop(void *h)
{
    unit_t *u = unit_of(h);
    if (u) u->bbg = 0;
    fprintf(stderr, "UvsLib: DacStop(%p) -> %d\n", h, u != NULL);
    return u != NULL;
}

int GetProgress(void)
{
    fprintf(stderr, "UvsLib: GetProgress -> %d\n", progress);
    return progress;
}
