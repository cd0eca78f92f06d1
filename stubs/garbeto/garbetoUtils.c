/* Stand-in for garbetoUtils.dll, the native media engine's test scenarios (see stub.h): they read
 * and write 16-bit PCM WAVE files at the paths of the media files that they are handed. */
#include "stub.h"

#include <math.h>
#include <stdlib.h>

/* The UTF-8 path of a WAVE or BWAVE media file, or NULL with *failure set. */
static char *wave_path(const handle *mediaFile, const char **failure)
{
    if (mediaFile == NULL || mediaFile->target->kind != MEDIA_FILE)
        *failure = "a media file is missing";
    else if (mediaFile->target->format != WRAPPER_FORMAT_WAVE && mediaFile->target->format != WRAPPER_FORMAT_BWAVE)
        *failure = "only WAVE and BWAVE media files are supported";
    else
        return utf16_to_utf8(mediaFile->target->path);
    return NULL;
}

/* Reads the source and hands its audio and the output's path to `write`. */
static garbetoResult with_source(const handle *source, const handle *output, uint32_t numChannels,
                                 const char *(*write)(const char *path, wave *audio, uint32_t numChannels))
{
    const char *failure = NULL;
    char *source_path = wave_path(source, &failure);
    char *output_path = failure == NULL ? wave_path(output, &failure) : NULL;
    wave audio = { 0, 0, 0, NULL };
    if (failure == NULL)
        failure = wave_status_text(wave_read(source_path, &audio));
    if (failure == NULL)
        failure = write(output_path, &audio, numChannels);
    free(audio.samples);
    free(source_path);
    free(output_path);
    return result(failure);
}

/* The audio at 48 kHz, its frames in reverse order when `reverse` is set. */
static const char *write_48k_frames(const char *path, const wave *audio, int reverse)
{
    wave resampled = wave_resample(audio, 48000);
    uint16_t channels = resampled.channels;
    for (uint32_t front = 0, back = resampled.frames; reverse && front + 1 < back; front++, back--)
        for (uint16_t c = 0; c < channels; c++) {
            int16_t sample = resampled.samples[(size_t)front * channels + c];
            resampled.samples[(size_t)front * channels + c] = resampled.samples[(size_t)(back - 1) * channels + c];
            resampled.samples[(size_t)(back - 1) * channels + c] = sample;
        }
    const char *failure = wave_write(path, &resampled);
    free(resampled.samples);
    return failure;
}

static const char *write_48k(const char *path, wave *audio, uint32_t numChannels)
{
    (void)numChannels;
    return write_48k_frames(path, audio, 0);
}

static const char *write_48k_reverse(const char *path, wave *audio, uint32_t numChannels)
{
    (void)numChannels;
    return write_48k_frames(path, audio, 1);
}

static const char *write_raw(const char *path, wave *audio, uint32_t numChannels)
{
    (void)numChannels;
    return raw_write(path, audio->samples, (size_t)audio->frames * audio->channels * sizeof(int16_t));
}

/* The first numChannels channels, each in turn (planar) when numChannels is 0, else interleaved. */
static const char *write_channels(const char *path, wave *audio, uint32_t numChannels)
{
    int planar = numChannels == 0;
    uint32_t channels = planar ? audio->channels : numChannels;
    if (channels > audio->channels)
        return "numChannels is more than the source's channels";
    size_t count = (size_t)audio->frames * channels;
    int16_t *samples = malloc(count * sizeof(int16_t) + 1);
    for (uint32_t f = 0; f < audio->frames; f++)
        for (uint32_t c = 0; c < channels; c++)
            samples[planar ? (size_t)c * audio->frames + f : (size_t)f * channels + c] = audio->samples[(size_t)f * audio->channels + c];
    const char *failure = raw_write(path, samples, count * sizeof(int16_t));
    free(samples);
    return failure;
}

EXPORT garbetoResult garbetoUtils_TestScenarios_Mutable_GenerateSineAndExportTo48kWaveFile(
    const handle *mediaFile, double gain, double frequency, double durationSeconds, uint32_t samplingFrequency)
{
    const char *failure = NULL;
    char *path = wave_path(mediaFile, &failure);
    if (failure == NULL && (!(durationSeconds > 0) || samplingFrequency == 0))
        failure = "the duration and the sampling frequency must be positive";
    if (failure == NULL) {
        wave sine = { 1, samplingFrequency, (uint32_t)llround(durationSeconds * samplingFrequency), NULL };
        sine.samples = malloc((size_t)sine.frames * sizeof(int16_t) + 1);
        for (uint32_t i = 0; i < sine.frames; i++) {
            double value = gain * 32767 * sin(2 * M_PI * frequency * i / samplingFrequency);
            sine.samples[i] = (int16_t)lround(value > 32767 ? 32767 : value < -32768 ? -32768 : value);
        }
        failure = write_48k_frames(path, &sine, 0);
        free(sine.samples);
    }
    free(path);
    return result(failure);
}

EXPORT garbetoResult garbetoUtils_TestScenarios_Mutable_ExtractAudioTracksFromMediaTo48kWaveFile(const handle *source, const handle *output)
{
    return with_source(source, output, 0, write_48k);
}

EXPORT garbetoResult garbetoUtils_TestScenarios_Mutable_ExtractAudioTracksReverseFromMediaTo48kWaveFile(const handle *source, const handle *output)
{
    return with_source(source, output, 0, write_48k_reverse);
}

/* Scenario1 (0) and Scenario2 (1) both run the forward extraction. */
EXPORT garbetoResult garbetoUtils_TestScenarios_Mutable_RunScenarioTestOnMediaTo48kWaveFile(const handle *source, const handle *output, int32_t scenarioType)
{
    if (scenarioType != 0 && scenarioType != 1)
        return result("unknown scenario type");
    return with_source(source, output, 0, write_48k);
}

EXPORT garbetoResult garbetoUtils_TestScenarios_Mutable_RunDemuxAndWriteRawSamples(const handle *source, const handle *output)
{
    return with_source(source, output, 0, write_raw);
}

EXPORT garbetoResult garbetoUtils_TestScenarios_Mutable_ExtractAllTracksFromDemuxerToFile(const handle *source, const handle *output)
{
    return with_source(source, output, 0, write_channels);
}

EXPORT garbetoResult garbetoUtils_TestScenarios_Mutable_ExtractTracksFromMediaFileLegacyAndWriteRawSamples(const handle *source, const handle *output, uint32_t numChannels)
{
    if (numChannels == 0)
        return result("numChannels must be at least 1");
    return with_source(source, output, numChannels, write_channels);
}
