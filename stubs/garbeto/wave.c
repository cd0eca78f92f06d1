/* Stand-in for the native media engine (see stub.h): the WAVE reader and writer, resampling and
 * UTF-16 paths that its libraries share. */
#include "stub.h"

#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static uint32_t le32(const unsigned char *p) { return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24; }
static uint16_t le16(const unsigned char *p) { return (uint16_t)(p[0] | p[1] << 8); }

wave_status wave_read(const char *path, wave *out)
{
    FILE *file = fopen(path, "rb");
    if (file == NULL)
        return WAVE_CANNOT_OPEN;
    unsigned char *data = NULL;
    long size = -1;
    if (fseek(file, 0, SEEK_END) == 0 && (size = ftell(file)) >= 0 && fseek(file, 0, SEEK_SET) == 0
        && (data = malloc(size + 1)) != NULL && fread(data, 1, size, file) != (size_t)size)
        size = -1;
    fclose(file);
    if (size < 0 || data == NULL) {
        free(data);
        return WAVE_CANNOT_OPEN;
    }

    wave_status status = WAVE_NOT_RIFF_WAVE;
    if (size >= 12 && memcmp(data, "RIFF", 4) == 0 && memcmp(data + 8, "WAVE", 4) == 0) {
        const unsigned char *format = NULL, *samples = NULL;
        uint32_t samples_size = 0;
        for (long at = 12; at + 8 <= size;) {
            uint32_t chunk = le32(data + at + 4);
            if (chunk > (uint32_t)(size - at - 8))
                chunk = (uint32_t)(size - at - 8);
            if (memcmp(data + at, "fmt ", 4) == 0 && chunk >= 16)
                format = data + at + 8;
            else if (memcmp(data + at, "data", 4) == 0) {
                samples = data + at + 8;
                samples_size = chunk;
            }
            at += 8 + chunk + (chunk & 1);
        }
        status = WAVE_NOT_PCM16;
        if (format != NULL && samples != NULL && le16(format) == 1 && le16(format + 14) == 16
            && le16(format + 2) > 0 && le32(format + 4) > 0) {
            out->channels = le16(format + 2);
            out->rate = le32(format + 4);
            out->frames = samples_size / (2u * out->channels);
            size_t count = (size_t)out->frames * out->channels;
            out->samples = malloc(count * sizeof(int16_t) + 1);
            for (size_t i = 0; i < count; i++)
                out->samples[i] = (int16_t)le16(samples + 2 * i);
            status = WAVE_OK;
        }
    }
    free(data);
    return status;
}

const char *wave_status_text(wave_status status)
{
    switch (status) {
    case WAVE_OK: return NULL;
    case WAVE_CANNOT_OPEN: return "the source file can't be opened";
    case WAVE_NOT_RIFF_WAVE: return "the source file is not a RIFF WAVE file";
    default: return "the source file is not a 16-bit PCM WAVE file";
    }
}

static void put32(unsigned char *p, uint32_t v) { p[0] = v; p[1] = v >> 8; p[2] = v >> 16; p[3] = v >> 24; }
static void put16(unsigned char *p, uint16_t v) { p[0] = v; p[1] = v >> 8; }

const char *wave_write(const char *path, const wave *in)
{
    uint32_t bytes = in->frames * 2u * in->channels;
    unsigned char *file = malloc(44 + (size_t)bytes);
    memcpy(file, "RIFF", 4);
    put32(file + 4, 36 + bytes);
    memcpy(file + 8, "WAVEfmt ", 8);
    put32(file + 16, 16);
    put16(file + 20, 1);
    put16(file + 22, in->channels);
    put32(file + 24, in->rate);
    put32(file + 28, in->rate * 2u * in->channels);
    put16(file + 32, 2 * in->channels);
    put16(file + 34, 16);
    memcpy(file + 36, "data", 4);
    put32(file + 40, bytes);
    for (size_t i = 0; i < (size_t)in->frames * in->channels; i++)
        put16(file + 44 + 2 * i, (uint16_t)in->samples[i]);
    const char *failure = raw_write(path, file, 44 + (size_t)bytes);
    free(file);
    return failure;
}

const char *raw_write(const char *path, const void *data, size_t bytes)
{
    FILE *file = fopen(path, "wb");
    if (file == NULL)
        return "the output file can't be written";
    size_t written = fwrite(data, 1, bytes, file);
    if (fclose(file) != 0 || written != bytes)
        return "the output file can't be written";
    return NULL;
}

wave wave_resample(const wave *in, uint32_t rate)
{
    wave out = { in->channels, rate, (uint32_t)((uint64_t)in->frames * rate / in->rate), NULL };
    out.samples = malloc((size_t)out.frames * out.channels * sizeof(int16_t) + 1);
    for (uint32_t i = 0; i < out.frames; i++) {
        double position = (double)i * in->rate / rate;
        uint32_t first = (uint32_t)position;
        uint32_t next = first + 1 < in->frames ? first + 1 : first;
        double weight = position - first;
        for (uint16_t c = 0; c < out.channels; c++)
            out.samples[(size_t)i * out.channels + c] = (int16_t)lround(
                in->samples[(size_t)first * in->channels + c] * (1 - weight) + in->samples[(size_t)next * in->channels + c] * weight);
    }
    return out;
}

size_t utf16_length(const char16 *text)
{
    size_t length = 0;
    while (text[length] != 0)
        length++;
    return length;
}

char16 *utf16_copy(const char16 *text)
{
    size_t bytes = (utf16_length(text) + 1) * sizeof(char16);
    return memcpy(malloc(bytes), text, bytes);
}

char *utf16_to_utf8(const char16 *text)
{
    size_t length = utf16_length(text);
    char *utf8 = malloc(4 * length + 1), *out = utf8;
    for (size_t i = 0; i < length; i++) {
        uint32_t c = text[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < length && text[i + 1] >= 0xDC00 && text[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (text[++i] - 0xDC00);
        if (c < 0x80)
            *out++ = (char)c;
        else if (c < 0x800) {
            *out++ = (char)(0xC0 | c >> 6);
            *out++ = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            *out++ = (char)(0xE0 | c >> 12);
            *out++ = (char)(0x80 | (c >> 6 & 0x3F));
            *out++ = (char)(0x80 | (c & 0x3F));
        } else {
            *out++ = (char)(0xF0 | c >> 18);
            *out++ = (char)(0x80 | (c >> 12 & 0x3F));
            *out++ = (char)(0x80 | (c >> 6 & 0x3F));
            *out++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *out = 0;
    return utf8;
}

char16 *utf8_to_utf16(const char *text)
{
    size_t length = strlen(text);
    char16 *utf16 = malloc((2 * length + 1) * sizeof(char16)), *out = utf16;
    for (const unsigned char *in = (const unsigned char *)text; *in != 0;) {
        uint32_t c = *in++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        c &= more == 3 ? 0x07 : more == 2 ? 0x0F : more == 1 ? 0x1F : 0x7F;
        for (; more > 0 && (*in & 0xC0) == 0x80; more--)
            c = c << 6 | (*in++ & 0x3F);
        if (c >= 0x10000) {
            *out++ = (char16)(0xD800 + ((c - 0x10000) >> 10));
            *out++ = (char16)(0xDC00 + ((c - 0x10000) & 0x3FF));
        } else
            *out++ = (char16)c;
    }
    *out = 0;
    return utf16;
}
