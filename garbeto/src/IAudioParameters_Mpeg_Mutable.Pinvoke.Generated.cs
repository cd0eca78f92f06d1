/*
 * Declares the managed-to-native bindings for a changeable MPEG audio parameter object that lives
 * in native memory and is reached through an IntPtr handle. Callers pass that handle as the first
 * argument of each accessor, send values as uint arguments and read results back through out
 * parameters. Conversion to a read-only counterpart and release of the object take the handle
 * alone and return no status code.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace garbeto
{
	/// <summary>
	/// P/Invoke entry points for a mutable MPEG audio parameter object. Every call goes to
	/// garbetoCore.dll with the Cdecl convention, so a changed native signature must be mirrored
	/// here by hand.
	/// </summary>
	internal class IAudioParameters_Mpeg_Mutable_Pinvoke
	{

		/// <summary>
		/// Returns the read-only handle directly instead of a garbetoResult, so unlike the
		/// accessors below there is no status code to check; its only argument is the mutable
		/// handle itself.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr garbetoCore_garbeto_IAudioParameters_Mpeg_ConvertMutableToConst (System.IntPtr mutableObject);

		/// <summary>
		/// Releases the native object behind wrappedObj; it returns void, so any failure during
		/// release is not reported to managed code.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern void garbetoCore_IAudioParameters_Mpeg_Mutable_SharedPtrDeleter (System.IntPtr wrappedObj);


		/// <summary>
		/// Getters report status through garbetoResult and write the value to the out parameter,
		/// which should be read only when the result is success.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_GetNumberOfChannelsPerPacket (System.IntPtr This, out uint returnValue);

		/// <summary>
		/// Setters pass the new value as a 32-bit unsigned integer, so only 0 to 4294967295 can be
		/// sent and negative counts cannot be expressed.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_SetNumberOfChannelsPerPacket (System.IntPtr This, uint value);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_GetNumberOfSamplesPerPacket (System.IntPtr This, out uint returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_SetNumberOfSamplesPerPacket (System.IntPtr This, uint value);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_GetNumberOfBytesPerPacket (System.IntPtr This, out uint returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_SetNumberOfBytesPerPacket (System.IntPtr This, uint value);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_GetBitRate (System.IntPtr This, out uint returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_SetBitRate (System.IntPtr This, uint value);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_GetBitRatePerChannel (System.IntPtr This, out uint returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_SetBitRatePerChannel (System.IntPtr This, uint value);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_SetAudioSampleRate (System.IntPtr This, uint audioSampleRate);

		/// <summary>
		/// The comparison result comes back as an int out parameter rather than a marshalled bool,
		/// and it precedes the other handle because Cdecl binds arguments by position, so
		/// reordering them here would misbind the native call.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_IsEqual (System.IntPtr This, out int returnValue, System.IntPtr other);

		/// <summary>
		/// The codec family is delivered as a raw int, leaving any mapping to a managed enumeration
		/// to the caller.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_GetAudioCodecFamily (System.IntPtr This, out int returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_GetAudioSampleRate (System.IntPtr This, out uint returnValue);

		/// <summary>
		/// Takes a second native handle, named frame, as the source to copy from; both arguments
		/// are plain IntPtr values that the marshaller passes through unchanged.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_CopyFrom (System.IntPtr This, System.IntPtr frame);

		/// <summary>
		/// The returned garbetoString is native-owned text and must be converted and released by the
		/// caller.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_GetPrettyPrint (System.IntPtr This, out garbetoString returnValue);

		/// <summary>
		/// This variant adds an indentation count, and the out string comes before numberOfSpaces
		/// to match the native parameter order.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Mpeg_Mutable_GetPrettyPrint_numberOfSpaces (System.IntPtr This, out garbetoString returnValue, uint numberOfSpaces);

	}
}
