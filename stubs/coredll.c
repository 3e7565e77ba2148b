/*
 * Stand-in for the Windows CE system library coredll.dll (and the two kernel32 functions the
 * desktop branch of Win32ApiPInvoke reaches): the functions NorvoRio calls through P/Invoke,
 * built by gcc into libcoredll.so beside the exe; NorvoRio.exe.config maps the DLL names
 * "coredll", "Coredll", "coredll.dll" and "Kernel32" to it.
 *
 * Strings arrive as 8-bit char* (Mono marshals LPTStr/Auto as UTF-8 off Windows); a UTF-16
 * string is read as well. BOOL is int. Handles are pointers to the structs below.
 *
 * Settings (environment variables, all optional):
 *   NORVORIO_NETZ_FILE      file holding "1" (mains present) or "0" (battery); read on every
 *                           read of the DIO port, so it can be changed while the program runs.
 *   NORVORIO_AKKU=1         battery when NORVORIO_NETZ_FILE is not set or not readable.
 *                           Default: mains present (port A6 of DIO1, bit 0x40 set).
 *   NORVORIO_LCID           GetUserDefaultLCID before any SetUserDefaultLCID (decimal or 0x..);
 *                           default 0x0407 (German).
 *   NORVORIO_LCID_FILE      file that SetUserDefaultLCID writes and GetUserDefaultLCID reads
 *                           first, so a language change outlives the reset the program does.
 *   NORVORIO_DEVICES        devices present at start, e.g. "COM8:,SDCard": one attach record
 *                           each when the program asks for device notifications.
 *   NORVORIO_DEVNOTIFY_FILE file of device events, one a line: "+COM8:" attach, "-COM8:"
 *                           detach (a bare name is an attach). Lines already there when the
 *                           program asks for notifications are handed out first; lines appended
 *                           later reach the program while it runs.
 *
 * Behaviour: the DIO devices DIO1:..DIO3: keep their eight port bytes (the file pointer set by
 * SetFilePointer picks the port; ReadFile/WriteFile do not move it), bit 0x40 of port A6 of DIO1
 * is the mains input above. The message queue really blocks: WaitForSingleObject returns 0 when
 * a record waits, 0x102 (WAIT_TIMEOUT) when the time is over; records have the DEVDETAIL layout
 * (fAttached at byte 20, cbName at 24, the UTF-16 name at 28). SetLocalTime leaves the host
 * clock alone; GetLocalTime gives the host's local time. KernelIoControl with IOCTL_HAL_REBOOT
 * (HardReset) ends the process with exit code 0. The rest succeed without effect.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

typedef int BOOL;
typedef void *HANDLE;

#define INVALID_HANDLE_VALUE ((HANDLE)(intptr_t)-1)
#define WAIT_OBJECT_0 0x00000000u
#define WAIT_TIMEOUT 0x00000102u
#define WAIT_FAILED 0xFFFFFFFFu
#define INFINITE (-1)

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_HANDLE 6
#define ERROR_INVALID_PARAMETER 87
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_TIMEOUT 1460

#define IOCTL_HAL_REBOOT 0x0101003C

#define MAGIE 0x4E52494Fu /* "NRIO" */

enum griff_art { ART_DIO = 1, ART_QUEUE, ART_NOTIFY, ART_BTPORT, ART_WATCHDOG, ART_DC };

typedef struct {
    uint32_t magie;
    int art;
} griff_kopf;

typedef struct {
    griff_kopf kopf;
    int geraet;   /* 0..2 for DIO1:..DIO3: */
    int position; /* port selected by SetFilePointer */
} dio_griff;

typedef struct nachricht {
    struct nachricht *naechste;
    unsigned int laenge;
    unsigned char daten[];
} nachricht;

typedef struct {
    griff_kopf kopf;
    pthread_mutex_t mutex;
    pthread_cond_t cond;
    nachricht *erste, *letzte;
    unsigned int max_laenge;
    int geschlossen;
    int benachrichtigung; /* RequestDeviceNotifications given */
    long datei_position;  /* read so far in NORVORIO_DEVNOTIFY_FILE */
} msg_queue;

typedef struct {
    griff_kopf kopf;
    msg_queue *queue;
} notify_griff;

