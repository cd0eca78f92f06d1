/*
 * Declares the raw P/Invoke entry points into garbetoCore.dll for audio parameter objects of two
 * codec kinds, A_LAW and Dolby_E, each split into Const and Mutable classes. Every native object
 * crosses the boundary as an IntPtr, passed as the This argument of each accessor. Most calls
 * report a garbetoResult status and hand their value back through an out parameter, while the
 * deleter and conversion calls do not. The classes hold no state, so pointer lifetime and checking
 * each garbetoResult rest with the callers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace garbeto
{
	/// <summary>
	/// Besides the getters, the mutable A_LAW binding adds SetAudioSampleRate, IsEqual and
	/// CopyFrom, the calls that change or compare the native object.
	/// </summary>
	internal class IAudioParameters_A_LAW_Mutable_Pinvoke
	{
		/// <summary>
		/// Cdecl has to match how garbetoCore.dll exports these functions, since a mismatch
		/// corrupts the stack on 32-bit x86. This conversion returns the new pointer directly, with
		/// no garbetoResult, so no status comes back from it.
		/// </summary>
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern IntPtr garbetoCore_garbeto_IAudioParameters_A_LAW_ConvertMutableToConst(IntPtr mutableObject);
		/// <summary>
		/// The deleter returns void, so nothing reports to the caller whether releasing the wrapped
		/// object worked.
		/// </summary>
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern void garbetoCore_IAudioParameters_A_LAW_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_A_LAW_Mutable_SetAudioSampleRate(IntPtr This, UInt32 audioSampleRate);
		/// <summary>
		/// The equality answer arrives as an int through returnValue, separate from the
		/// garbetoResult status, and the object to compare against is passed as a second raw
		/// IntPtr.
		/// </summary>
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_A_LAW_Mutable_IsEqual(IntPtr This, out int returnValue, IntPtr other);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_A_LAW_Mutable_GetAudioCodecFamily(IntPtr This, out int returnValue);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_A_LAW_Mutable_GetAudioSampleRate(IntPtr This, out UInt32 returnValue);
		/// <summary>
		/// Both This and frame are raw pointers, so the managed side does no type or null check
		/// before the native copy runs.
		/// </summary>
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_A_LAW_Mutable_CopyFrom(IntPtr This, IntPtr frame);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_A_LAW_Mutable_GetPrettyPrint(IntPtr This, out garbetoString returnValue);
		/// <summary>
		/// Same as GetPrettyPrint but with an extra numberOfSpaces argument; the text comes back as
		/// a garbetoString through the out parameter.
		/// </summary>
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_A_LAW_Mutable_GetPrettyPrint_numberOfSpaces(IntPtr This, out garbetoString returnValue, UInt32 numberOfSpaces);
	}
	/// <summary>
	/// The sample-parameter bindings declare only deleters and, on the mutable side, the conversion
	/// to const; no getters or setters are bound for them.
	/// </summary>
	internal class IAudioSampleParameters_A_LAW_Const_Pinvoke
	{
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern void garbetoCore_IAudioSampleParameters_A_LAW_Const_SharedPtrDeleter(IntPtr wrappedObj);
	}
	internal class IAudioSampleParameters_A_LAW_Mutable_Pinvoke
	{
		/// <summary>
		/// As with the other conversions, the const pointer is the return value itself rather than
		/// an out parameter behind a status code.
		/// </summary>
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern IntPtr garbetoCore_garbeto_IAudioSampleParameters_A_LAW_ConvertMutableToConst(IntPtr mutableObject);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern void garbetoCore_IAudioSampleParameters_A_LAW_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
	}
	/// <summary>
	/// The const Dolby_E binding is read-only: it exposes the codec family, sample rate and
	/// pretty-print calls plus the deleter, with no setter, IsEqual or CopyFrom.
	/// </summary>
	internal class IAudioParameters_Dolby_E_Const_Pinvoke
	{
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern void garbetoCore_IAudioParameters_Dolby_E_Const_SharedPtrDeleter(IntPtr wrappedObj);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Dolby_E_Const_GetAudioCodecFamily(IntPtr This, out int returnValue);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Dolby_E_Const_GetAudioSampleRate(IntPtr This, out UInt32 returnValue);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Dolby_E_Const_GetPrettyPrint(IntPtr This, out garbetoString returnValue);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Dolby_E_Const_GetPrettyPrint_numberOfSpaces(IntPtr This, out garbetoString returnValue, UInt32 numberOfSpaces);
	}
	/// <summary>
	/// Mirrors the mutable A_LAW binding call for call, differing only in the Dolby_E symbol names.
	/// </summary>
	internal class IAudioParameters_Dolby_E_Mutable_Pinvoke
	{
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern IntPtr garbetoCore_garbeto_IAudioParameters_Dolby_E_ConvertMutableToConst(IntPtr mutableObject);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern void garbetoCore_IAudioParameters_Dolby_E_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Dolby_E_Mutable_SetAudioSampleRate(IntPtr This, UInt32 audioSampleRate);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Dolby_E_Mutable_IsEqual(IntPtr This, out int returnValue, IntPtr other);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Dolby_E_Mutable_GetAudioCodecFamily(IntPtr This, out int returnValue);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Dolby_E_Mutable_GetAudioSampleRate(IntPtr This, out UInt32 returnValue);
		/// <summary>
		/// Copies from frame into This, and like every call here it reports success or failure only
		/// through the returned garbetoResult.
		/// </summary>
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Dolby_E_Mutable_CopyFrom(IntPtr This, IntPtr frame);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Dolby_E_Mutable_GetPrettyPrint(IntPtr This, out garbetoString returnValue);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern garbetoResult garbetoCore_IAudioParameters_Dolby_E_Mutable_GetPrettyPrint_numberOfSpaces(IntPtr This, out garbetoString returnValue, UInt32 numberOfSpaces);
	}
	internal class IAudioSampleParameters_Dolby_E_Const_Pinvoke
	{
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern void garbetoCore_IAudioSampleParameters_Dolby_E_Const_SharedPtrDeleter(IntPtr wrappedObj);
	}
	/// <summary>
	/// Holds the same pair of calls as the A_LAW sample-parameter binding, a conversion to const
	/// and a deleter.
	/// </summary>
	internal class IAudioSampleParameters_Dolby_E_Mutable_Pinvoke
	{
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern IntPtr garbetoCore_garbeto_IAudioSampleParameters_Dolby_E_ConvertMutableToConst(IntPtr mutableObject);
		[DllImport ("garbetoCore.dll", CallingConvention = CallingConvention. Cdecl)]
		public static extern void garbetoCore_IAudioSampleParameters_Dolby_E_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
	}
}
