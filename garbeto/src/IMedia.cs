/*
 * Declares the P/Invoke entry points into the native garbetoCore library for audio samples, video
 * samples and media files, each split into a const class and a mutable class. Objects cross the
 * boundary only as opaque IntPtr handles. Getters take the handle as This and put the value in an
 * out parameter. Deleters and conversions return directly. The mutable classes add a conversion
 * that produces a const handle from a mutable one, so code built around const handles can also
 * accept mutable objects.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    // IAudioSample
    internal class IAudioSample_Const_Pinvoke
    {
        /// <summary>
        /// Releases the native shared pointer behind a const audio sample handle; the handle must
        /// not be passed to any function here after this call.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IAudioSample_Const_SharedPtrDeleter(IntPtr wrappedObj);
        /// <summary>
        /// Fills returnValue with a native parameters handle; the returned garbetoResult must be
        /// checked and then released.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioSample_Const_GetParameters(IntPtr This, out IntPtr returnValue);

        /// <summary>
        /// The sample data comes back as another opaque handle, not as managed bytes, so the
        /// returned garbetoResult has to be checked before returnValue is used.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioSample_Const_GetData(IntPtr This, out IntPtr returnValue);
    }

    /// <summary>
    /// Mutable counterparts of the const audio bindings; the getters have the same shape but expect
    /// a mutable handle as This.
    /// </summary>
    internal class IAudioSample_Mutable_Pinvoke
    {
        /// <summary>
        /// Returns a const view of a mutable audio sample as a separate handle rather than through
        /// a garbetoResult.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoCore_garbeto_IAudioSample_ConvertMutableToConst(IntPtr mutableObject);
        /// <summary>
        /// Deleter for mutable handles, separate from the const one, so a handle is released
        /// through the deleter that matches the variant it was obtained as.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IAudioSample_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
        /// <summary>
        /// Same contract as the const getter, reached through a mutable handle.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioSample_Mutable_GetParameters(IntPtr This, out IntPtr returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IAudioSample_Mutable_GetData(IntPtr This, out IntPtr returnValue);
    }
    

    // IVideoSample
    internal class IVideoSample_Const_Pinvoke
    {
        /// <summary>
        /// Releases a const video sample handle; it pairs only with handles of the const variant.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoSample_Const_SharedPtrDeleter(IntPtr wrappedObj);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoSample_Const_GetParameters(IntPtr This, out IntPtr returnValue);

        /// <summary>
        /// Like the audio getter, the frame data is returned as a handle rather than copied into
        /// managed memory.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoSample_Const_GetData(IntPtr This, out IntPtr returnValue);
    }
    
    /// <summary>
    /// Same layout as the audio bindings: a mutable-to-const conversion, a deleter, then getters
    /// reporting through garbetoResult.
    /// </summary>
    internal class IVideoSample_Mutable_Pinvoke
    {
        /// <summary>
        /// Returns the const handle directly instead of through a garbetoResult, so this call has
        /// no status to check.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoCore_garbeto_IVideoSample_ConvertMutableToConst(IntPtr mutableObject);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoSample_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoSample_Mutable_GetParameters(IntPtr This, out IntPtr returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoSample_Mutable_GetData(IntPtr This, out IntPtr returnValue);        
    }

    // IMediaFile
    internal class IMediaFile_Const_Pinvoke
    {
        /// <summary>
        /// Releases a const media file handle.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IMediaFile_Const_SharedPtrDeleter(IntPtr wrappedObj);

        /// <summary>
        /// The path arrives as a garbetoWString whose buffer is native memory owned by the engine.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMediaFile_Const_GetPath(IntPtr This, out garbetoWString returnValue);

        /// <summary>
        /// The wrapper format comes back as a raw Int32, the same encoding CreateMediaFile produces
        /// when it casts a WrapperFormat to Int32.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMediaFile_Const_GetWrapperFormat(IntPtr This, out Int32 returnValue);
    }

    /// <summary>
    /// Mutable media file bindings, mirroring the const getters plus a conversion and a
    /// mutable-specific deleter.
    /// </summary>
    internal class IMediaFile_Mutable_Pinvoke
    {
        /// <summary>
        /// Gives a const handle for a mutable media file, for use where only const handles are
        /// accepted.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoCore_garbeto_IMediaFile_ConvertMutableToConst(IntPtr mutableObject);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IMediaFile_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
        /// <summary>
        /// The path is returned as a garbetoWString holding native memory, the same as the const
        /// version.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMediaFile_Mutable_GetPath(IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMediaFile_Mutable_GetWrapperFormat(IntPtr This, out Int32 returnValue);        
    }
}