static __thread unsigned int letzter_fehler;
static pthread_mutex_t dio_mutex = PTHREAD_MUTEX_INITIALIZER;
static unsigned char dio_ports[3][8];
static int lcid_gesetzt = -1;

static void setze_fehler(unsigned int code)
{
    letzter_fehler = code;
    errno = (int)code;
}

static void *neuer_griff(size_t groesse, int art)
{
    griff_kopf *k = calloc(1, groesse);
    if (k == NULL)
        return NULL;
    k->magie = MAGIE;
    k->art = art;
    return k;
}

static griff_kopf *griff_pruefen(HANDLE h, int art)
{
    griff_kopf *k = (griff_kopf *)h;
    if (h == NULL || h == INVALID_HANDLE_VALUE || k->magie != MAGIE)
        return NULL;
    if (art != 0 && k->art != art)
        return NULL;
    return k;
}

/* Copies a string that may come as 8-bit or as UTF-16 into an 8-bit buffer. */
static void name_lesen(const char *quelle, char *ziel, size_t groesse)
{
    size_t i = 0;
    if (quelle == NULL) {
        ziel[0] = 0;
        return;
    }
    int breit = quelle[0] != 0 && quelle[1] == 0;
    if (breit) {
        const uint16_t *w = (const uint16_t *)quelle;
        for (; w[i] != 0 && i + 1 < groesse; i++)
            ziel[i] = (char)w[i];
    } else {
        for (; quelle[i] != 0 && i + 1 < groesse; i++)
            ziel[i] = quelle[i];
    }
    ziel[i] = 0;
}

/* ---------------------------------------------------------------- last error */

EXPORT unsigned int GetLastError(void)
{
    return letzter_fehler;
}

/* ---------------------------------------------------------------- DIO ports */

/* Mains present? NORVORIO_NETZ_FILE ("1"/"0"), else NORVORIO_AKKU=1 means battery. */
static int netz_vorhanden(void)
{
    const char *datei = getenv("NORVORIO_NETZ_FILE");
    if (datei != NULL && *datei != 0) {
        FILE *f = fopen(datei, "r");
        if (f != NULL) {
            int c;
            do {
                c = fgetc(f);
            } while (c == ' ' || c == '\t' || c == '\r' || c == '\n');
            fclose(f);
            if (c == '0')
                return 0;
            if (c == '1')
                return 1;
        }
    }
    const char *akku = getenv("NORVORIO_AKKU");
    if (akku != NULL && strcmp(akku, "1") == 0)
        return 0;
    return 1;
}

static unsigned char port_lesen(int geraet, int port)
{
    unsigned char wert = dio_ports[geraet][port];
    if (geraet == 0 && port == 6) {
        if (netz_vorhanden())
            wert |= 0x40;
        else
            wert &= (unsigned char)~0x40;
    }
    return wert;
}

EXPORT HANDLE CreateFile(const char *name, int access, int share, void *security, int disposition,
                         int flags, HANDLE vorlage)
{
    char n[64];
    (void)access; (void)share; (void)security; (void)disposition; (void)flags; (void)vorlage;
    name_lesen(name, n, sizeof n);
    if (strncmp(n, "DIO", 3) == 0 && n[3] >= '1' && n[3] <= '3' && n[4] == ':' && n[5] == 0) {
        dio_griff *g = neuer_griff(sizeof(dio_griff), ART_DIO);
        if (g == NULL) {
            setze_fehler(ERROR_INVALID_PARAMETER);
            return INVALID_HANDLE_VALUE;
        }
        g->geraet = n[3] - '1';
        g->position = 0;
        return g;
    }
    setze_fehler(ERROR_FILE_NOT_FOUND);
    return INVALID_HANDLE_VALUE;
}

EXPORT int SetFilePointer(HANDLE h, int abstand, int *abstand_hoch, int methode)
{
    dio_griff *g = (dio_griff *)griff_pruefen(h, ART_DIO);
    (void)abstand_hoch;
    if (g == NULL) {
        setze_fehler(ERROR_INVALID_HANDLE);
        return -1;
    }
    int neu = (methode == 1) ? g->position + abstand : (methode == 2) ? 8 + abstand : abstand;
    if (neu < 0 || neu > 7) {
        setze_fehler(ERROR_INVALID_PARAMETER);
        return -1;
    }
    g->position = neu;
    return neu;
}

