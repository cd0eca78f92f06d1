/*
 * Binds the native garbetoCore functions that read a const raw video parameters handle: codec
 * identifiers, chroma, stored frame size and a formatted text dump.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    /// <summary>
    /// Read-only getters for raw video parameters; each reports status through garbetoResult and the
    /// value through its out parameter.
    /// </summary>
    internal class IVideoParameters_RAW_Const_Pinvoke
    {
        // Destructor
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoParameters_RAW_Const_SharedPtrDeleter(IntPtr wrappedObj);

        /// <summary>
        /// The FourCC is returned packed into an Int32 rather than as a character string.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Const_GetFourCC(IntPtr This, out Int32 returnValue);

        /// <summary>
        /// Codec family and the variant below are raw Int32 values; these bindings apply no managed
        /// enum to them.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Const_GetVideoCodecFamily(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Const_GetCodecVariant(IntPtr This, out Int32 returnValue);

        /// <summary>
        /// Chroma is likewise a plain Int32 code.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Const_GetVideoChroma(IntPtr This, out Int32 returnValue);

        /// <summary>
        /// Width and height are unsigned, so these two getters use UInt32 out parameters where the
        /// others use Int32.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Const_GetVideoStoredWidth(IntPtr This, out UInt32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Const_GetVideoStoredHeight(IntPtr This, out UInt32 returnValue);

        /// <summary>
        /// numberOfSpaces sets the indentation of the text; the returned garbetoString holds native
        /// memory.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Const_GetPrettyPrint(IntPtr This, out garbetoString returnValue, UInt32 numberOfSpaces);
    }
}
