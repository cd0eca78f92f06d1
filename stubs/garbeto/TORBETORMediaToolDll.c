/* Stand-in for TORBETORMediaToolDll.dll, the native media tool behind MediaToolWrapper (see
 * stub.h): it describes 16-bit PCM WAVE files and lists, moves and deletes a clip's files, i.e.
 * the files of one folder that share a name without extension. */
#include "stub.h"

#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

/* MediaToolError values of the managed enum. */
enum {
    error_no = 0,
    error_invalid_instance = 1,
    error_not_matching_file_format = 2,
    error_no_infos_to_return = 5,
    error_failed_to_open_file = 9,
    error_invalid_argument = 14,
    error_failed_to_delete_file = 16,
    error_failed_to_move_file = 17,
};

/* MediaInfo as the managed marshaller lays it out; the *Dll string slots are the managed side's. */
typedef struct {
    uint32_t SampleRate, BitDepth, NbChannels;
    int32_t AudioCodec;
    char *AudioCodecDllPtr;
    char *AudioCodecDll;
} audio_stream;

typedef struct {
    int32_t FileFormat;
    uint32_t Tcin, Tcduration;
    double Pts, FrameRate;
    int32_t VideoSystem, AspectRatio;
    uint32_t VideoHeight, VideoWidth;
    int32_t VideoResolution, ScanMode, VideoCodec;
    char *VideoCodecDllPtr;
    char *VideoCodecDll;
    uint32_t VideoBitDepth, NbAudio;
    audio_stream AudioStreams[16];
    char *MetadataPtr;
    char *Metadata;
    int32_t FileTypeTce, FileType, DataTypeId;
} media_info;

_Static_assert(sizeof(media_info) == 632 && offsetof(media_info, AudioStreams) == 88
               && offsetof(media_info, MetadataPtr) == 600, "MediaInfo layout");

#define FILE_FORMAT_WAVE 50
#define FILE_TYPE_WAVE 1
#define VIDEO_SYSTEM_25 3
#define AUDIO_CODEC_PCM 0

typedef struct {
    int open;
    wave description; /* of the open file, without its samples */
} instance;

EXPORT instance *GetInstance(void)
{
    return calloc(1, sizeof(instance));
}

EXPORT int32_t DeleteInstance(instance *self)
{
    if (self == NULL)
        return error_invalid_instance;
    free(self);
    return error_no;
}

EXPORT int32_t OpenW(instance *self, const char16 *path)
{
    if (self == NULL)
        return error_invalid_instance;
    if (path == NULL)
        return error_invalid_argument;
    char *file = utf16_to_utf8(path);
    wave_status status = wave_read(file, &self->description);
    free(file);
    self->open = status == WAVE_OK;
    if (self->open) {
        free(self->description.samples);
        self->description.samples = NULL;
    }
    return status == WAVE_OK ? error_no : status == WAVE_CANNOT_OPEN ? error_failed_to_open_file : error_not_matching_file_format;
}

/* The open file's duration in frames of 25 per second. */
static uint32_t duration_25(const instance *self)
{
    return (uint32_t)((uint64_t)self->description.frames * 25 / self->description.rate);
}

EXPORT int32_t GetInfo(instance *self, media_info *infos)
{
    if (self == NULL)
        return error_invalid_instance;
    if (!self->open)
        return error_no_infos_to_return;
    memset(infos, 0, sizeof *infos);
    infos->FileFormat = FILE_FORMAT_WAVE;
    infos->FileType = FILE_TYPE_WAVE;
    infos->Tcin = 0;
    infos->Tcduration = duration_25(self);
    infos->FrameRate = 25;
    infos->VideoSystem = VIDEO_SYSTEM_25;
    infos->NbAudio = 1;
    infos->AudioStreams[0].SampleRate = self->description.rate;
    infos->AudioStreams[0].BitDepth = 16;
    infos->AudioStreams[0].NbChannels = self->description.channels;
    infos->AudioStreams[0].AudioCodec = AUDIO_CODEC_PCM;
    infos->AudioStreams[0].AudioCodecDllPtr = strdup("PCM 16-bit");
    return error_no;
}

EXPORT int32_t GetTCOut(instance *self, uint32_t *tcOut)
{
    if (self == NULL)
        return error_invalid_instance;
    if (!self->open)
        return error_no_infos_to_return;
    *tcOut = duration_25(self); /* Tcin is 0 */
    return error_no;
}