EXPORT BOOL ReadFile(HANDLE h, signed char *puffer, int anzahl, int *gelesen, void *overlapped)
{
    dio_griff *g = (dio_griff *)griff_pruefen(h, ART_DIO);
    (void)overlapped;
    if (gelesen != NULL)
        *gelesen = 0;
    if (g == NULL) {
        setze_fehler(ERROR_INVALID_HANDLE);
        return 0;
    }
    int i;
    pthread_mutex_lock(&dio_mutex);
    for (i = 0; i < anzahl && g->position + i < 8; i++)
        puffer[i] = (signed char)port_lesen(g->geraet, g->position + i);
    pthread_mutex_unlock(&dio_mutex);
    if (gelesen != NULL)
        *gelesen = i;
    return 1;
}

EXPORT BOOL WriteFile(HANDLE h, const signed char *puffer, int anzahl, int *geschrieben,
                      void *overlapped)
{
    dio_griff *g = (dio_griff *)griff_pruefen(h, ART_DIO);
    (void)overlapped;
    if (geschrieben != NULL)
        *geschrieben = 0;
    if (g == NULL) {
        setze_fehler(ERROR_INVALID_HANDLE);
        return 0;
    }
    int i;
    pthread_mutex_lock(&dio_mutex);
    for (i = 0; i < anzahl && g->position + i < 8; i++)
        dio_ports[g->geraet][g->position + i] = (unsigned char)puffer[i];
    pthread_mutex_unlock(&dio_mutex);
    if (geschrieben != NULL)
        *geschrieben = i;
    return 1;
}

/* ---------------------------------------------------------------- message queue */

static void anhaengen(msg_queue *q, int angesteckt, const char *name)
{
    size_t zeichen = strlen(name);
    size_t max_zeichen = q->max_laenge > 30 ? (q->max_laenge - 30) / 2 : 0;
    if (zeichen > max_zeichen)
        zeichen = max_zeichen;
    unsigned int laenge = (unsigned int)(28 + (zeichen + 1) * 2);
    nachricht *m = calloc(1, sizeof(nachricht) + laenge);
    if (m == NULL)
        return;
    m->laenge = laenge;
    /* DEVDETAIL: GUID guidDevClass (16), DWORD dwReserved, BOOL fAttached, int cbName, name */
    int32_t attached = angesteckt ? 1 : 0;
    int32_t cb = (int32_t)(zeichen * 2);
    memcpy(m->daten + 20, &attached, 4);
    memcpy(m->daten + 24, &cb, 4);
    for (size_t i = 0; i < zeichen; i++) {
        m->daten[28 + 2 * i] = (unsigned char)name[i];
        m->daten[29 + 2 * i] = 0;
    }
    if (q->letzte != NULL)
        q->letzte->naechste = m;
    else
        q->erste = m;
    q->letzte = m;
}

/* One line of the event file: "+NAME", "-NAME" or "NAME". */
static void zeile_auswerten(msg_queue *q, char *zeile)
{
    size_t l = strlen(zeile);
    while (l > 0 && (zeile[l - 1] == '\n' || zeile[l - 1] == '\r' || zeile[l - 1] == ' '))
        zeile[--l] = 0;
    while (*zeile == ' ' || *zeile == '\t')
        zeile++;
    if (*zeile == 0 || *zeile == '#')
        return;
    if (*zeile == '+')
        anhaengen(q, 1, zeile + 1);
    else if (*zeile == '-')
        anhaengen(q, 0, zeile + 1);
    else
        anhaengen(q, 1, zeile);
}

/* Takes the complete lines added to NORVORIO_DEVNOTIFY_FILE since the last look (mutex held). */
static void datei_pruefen(msg_queue *q)
{
    if (!q->benachrichtigung)
        return;
    const char *datei = getenv("NORVORIO_DEVNOTIFY_FILE");
    if (datei == NULL || *datei == 0)
        return;
    FILE *f = fopen(datei, "r");
    if (f == NULL)
        return;
    if (fseek(f, 0, SEEK_END) == 0 && ftell(f) < q->datei_position)
        q->datei_position = 0; /* file was emptied: start again */
    fseek(f, q->datei_position, SEEK_SET);
    char zeile[256];
    while (fgets(zeile, sizeof zeile, f) != NULL) {
        size_t l = strlen(zeile);
        if (l == 0 || zeile[l - 1] != '\n')
            break; /* line not complete yet */
        q->datei_position = ftell(f);
        zeile_auswerten(q, zeile);
    }
    fclose(f);
}

