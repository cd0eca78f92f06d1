/*
 * Binds the garbetoWorkflow.dll functions that act on a mutable IAudioSourceLegacyWrapper object,
 * passed as the IntPtr This to every instance-style call. A handle can be turned into a const view
 * or released through the shared-pointer deleter. Between those two, the status-returning calls
 * open and close a file, query state and sample rate, seek, set direction, priority and preload,
 * and bracket sample access with the lock and unlock calls. Results come back through out
 * parameters, times travel as CapiMediaTime values, and flags such as playoutOnly and
 * usePreviousRef cross as int rather than bool.
 */
namespace garbeto
{
    using System;
    using System.Runtime.InteropServices;


    // This class contains all PINvoke declarations.
    // No natural language methods or instance methods are in this class.
    internal class IAudioSourceLegacyWrapper_Mutable_Pinvoke
    {
        /// <summary>
        /// Unlike the other calls, this one returns a raw IntPtr instead of a garbetoResult, so
        /// there is no status to check before using the result.
        /// </summary>
        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoWorkflow_garbeto_IAudioSourceLegacyWrapper_ConvertMutableToConst(
            IntPtr mutableObject);

        /// <summary>
        /// Returns void and takes only the handle. Nothing on the managed side records that the
        /// handle was released, so it must not be passed to any other method here afterwards.
        /// </summary>
        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_SharedPtrDeleter(IntPtr wrappedObj);

        /// <summary>
        /// Every call returns a garbetoResult status, so out values are meaningful only when that
        /// status reports success.
        /// </summary>
        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_Open(
            IntPtr This,
            garbetoWString fileName,
            garbetoString arg);

        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_Close(
            IntPtr This);

        /// <summary>
        /// The out int is a C-style flag marshaled as 32 bits, so callers should test for nonzero
        /// rather than for exactly one.
        /// </summary>
        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_IsOpen(
            IntPtr This,
            out int returnValue);

        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_GetSampleRate(
            IntPtr This,
            out uint returnValue);

        /// <summary>
        /// CapiMediaTime is copied back by value through out, so its managed layout must match the
        /// native struct field for field.
        /// </summary>
        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_GotoStart(
            IntPtr This,
            out CapiMediaTime returnValue);

        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_GotoEnd(
            IntPtr This,
            out CapiMediaTime returnValue);

        /// <summary>
        /// The out result comes before the input ts, matching the native parameter order. Swapping
        /// them in this declaration would still compile but would pass the arguments to the wrong
        /// slots.
        /// </summary>
        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_GotoTS(
            IntPtr This,
            out CapiMediaTime returnValue,
            CapiMediaTime ts);

        /// <summary>
        /// direction is an untyped int here, in GetDirection and in the direction-taking Preload,
        /// so all three must share one encoding.
        /// </summary>
        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_SetDirection(
            IntPtr This,
            int direction);

        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_GetDirection(
            IntPtr This,
            out int returnValue);

        /// <summary>
        /// IsEof and IsBof test the timestamp they are given rather than a stored position, and
        /// report the answer through a nonzero int flag.
        /// </summary>
        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_IsEof(
            IntPtr This,
            out int returnValue,
            CapiMediaTime ts);

        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_IsBof(
            IntPtr This,
            out int returnValue,
            CapiMediaTime ts);

        /// <summary>
        /// playoutOnly is an int used as a flag, and configString is marshaled through the
        /// garbetoString type rather than a .NET string.
        /// </summary>
        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_Config(
            IntPtr This,
            int playoutOnly,
            garbetoString configString);

        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_SetPriority(
            IntPtr This,
            int threadPriority);

        /// <summary>
        /// There are two exports for one logical Preload because each DllImport binds by exact
        /// entry-point name. For that reason, the parameter list is encoded in the method name
        /// instead of relying on C# overloading.
        /// </summary>
        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_Preload_preloadDuration_direction(
            IntPtr This,
            CapiMediaTime preloadDuration,
            int direction);

        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_Preload_preloadDuration(
            IntPtr This,
            CapiMediaTime preloadDuration);

        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_LockAudio(
            IntPtr This);

        /// <summary>
        /// sampleCountInEachChannel is a per-channel count, so a stereo request for 1024 frames
        /// passes 1024, not 2048. The returned garbetoVoidPtrVector holds native pointers, and
        /// timeoutInMs is unsigned, so no negative value can be sent.
        /// </summary>
        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_LockAudio_timeIn_sampleCountInEachChannel_usePreviousRef_timeoutInMs(
            IntPtr This,
            out garbetoVoidPtrVector returnValue,
            CapiMediaTime timeIn,
            uint sampleCountInEachChannel,
            int usePreviousRef,
            uint timeoutInMs);

        /// <summary>
        /// The two unlock exports mirror the two lock variants: this plain one and the timestamped
        /// one that follows.
        /// </summary>
        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_UnlockAudio(
            IntPtr This);

        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_UnlockAudio_ts(
            IntPtr This,
            CapiMediaTime ts);

        /// <summary>
        /// Like the plain unlock, this one takes only the handle and has no timestamp parameter.
        /// </summary>
        [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_UnlockAudioBufferingOnly(
            IntPtr This);
    }  // IAudioSourceLegacyWrapper_Mutable_Pinvoke
}  // namespace garbeto
