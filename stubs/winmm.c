/*
 * Stand-in for the Windows sound API "winmm" (its MCI string interface), for Mono on Linux.
 * Built as libwinmm.so beside the exe:  gcc -shared -fPIC -o libwinmm.so stubs/winmm.c
 * It answers the MCI commands clsMCI sends (open/play/stop/close/status ... length), reads
 * the length of WAV files from their header and plays nothing.
 */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <stdint.h>

#define MAX_ALIASES 16
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_FILE_NOT_FOUND 275

static char aliases[MAX_ALIASES][128];
static char files[MAX_ALIASES][1024];

static int find_alias(const char *alias)
{
    for (int i = 0; i < MAX_ALIASES; i++)
        if (aliases[i][0] && strcasecmp(aliases[i], alias) == 0)
            return i;
    return -1;
}

/* Copies the next word (or "quoted text") of *p into out and moves *p past it. */
static int next_word(const char **p, char *out, size_t size)
{
    const char *s = *p;
    size_t n = 0;
    while (*s == ' ' || *s == '\t') s++;
    if (!*s) return 0;
    if (*s == '"') {
        s++;
        while (*s && *s != '"') { if (n + 1 < size) out[n++] = *s; s++; }
        if (*s == '"') s++;
    } else {
        while (*s && *s != ' ' && *s != '\t') { if (n + 1 < size) out[n++] = *s; s++; }
    }
    out[n] = 0;
    *p = s;
    return 1;
}

static uint32_t le32(const unsigned char *b) { return b[0] | b[1] << 8 | b[2] << 16 | (uint32_t)b[3] << 24; }

/* Length of a WAV file in milliseconds from its RIFF/fmt/data chunks; 0 when not a WAV. */
static unsigned long wav_length_ms(const char *path)
{
    unsigned char h[12], c[8], fmt[16];
    uint32_t byte_rate = 0;
    unsigned long ms = 0;
    FILE *f = fopen(path, "rb");
    if (!f) return 0;
    if (fread(h, 1, 12, f) == 12 && memcmp(h, "RIFF", 4) == 0 && memcmp(h + 8, "WAVE", 4) == 0) {
        while (fread(c, 1, 8, f) == 8) {
            uint32_t size = le32(c + 4);
            if (memcmp(c, "fmt ", 4) == 0 && size >= 16) {
                if (fread(fmt, 1, 16, f) != 16) break;
                byte_rate = le32(fmt + 8);
                fseek(f, (long)(size - 16 + (size & 1)), SEEK_CUR);
            } else if (memcmp(c, "data", 4) == 0) {
                if (byte_rate) ms = (unsigned long)((unsigned long long)size * 1000 / byte_rate);
                break;
            } else {
                fseek(f, (long)(size + (size & 1)), SEEK_CUR);
            }
        }
    }
    fclose(f);
    return ms;
}

static void answer(char *ret, unsigned int size, const char *text)
{
    if (ret && size > 0) {
        strncpy(ret, text, size - 1);
        ret[size - 1] = 0;
    }
}

int mciSendStringA(const char *command, char *ret, unsigned int size, void *callback)
{
    char verb[32], arg[1024], word[128], alias[128];
    const char *p = command;
    FILE *f;
    int i;
    (void)callback;
    answer(ret, size, "");
    if (!p || !next_word(&p, verb, sizeof verb)) return MCIERR_UNRECOGNIZED_COMMAND;
    if (!next_word(&p, arg, sizeof arg)) return MCIERR_UNRECOGNIZED_COMMAND;

    if (strcasecmp(verb, "open") == 0) {
        /* open "<file>" alias <alias> */
        alias[0] = 0;
        while (next_word(&p, word, sizeof word))
            if (strcasecmp(word, "alias") == 0) next_word(&p, alias, sizeof alias);
        if (!alias[0]) strncpy(alias, arg, sizeof alias - 1), alias[sizeof alias - 1] = 0;
        i = find_alias(alias);
        if (i < 0)
            for (i = 0; i < MAX_ALIASES && aliases[i][0]; i++) ;
        if (i >= MAX_ALIASES) return MCIERR_INVALID_DEVICE_NAME;
        for (char *c = arg; *c; c++)    /* Windows paths: a backslash separates folders */
            if (*c == '\\') *c = '/';
        f = fopen(arg, "rb");
        if (!f) return MCIERR_FILE_NOT_FOUND;
        fclose(f);
        strcpy(aliases[i], alias);
        strncpy(files[i], arg, sizeof files[i] - 1);
        files[i][sizeof files[i] - 1] = 0;
        return 0;
    }

    i = find_alias(arg);
    if (i < 0) return MCIERR_INVALID_DEVICE_NAME;
    if (strcasecmp(verb, "play") == 0 || strcasecmp(verb, "stop") == 0) return 0;
    if (strcasecmp(verb, "close") == 0) {
        aliases[i][0] = 0;
        files[i][0] = 0;
        return 0;
    }
    if (strcasecmp(verb, "status") == 0) {
        char text[32];
        next_word(&p, word, sizeof word);
        if (strcasecmp(word, "length") != 0) return MCIERR_UNRECOGNIZED_COMMAND;
        snprintf(text, sizeof text, "%lu", wav_length_ms(files[i]));
        answer(ret, size, text);
        return 0;
    }
    return MCIERR_UNRECOGNIZED_COMMAND;
}

int mciSendString(const char *command, char *ret, unsigned int size, void *callback)
{
    return mciSendStringA(command, ret, size, callback);
}
