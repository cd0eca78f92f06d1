/* Stand-in for the native media engine behind garbeto (garbetoCore.dll, garbetoUtils.dll,
 * TORBETORMediaToolDll.dll, log4cxxInitializer.dll), which can't be had here: what the stand-in's
 * libraries share. It understands 16-bit PCM WAVE files only. */
#ifndef GARBETO_STUB_H
#define GARBETO_STUB_H

#include <stddef.h>
#include <stdint.h>

#define EXPORT __attribute__((visibility("default")))

typedef uint16_t char16; /* one UTF-16 unit, as the managed side marshals strings */

typedef struct { int32_t success; const char *msg; } garbetoResult;
typedef struct { char *buffer; } garbetoString;
typedef struct { char16 *buffer; } garbetoWString;

/* A success, or a failure with its static text. */
static inline garbetoResult result(const char *failure)
{
    garbetoResult r = { failure == NULL, failure };
    return r;
}

/* An engine object, shared by every handle to it and freed with the last one. */
typedef enum { GENERIC_PARAMETERS = 1, INFO_CONTAINER, MEDIA_FILE } object_kind;
typedef struct {
    object_kind kind;
    int references;
    unsigned audio_streams; /* INFO_CONTAINER: each one PCM, 48000 Hz, 1 channel */
    int32_t format;         /* MEDIA_FILE: a WrapperFormat value */
    char16 *path;           /* MEDIA_FILE */
} object;

/* What the managed side holds: one reference to an object. */
typedef struct { object *target; } handle;

/* WrapperFormat values of the managed enum that name a WAVE file. */
#define WRAPPER_FORMAT_BWAVE 5
#define WRAPPER_FORMAT_WAVE 32

/* 16-bit PCM audio, interleaved frames of `channels` samples. */
typedef struct {
    uint16_t channels;
    uint32_t rate;
    uint32_t frames;
    int16_t *samples;
} wave;

typedef enum { WAVE_OK, WAVE_CANNOT_OPEN, WAVE_NOT_RIFF_WAVE, WAVE_NOT_PCM16 } wave_status;

wave_status wave_read(const char *path, wave *out);
const char *wave_status_text(wave_status status);
/* Both return NULL on success or a static text that says what went wrong. */
const char *wave_write(const char *path, const wave *in);
const char *raw_write(const char *path, const void *data, size_t bytes);
/* Linear interpolation to `rate`; the result owns new samples. */
wave wave_resample(const wave *in, uint32_t rate);

size_t utf16_length(const char16 *text);
char *utf16_to_utf8(const char16 *text); /* malloc'd */
char16 *utf8_to_utf16(const char *text);  /* malloc'd */
char16 *utf16_copy(const char16 *text);    /* malloc'd */

#endif