EXPORT HANDLE CreateMsgQueue(const char *name, const uint32_t *optionen)
{
    (void)name;
    msg_queue *q = neuer_griff(sizeof(msg_queue), ART_QUEUE);
    if (q == NULL) {
        setze_fehler(ERROR_INVALID_PARAMETER);
        return NULL;
    }
    pthread_mutex_init(&q->mutex, NULL);
    pthread_cond_init(&q->cond, NULL);
    /* MSGQUEUEOPTIONS: dwSize, dwFlags, dwMaxMessages, cbMaxMessage, bReadAccess */
    q->max_laenge = (optionen != NULL && optionen[3] != 0) ? optionen[3] : 4096;
    return q;
}

/* Waits until a record is there (1), the time is over (0) or the queue is closed (-1); mutex
 * held. Looks at the event file every 200 ms meanwhile. */
static int warten(msg_queue *q, int timeout_ms)
{
    struct timespec start, jetzt;
    clock_gettime(CLOCK_MONOTONIC, &start);
    for (;;) {
        if (q->geschlossen)
            return -1;
        datei_pruefen(q);
        if (q->erste != NULL)
            return 1;
        long vergangen;
        clock_gettime(CLOCK_MONOTONIC, &jetzt);
        vergangen = (jetzt.tv_sec - start.tv_sec) * 1000L + (jetzt.tv_nsec - start.tv_nsec) / 1000000L;
        if (timeout_ms != INFINITE && vergangen >= timeout_ms)
            return 0;
        long schritt = 200;
        if (timeout_ms != INFINITE && timeout_ms - vergangen < schritt)
            schritt = timeout_ms - vergangen;
        struct timespec bis;
        clock_gettime(CLOCK_REALTIME, &bis);
        bis.tv_nsec += schritt * 1000000L;
        bis.tv_sec += bis.tv_nsec / 1000000000L;
        bis.tv_nsec %= 1000000000L;
        pthread_cond_timedwait(&q->cond, &q->mutex, &bis);
    }
}

EXPORT BOOL ReadMsgQueue(HANDLE h, void *puffer, unsigned int groesse, unsigned int *gelesen,
                         int timeout, unsigned int *flags)
{
    msg_queue *q = (msg_queue *)griff_pruefen(h, ART_QUEUE);
    if (q == NULL) {
        setze_fehler(ERROR_INVALID_HANDLE);
        return 0;
    }
    pthread_mutex_lock(&q->mutex);
    int r = warten(q, timeout);
    if (r <= 0) {
        pthread_mutex_unlock(&q->mutex);
        setze_fehler(r == 0 ? ERROR_TIMEOUT : ERROR_INVALID_HANDLE);
        return 0;
    }
    nachricht *m = q->erste;
    if (m->laenge > groesse) {
        pthread_mutex_unlock(&q->mutex);
        setze_fehler(ERROR_INSUFFICIENT_BUFFER);
        return 0;
    }
    q->erste = m->naechste;
    if (q->erste == NULL)
        q->letzte = NULL;
    pthread_mutex_unlock(&q->mutex);
    memcpy(puffer, m->daten, m->laenge);
    if (gelesen != NULL)
        *gelesen = m->laenge;
    if (flags != NULL)
        *flags = 0;
    free(m);
    return 1;
}

EXPORT unsigned int WaitForSingleObject(HANDLE h, int timeout)
{
    msg_queue *q = (msg_queue *)griff_pruefen(h, ART_QUEUE);
    if (q == NULL) {
        setze_fehler(ERROR_INVALID_HANDLE);
        return WAIT_FAILED;
    }
    pthread_mutex_lock(&q->mutex);
    int r = warten(q, timeout);
    pthread_mutex_unlock(&q->mutex);
    if (r < 0) {
        setze_fehler(ERROR_INVALID_HANDLE);
        return WAIT_FAILED;
    }
    return r ? WAIT_OBJECT_0 : WAIT_TIMEOUT;
}