EXPORT void DestroyString(void *str) { free(str); }
EXPORT void DestroyStringW(char16 *str) { free(str); }
EXPORT void DestroyArrayW(char16 **array) { free(array); }

/* Length of a file name without its extension. */
static size_t stem_length(const char *name)
{
    const char *dot = strrchr(name, '.');
    return dot != NULL && dot != name ? (size_t)(dot - name) : strlen(name);
}

/* The file name that ends a path. */
static const char *base_name(const char *path)
{
    const char *slash = strrchr(path, '/');
    return slash != NULL ? slash + 1 : path;
}

/* The clip's files as paths: `path` first, then the other files of its folder that share its
 * name without extension. NULL when path is not a file. */
static char **clip_files(const char *path, size_t *count)
{
    struct stat info;
    if (stat(path, &info) != 0 || !S_ISREG(info.st_mode))
        return NULL;
    const char *name = base_name(path);
    size_t folder_length = name - path, stem = stem_length(name);
    char *folder = strndup(path, folder_length);
    DIR *directory = opendir(folder_length > 0 ? folder : ".");
    char **files = malloc(sizeof(char *));
    files[0] = strdup(path);
    *count = 1;
    for (struct dirent *entry; directory != NULL && (entry = readdir(directory)) != NULL;) {
        if (strcmp(entry->d_name, name) == 0 || stem_length(entry->d_name) != stem || strncmp(entry->d_name, name, stem) != 0)
            continue;
        char *file = malloc(folder_length + strlen(entry->d_name) + 1);
        sprintf(file, "%s%s", folder, entry->d_name);
        if (stat(file, &info) == 0 && S_ISREG(info.st_mode)) {
            files = realloc(files, (*count + 1) * sizeof(char *));
            files[(*count)++] = file;
        } else
            free(file);
    }
    if (directory != NULL)
        closedir(directory);
    free(folder);
    return files;
}

/* Also takes what clip_files gives for a missing path: NULL and 0. */
static void free_files(char **files, size_t count)
{
    for (size_t i = 0; i < count; i++)
        free(files[i]);
    free(files);
}

EXPORT int32_t GetAssociatedMediaFilesW(const char16 *path, char16 ***array, int32_t *count, int32_t flags)
{
    (void)flags;
    *array = NULL;
    *count = 0;
    if (path == NULL)
        return error_invalid_argument;
    char *file = utf16_to_utf8(path);
    size_t found = 0;
    char **files = clip_files(file, &found);
    free(file);
    if (files == NULL)
        return error_failed_to_open_file;
    *array = malloc(found * sizeof(char16 *));
    for (size_t i = 0; i < found; i++)
        (*array)[i] = utf8_to_utf16(files[i]);
    *count = (int32_t)found;
    free_files(files, found);
    return error_no;
}

EXPORT int32_t MoveMediaFilesW(const char16 *path, const char16 *targetPath)
{
    if (path == NULL || targetPath == NULL)
        return error_invalid_argument;
    char *file = utf16_to_utf8(path), *target = utf16_to_utf8(targetPath);
    size_t found = 0;
    char **files = clip_files(file, &found);
    const char *target_name = base_name(target);
    size_t target_stem = (target_name - target) + stem_length(target_name);
    int32_t error = files == NULL ? error_failed_to_move_file : error_no;
    for (size_t i = 0; i < found; i++) {
        const char *name = base_name(files[i]);
        const char *extension = name + stem_length(name);
        char *moved = malloc(target_stem + strlen(extension) + 1);
        sprintf(moved, "%.*s%s", (int)target_stem, target, extension);
        if (rename(files[i], moved) != 0)
            error = error_failed_to_move_file;
        free(moved);
    }
    free_files(files, found);
    free(file);
    free(target);
    return error;
}

EXPORT int32_t DeleteMediaFilesW(const char16 *path)
{
    if (path == NULL)
        return error_invalid_argument;
    char *file = utf16_to_utf8(path);
    size_t found = 0, deleted = 0;
    char **files = clip_files(file, &found);
    for (size_t i = 0; i < found; i++)
        deleted += remove(files[i]) == 0;
    free_files(files, found);
    free(file);
    return deleted > 0 ? error_no : error_failed_to_delete_file;
}
