/* Stand-in for garbetoCore.dll, the native media engine's core (see stub.h): reference-counted
 * objects behind the handles of Factories and its wrappers, and the deleters of what it returns. */
#include "stub.h"

#include <stdio.h>
#include <stdlib.h>

static handle *new_handle(object *target)
{
    handle *h = malloc(sizeof *h);
    h->target = target;
    target->references++;
    return h;
}

static handle *new_object(object_kind kind)
{
    object *target = calloc(1, sizeof *target);
    target->kind = kind;
    return new_handle(target);
}

static void release(handle *h)
{
    if (h == NULL)
        return;
    if (--h->target->references == 0) {
        free(h->target->path);
        free(h->target);
    }
    free(h);
}

static int is(handle *h, object_kind kind) { return h != NULL && h->target->kind == kind; }

/* Generic parameters: a collection that the stand-in never fills, so a copy is empty too. */
EXPORT garbetoResult garbetoCore_Factories_Mutable_CreateGenericParameters(handle **returnValue)
{
    *returnValue = new_object(GENERIC_PARAMETERS);
    return result(NULL);
}

EXPORT garbetoResult garbetoCore_Factories_Mutable_CreateGenericParameters_otherParams(handle **returnValue, handle *otherParams)
{
    *returnValue = NULL;
    if (otherParams != NULL && !is(otherParams, GENERIC_PARAMETERS))
        return result("otherParams is not a generic parameters object");
    return garbetoCore_Factories_Mutable_CreateGenericParameters(returnValue);
}

EXPORT handle *garbetoCore_garbeto_IGenericParameters_ConvertMutableToConst(handle *mutableObject)
{
    return new_handle(mutableObject->target);
}

EXPORT void garbetoCore_IGenericParameters_Mutable_SharedPtrDeleter(handle *h) { release(h); }
EXPORT void garbetoCore_IGenericParameters_Const_SharedPtrDeleter(handle *h) { release(h); }

EXPORT garbetoResult garbetoCore_Factories_Mutable_CreatePCM48KSingleChannelInfoContainer(handle **returnValue, handle *selectedContent)
{
    *returnValue = NULL;
    if (selectedContent != NULL && !is(selectedContent, INFO_CONTAINER))
        return result("selectedContent is not an info container");
    *returnValue = new_object(INFO_CONTAINER);
    (*returnValue)->target->audio_streams = selectedContent != NULL ? selectedContent->target->audio_streams : 1;
    return result(NULL);
}

EXPORT garbetoResult garbetoCore_IInfoContainer_Const_GetPrettyPrint(handle *This, garbetoString *returnValue, uint32_t numberOfSpaces)
{
    returnValue->buffer = NULL;
    if (!is(This, INFO_CONTAINER))
        return result("not an info container");
    unsigned streams = This->target->audio_streams;
    size_t size = (numberOfSpaces + 80) * ((size_t)streams + 1) + 1;
    char *text = malloc(size);
    size_t at = snprintf(text, size, "%*sInfoContainer: %u audio stream(s), 0 video stream(s), 0 ancillary stream(s)\n",
                         (int)numberOfSpaces, "", streams);
    for (unsigned i = 0; i < streams; i++)
        at += snprintf(text + at, size - at, "%*s  audio stream %u: PCM, 48000 Hz, 1 channel(s)\n", (int)numberOfSpaces, "", i);
    returnValue->buffer = text;
    return result(NULL);
}

EXPORT void garbetoCore_IInfoContainer_Const_SharedPtrDeleter(handle *h) { release(h); }

EXPORT garbetoResult garbetoCore_Factories_Mutable_CreateMediaFile(handle **returnValue, int32_t wrapperFormat, garbetoWString path)
{
    *returnValue = NULL;
    if (path.buffer == NULL)
        return result("the media file has no path");
    *returnValue = new_object(MEDIA_FILE);
    (*returnValue)->target->format = wrapperFormat;
    (*returnValue)->target->path = utf16_copy(path.buffer);
    return result(NULL);
}

EXPORT garbetoResult garbetoCore_IMediaFile_Const_GetPath(handle *This, garbetoWString *returnValue)
{
    returnValue->buffer = NULL;
    if (!is(This, MEDIA_FILE))
        return result("not a media file");
    returnValue->buffer = utf16_copy(This->target->path);
    return result(NULL);
}

EXPORT garbetoResult garbetoCore_IMediaFile_Const_GetWrapperFormat(handle *This, int32_t *returnValue)
{
    *returnValue = 0;
    if (!is(This, MEDIA_FILE))
        return result("not a media file");
    *returnValue = This->target->format;
    return result(NULL);
}

EXPORT void garbetoCore_IMediaFile_Const_SharedPtrDeleter(handle *h) { release(h); }

/* Failure texts are static, so a result holds nothing to free. */
EXPORT void garbetoResult_Delete(garbetoResult r) { (void)r; }
EXPORT void garbetoString_Delete(garbetoString s) { free(s.buffer); }
EXPORT void garbetoWString_Delete(garbetoWString s) { free(s.buffer); }