/* The queue's memory is not freed: another thread may still be waiting on it. */
EXPORT BOOL CloseMsgQueue(HANDLE h)
{
    msg_queue *q = (msg_queue *)griff_pruefen(h, ART_QUEUE);
    if (q == NULL) {
        setze_fehler(ERROR_INVALID_HANDLE);
        return 0;
    }
    pthread_mutex_lock(&q->mutex);
    q->geschlossen = 1;
    pthread_cond_broadcast(&q->cond);
    pthread_mutex_unlock(&q->mutex);
    return 1;
}

EXPORT HANDLE RequestDeviceNotifications(const void *geraeteklasse, HANDLE hMsgQ, BOOL alle)
{
    (void)geraeteklasse;
    msg_queue *q = (msg_queue *)griff_pruefen(hMsgQ, ART_QUEUE);
    if (q == NULL) {
        setze_fehler(ERROR_INVALID_HANDLE);
        return NULL;
    }
    notify_griff *n = neuer_griff(sizeof(notify_griff), ART_NOTIFY);
    if (n == NULL) {
        setze_fehler(ERROR_INVALID_PARAMETER);
        return NULL;
    }
    n->queue = q;
    pthread_mutex_lock(&q->mutex);
    if (alle) {
        const char *liste = getenv("NORVORIO_DEVICES");
        if (liste != NULL) {
            char kopie[512];
            strncpy(kopie, liste, sizeof kopie - 1);
            kopie[sizeof kopie - 1] = 0;
            char *rest = NULL;
            for (char *t = strtok_r(kopie, ", ", &rest); t != NULL; t = strtok_r(NULL, ", ", &rest))
                zeile_auswerten(q, t);
        }
    }
    q->benachrichtigung = 1;
    datei_pruefen(q);
    pthread_cond_broadcast(&q->cond);
    pthread_mutex_unlock(&q->mutex);
    return n;
}

EXPORT BOOL StopDeviceNotifications(HANDLE h)
{
    notify_griff *n = (notify_griff *)griff_pruefen(h, ART_NOTIFY);
    if (n == NULL) {
        setze_fehler(ERROR_INVALID_HANDLE);
        return 0;
    }
    pthread_mutex_lock(&n->queue->mutex);
    n->queue->benachrichtigung = 0;
    pthread_mutex_unlock(&n->queue->mutex);
    n->kopf.magie = 0;
    free(n);
    return 1;
}

/* ---------------------------------------------------------------- handles */

EXPORT BOOL CloseHandle(HANDLE h)
{
    griff_kopf *k = griff_pruefen(h, 0);
    if (k == NULL) {
        setze_fehler(ERROR_INVALID_HANDLE);
        return 0;
    }
    if (k->art == ART_QUEUE)
        return CloseMsgQueue(h);
    k->magie = 0;
    free(k);
    return 1;
}

/* ---------------------------------------------------------------- language, keyboard */

EXPORT int GetUserDefaultLCID(void)
{
    const char *datei = getenv("NORVORIO_LCID_FILE");
    if (datei != NULL && *datei != 0) {
        FILE *f = fopen(datei, "r");
        if (f != NULL) {
            char text[32];
            char *ende = NULL;
            long wert = 0;
            if (fgets(text, sizeof text, f) != NULL)
                wert = strtol(text, &ende, 0);
            fclose(f);
            if (ende != NULL && ende != text)
                return (int)wert;
        }
    }
    if (lcid_gesetzt >= 0)
        return lcid_gesetzt;
    const char *wert = getenv("NORVORIO_LCID");
    if (wert != NULL && *wert != 0)
        return (int)strtol(wert, NULL, 0);
    return 0x0407;
}

EXPORT BOOL SetUserDefaultLCID(int lcid)
{
    lcid_gesetzt = lcid;
    const char *datei = getenv("NORVORIO_LCID_FILE");
    if (datei != NULL && *datei != 0) {
        FILE *f = fopen(datei, "w");
        if (f != NULL) {
            fprintf(f, "0x%04X\n", (unsigned int)lcid);
            fclose(f);
        }
    }
    return 1;
}

