/*
 * Declares the native entry points in garbetoCore.dll through which managed code reads and changes
 * audio, video and video sample settings objects that live on the native side. Each settings type
 * has a const and a mutable binding class, and both work on opaque IntPtr handles. The mutable
 * classes can produce a separate const handle through ConvertMutableToConst. Getters, setters and
 * comparisons report status in a garbetoResult and pass values through out parameters, while
 * deleters and conversions return directly.
 */
namespace garbeto
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Bindings for the read-only audio settings object; every entry takes the native handle as its
    /// first argument and reports status through a garbetoResult, with the value itself returned
    /// through the out parameter.
    /// </summary>
    internal class IAudioParameters_Const_Pinvoke
    {
        /// <summary>
        /// Release entry for a const audio handle; it returns void, so unlike the getters no
        /// garbetoResult tells the caller whether the release worked.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IAudioParameters_Const_SharedPtrDeleter(IntPtr wrappedObj);

        /// <summary>
        /// The codec family arrives as a plain int, so mapping it to any managed enum is left to
        /// the caller.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioParameters_Const_GetAudioCodecFamily(IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioParameters_Const_GetAudioSampleRate(IntPtr This, out uint returnValue);

        /// <summary>
        /// The text comes back in a garbetoString value filled by native code rather than as a
        /// System.String.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioParameters_Const_GetPrettyPrint(IntPtr This, out garbetoString returnValue);
        /// <summary>
        /// Overload of the entry above that takes an indent width; the native export puts the out
        /// value before numberOfSpaces, and the managed parameter order must match it exactly or
        /// the arguments are read in the wrong slots.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioParameters_Const_GetPrettyPrint_numberOfSpaces(IntPtr This, out garbetoString returnValue, uint numberOfSpaces);
    }

    /// <summary>
    /// Bindings for the writable audio settings object, offering the same reads as the const class
    /// plus writes, comparison and copying.
    /// </summary>
    internal class IAudioParameters_Mutable_Pinvoke
    {
        /// <summary>
        /// Returns a new native handle rather than a garbetoResult, so the resulting const handle
        /// needs its own release through the const deleter, separate from the mutable one.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoCore_garbeto_IAudioParameters_ConvertMutableToConst(IntPtr mutableObject);

        /// <summary>
        /// Release entry for mutable audio handles only; a const handle made from one by
        /// ConvertMutableToConst goes to the const deleter instead.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IAudioParameters_Mutable_SharedPtrDeleter(IntPtr wrappedObj);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioParameters_Mutable_SetAudioSampleRate(IntPtr This, uint audioSampleRate);

        /// <summary>
        /// Equality comes back as an Int32 in the out parameter rather than as a bool, and the
        /// garbetoResult covers only the status of the call.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioParameters_Mutable_IsEqual(IntPtr This, out Int32 returnValue, IntPtr other);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioParameters_Mutable_GetAudioCodecFamily(IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioParameters_Mutable_GetAudioSampleRate(IntPtr This, out uint returnValue);

        /// <summary>
        /// Both arguments are native handles: the one passed as frame is the source and This is the
        /// target being overwritten.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioParameters_Mutable_CopyFrom(IntPtr This, IntPtr frame);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioParameters_Mutable_GetPrettyPrint(IntPtr This, out garbetoString returnValue);

        /// <summary>
        /// Same argument order rule as the const overload: out value first, then the indent width.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioParameters_Mutable_GetPrettyPrint_numberOfSpaces(IntPtr This, out garbetoString returnValue, uint numberOfSpaces);
    }

    /// <summary>
    /// Only a release entry is bound for the const video sample object, so no values can be read
    /// through this class.
    /// </summary>
    internal class IVideoSampleParameters_Const_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoSampleParameters_Const_SharedPtrDeleter(IntPtr wrappedObj);
    }

    /// <summary>
    /// Like its const counterpart, this class binds nothing beyond conversion and release.
    /// </summary>
    internal class IVideoSampleParameters_Mutable_Pinvoke
    {
        /// <summary>
        /// Returns a new const handle directly instead of a garbetoResult.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoCore_garbeto_IVideoSampleParameters_ConvertMutableToConst(IntPtr mutableObject);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoSampleParameters_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
    }

    /// <summary>
    /// Bindings for the read-only video settings object, with the same handle-first, status-return
    /// shape as the audio classes.
    /// </summary>
    internal class IVideoParameters_Const_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoParameters_Const_SharedPtrDeleter(IntPtr wrappedObj);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Const_GetVideoCodecFamily(IntPtr This, out int returnValue);

        /// <summary>
        /// The codec variant is declared as Int32, while the codec family and chroma use int; in C#
        /// both are the same 32-bit type.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Const_GetCodecVariant(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Const_GetVideoChroma(IntPtr This, out int returnValue);

        /// <summary>
        /// Stored width and height are separate calls, so reading both takes two native round
        /// trips.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Const_GetVideoStoredWidth(IntPtr This, out uint returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Const_GetVideoStoredHeight(IntPtr This, out uint returnValue);

        /// <summary>
        /// Unlike the audio bindings there is no overload without an indent width here; every call
        /// must pass numberOfSpaces after the out value.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Const_GetPrettyPrint(IntPtr This, out garbetoString returnValue, uint numberOfSpaces);
    }

    /// <summary>
    /// Writable video settings bindings; unlike the audio mutable class there is no setter or
    /// equality entry here.
    /// </summary>
    internal class IVideoParameters_Mutable_Pinvoke
    {
        /// <summary>
        /// Returns a new const handle directly instead of a garbetoResult.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoCore_garbeto_IVideoParameters_ConvertMutableToConst(IntPtr mutableObject);

        /// <summary>
        /// Releases mutable video handles only, not const handles converted from them.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoParameters_Mutable_SharedPtrDeleter(IntPtr wrappedObj);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mutable_GetVideoCodecFamily(IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mutable_GetCodecVariant(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mutable_GetVideoChroma(IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mutable_GetVideoStoredWidth(IntPtr This, out uint returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mutable_GetVideoStoredHeight(IntPtr This, out uint returnValue);

        /// <summary>
        /// Copies from the handle passed as frame into the object behind This.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mutable_CopyFrom(IntPtr This, IntPtr frame);

        /// <summary>
        /// Same signature as the const video pretty print, with numberOfSpaces required and placed
        /// after the out value.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mutable_GetPrettyPrint(IntPtr This, out garbetoString returnValue, uint numberOfSpaces);
    }
}
