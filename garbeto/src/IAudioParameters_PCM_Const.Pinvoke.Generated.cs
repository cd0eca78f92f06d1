/*
 * Declares read-only bindings for a PCM audio parameter object that lives in native memory and is
 * reached through an IntPtr handle. Each getter takes that handle first and writes its value into
 * an out parameter, while the deleter releases the object and reports nothing back. No setters are
 * bound, so the values can't be changed through this class.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace garbeto
{
	internal class IAudioParameters_PCM_Const_Pinvoke
	{

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern void garbetoCore_IAudioParameters_PCM_Const_SharedPtrDeleter (System.IntPtr wrappedObj);

		/// <summary>
		/// Endianness, muxing and PCM type arrive as plain ints, so any conversion to a managed
		/// enumeration happens in the caller.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_PCM_Const_GetEndianness (System.IntPtr This, out int returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_PCM_Const_GetAudioMuxing (System.IntPtr This, out int returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_PCM_Const_GetPCMType (System.IntPtr This, out int returnValue);

		/// <summary>
		/// Sample size and bit depth are marshalled as unsigned bytes, so each value is limited to
		/// 0 to 255.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_PCM_Const_GetSampleSize (System.IntPtr This, out byte returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_PCM_Const_GetBitsDepth (System.IntPtr This, out byte returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_PCM_Const_GetAudioCodecFamily (System.IntPtr This, out int returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_PCM_Const_GetAudioSampleRate (System.IntPtr This, out uint returnValue);

		/// <summary>
		/// As with the MPEG binding, the caller must release the returned garbetoString.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_PCM_Const_GetPrettyPrint (System.IntPtr This, out garbetoString returnValue);

		/// <summary>
		/// The indentation count follows the out string, matching the native argument order that
		/// Cdecl binds by position.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_PCM_Const_GetPrettyPrint_numberOfSpaces (System.IntPtr This, out garbetoString returnValue, uint numberOfSpaces);

	}
}