/* The layout handle carries the language id in both halves, e.g. "00000407" -> 0x04070407. */
EXPORT HANDLE LoadKeyboardLayout(const char *klid, int flags)
{
    char n[16];
    (void)flags;
    name_lesen(klid, n, sizeof n);
    uintptr_t sprache = (uintptr_t)(strtoul(n, NULL, 16) & 0xFFFF);
    return (HANDLE)((sprache << 16) | sprache);
}

EXPORT BOOL PostMessage(HANDLE hwnd, int msg, void *wparam, void *lparam)
{
    (void)hwnd; (void)msg; (void)wparam; (void)lparam;
    return 1;
}

EXPORT int RegFlushKey(HANDLE hkey)
{
    (void)hkey;
    return 0; /* ERROR_SUCCESS */
}

/* ---------------------------------------------------------------- kernel, power, watchdog */

EXPORT void SetCleanRebootFlag(void)
{
}

EXPORT BOOL KernelIoControl(int code, void *in, int in_groesse, void *out, int out_groesse,
                            int *zurueck)
{
    (void)in; (void)in_groesse; (void)out; (void)out_groesse;
    if (code == IOCTL_HAL_REBOOT) {
        fflush(NULL);
        _exit(0);
    }
    if (zurueck != NULL)
        *zurueck = 0;
    return 1;
}

/* Watchdog (IOCTL_KLIB_WDOGAPI): creating gives a handle, start/stop/refresh succeed. The
 * watchdog never fires. */
EXPORT HANDLE KernelLibIoControl(HANDLE hlib, unsigned int code, void *in, unsigned int in_groesse,
                                 void *out, unsigned int out_groesse, void *zurueck)
{
    (void)hlib; (void)code; (void)in; (void)in_groesse; (void)out; (void)zurueck;
    if (out_groesse == 0) /* WDAPI_CREATE travels in the output size */
        return neuer_griff(sizeof(griff_kopf), ART_WATCHDOG);
    return (HANDLE)1;
}

/* ---------------------------------------------------------------- display */

EXPORT HANDLE GetDC(HANDLE hwnd)
{
    static griff_kopf bildschirm = { MAGIE, ART_DC };
    (void)hwnd;
    return &bildschirm;
}

EXPORT int ReleaseDC(HANDLE hwnd, HANDLE hdc)
{
    (void)hwnd; (void)hdc;
    return 1;
}

EXPORT int ExtEscape(HANDLE hdc, int escape, int in_groesse, const unsigned char *in,
                     int out_groesse, void *out)
{
    (void)hdc; (void)escape; (void)in_groesse; (void)in; (void)out_groesse; (void)out;
    return 1;
}

/* ---------------------------------------------------------------- time */

typedef struct {
    uint16_t jahr, monat, wochentag, tag, stunde, minute, sekunde, millisekunde;
} systemzeit;

EXPORT void GetLocalTime(systemzeit *st)
{
    struct timespec ts;
    struct tm t;
    clock_gettime(CLOCK_REALTIME, &ts);
    localtime_r(&ts.tv_sec, &t);
    st->jahr = (uint16_t)(t.tm_year + 1900);
    st->monat = (uint16_t)(t.tm_mon + 1);
    st->wochentag = (uint16_t)t.tm_wday;
    st->tag = (uint16_t)t.tm_mday;
    st->stunde = (uint16_t)t.tm_hour;
    st->minute = (uint16_t)t.tm_min;
    st->sekunde = (uint16_t)t.tm_sec;
    st->millisekunde = (uint16_t)(ts.tv_nsec / 1000000L);
}

/* The host's clock is not changed. */
EXPORT BOOL SetLocalTime(const systemzeit *st)
{
    (void)st;
    return 1;
}

/* ---------------------------------------------------------------- Bluetooth virtual COM port */

EXPORT HANDLE RegisterBluetoothCOMPort(const char *typ, int index, const void *parameter)
{
    (void)typ; (void)index; (void)parameter;
    return neuer_griff(sizeof(griff_kopf), ART_BTPORT);
}

EXPORT HANDLE DeregisterBluetoothCOMPort(HANDLE h)
{
    griff_kopf *k = griff_pruefen(h, ART_BTPORT);
    if (k == NULL) {
        setze_fehler(ERROR_INVALID_HANDLE);
        return NULL;
    }
    k->magie = 0;
    free(k);
    return (HANDLE)1;
}
