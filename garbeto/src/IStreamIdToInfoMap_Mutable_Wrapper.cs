/*
 * Wraps a native map from stream identifier strings to per-stream info objects, holding a mutable
 * handle and a const view obtained from native code at construction, and releasing both on Dispose
 * or finalization. Each lookup copies the identifier into unmanaged ANSI memory, places that
 * buffer in a garbetoString and calls native code with an out pointer. It then wraps a non-zero
 * result in the matching const info wrapper, frees the buffer, and throws if the native success
 * flag is zero. AddInfo handles the string the same way but passes a metadata info handle in
 * instead of getting one out.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{

	internal class IStreamIdToInfoMap_Mutable_Wrapper : IStreamIdToInfoMap
	{
		private IntPtr _wrappedObject;
		private IntPtr _wrappedConstObject;

		public IStreamIdToInfoMap_Mutable_Wrapper(IntPtr wrappedObject)
		{
			_wrappedObject = wrappedObject;
			_wrappedConstObject = IStreamIdToInfoMap_Mutable_Pinvoke.garbetoCore_garbeto_IStreamIdToInfoMap_ConvertMutableToConst(_wrappedObject);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (_wrappedConstObject == IntPtr.Zero)
			{
				return;
			}
			// The mutable handle is released first, then the const view; zeroing both makes later
			// Dispose calls stop at the check above.
			IStreamIdToInfoMap_Mutable_Pinvoke.garbetoCore_IStreamIdToInfoMap_Mutable_SharedPtrDeleter(_wrappedObject);
			_wrappedObject = IntPtr.Zero;
			IStreamIdToInfoMap_Const_Pinvoke.garbetoCore_IStreamIdToInfoMap_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = IntPtr.Zero;
		}

		~IStreamIdToInfoMap_Mutable_Wrapper()
		{
			this.Dispose(false);
		}

		public IntPtr WrappedObject
		{
			get
			{
				return _wrappedObject;
			}
		}

		public IntPtr WrappedConstObject
		{
			get
			{
				return _wrappedConstObject;
			}
		}

		public IInfo_Const GetInfo(string streamId)
		{
			IntPtr outInfoPtr;
			// The identifier is copied as ANSI bytes into unmanaged heap memory; a null streamId
			// yields a zero pointer, which is passed on unchanged.
			IntPtr streamIdStringBufferPtr = Marshal.StringToHGlobalAnsi(streamId);
			// Only the buffer field is set, so any other garbetoString fields keep their default
			// zero values.
			garbetoString streamIdGarbetoString = new garbetoString();
			streamIdGarbetoString.buffer = streamIdStringBufferPtr;
			garbetoResult results = IStreamIdToInfoMap_Mutable_Pinvoke.garbetoCore_IStreamIdToInfoMap_Mutable_GetInfo(this.WrappedObject, out outInfoPtr, streamIdGarbetoString);

			IInfo_Const outInfo = null;
			if (outInfoPtr != IntPtr.Zero)
			{
				outInfo = new IInfo_Const_Wrapper(outInfoPtr);
			}
			// The buffer is freed after the native call returns and before the success check, so
			// it is released on both success and failure; a pointer kept by native code after the
			// call would no longer be valid.
			Marshal.FreeHGlobal(streamIdStringBufferPtr);

			if (results.success == 0)
			{
				string msg = Marshal.PtrToStringAnsi(results.msg);
				throw new Exception(msg);
			}

			Wrapper_Helpers.garbetoResult_Delete(results);
			return outInfo;
		}

		public IAncillaryInfo_Const GetAncillaryInfo(string streamId)
		{
			IntPtr outInfoPtr;
			IntPtr streamIdStringBufferPtr = Marshal.StringToHGlobalAnsi(streamId);
			garbetoString streamIdGarbetoString = new garbetoString();
			streamIdGarbetoString.buffer = streamIdStringBufferPtr;
			garbetoResult results = IStreamIdToInfoMap_Mutable_Pinvoke.garbetoCore_IStreamIdToInfoMap_Mutable_GetAncillaryInfo(this.WrappedObject, out outInfoPtr, streamIdGarbetoString);

			IAncillaryInfo_Const outInfo = null;
			if (outInfoPtr != IntPtr.Zero)
			{
				// Each typed lookup builds its own const wrapper type from the out pointer, and a
				// zero pointer returns null rather than a wrapper.
				outInfo = new IAncillaryInfo_Const_Wrapper(outInfoPtr);
			}
			Marshal.FreeHGlobal(streamIdStringBufferPtr);

			if (results.success == 0)
			{
				string msg = Marshal.PtrToStringAnsi(results.msg);
				throw new Exception(msg);
			}

			Wrapper_Helpers.garbetoResult_Delete(results);
			return outInfo;
		}

		public IAudioInfo_Const GetAudioInfo(string streamId)
		{
			IntPtr outInfoPtr;
			IntPtr streamIdStringBufferPtr = Marshal.StringToHGlobalAnsi(streamId);
			garbetoString streamIdGarbetoString = new garbetoString();
			streamIdGarbetoString.buffer = streamIdStringBufferPtr;
			garbetoResult results = IStreamIdToInfoMap_Mutable_Pinvoke.garbetoCore_IStreamIdToInfoMap_Mutable_GetAudioInfo(this.WrappedObject, out outInfoPtr, streamIdGarbetoString);

			IAudioInfo_Const outInfo = null;
			if (outInfoPtr != IntPtr.Zero)
			{
				// The audio lookup differs from the others only in the native entry point and the
				// wrapper type built here.
				outInfo = new IAudioInfo_Const_Wrapper(outInfoPtr);
			}
			Marshal.FreeHGlobal(streamIdStringBufferPtr);

			if (results.success == 0)
			{
				string msg = Marshal.PtrToStringAnsi(results.msg);
				throw new Exception(msg);
			}

			Wrapper_Helpers.garbetoResult_Delete(results);
			return outInfo;
		}

		public IVideoInfo_Const GetVideoInfo(string streamId)
		{
			IntPtr outInfoPtr;
			IntPtr streamIdStringBufferPtr = Marshal.StringToHGlobalAnsi(streamId);
			garbetoString streamIdGarbetoString = new garbetoString();
			streamIdGarbetoString.buffer = streamIdStringBufferPtr;
			garbetoResult results = IStreamIdToInfoMap_Mutable_Pinvoke.garbetoCore_IStreamIdToInfoMap_Mutable_GetVideoInfo(this.WrappedObject, out outInfoPtr, streamIdGarbetoString);

			IVideoInfo_Const outInfo = null;
			if (outInfoPtr != IntPtr.Zero)
			{
				outInfo = new IVideoInfo_Const_Wrapper(outInfoPtr);
			}
			Marshal.FreeHGlobal(streamIdStringBufferPtr);

			if (results.success == 0)
			{
				string msg = Marshal.PtrToStringAnsi(results.msg);
				throw new Exception(msg);
			}

			Wrapper_Helpers.garbetoResult_Delete(results);
			return outInfo;
		}

		public IMetadataInfo_Const GetMetadataInfo(string streamId)
		{
			IntPtr outInfoPtr;
			IntPtr streamIdStringBufferPtr = Marshal.StringToHGlobalAnsi(streamId);
			garbetoString streamIdGarbetoString = new garbetoString();
			streamIdGarbetoString.buffer = streamIdStringBufferPtr;
			garbetoResult results = IStreamIdToInfoMap_Mutable_Pinvoke.garbetoCore_IStreamIdToInfoMap_Mutable_GetMetadataInfo(this.WrappedObject, out outInfoPtr, streamIdGarbetoString);

			IMetadataInfo_Const outInfo = null;
			if (outInfoPtr != IntPtr.Zero)
			{
				outInfo = new IMetadataInfo_Const_Wrapper(outInfoPtr);
			}
			Marshal.FreeHGlobal(streamIdStringBufferPtr);

			if (results.success == 0)
			{
				string msg = Marshal.PtrToStringAnsi(results.msg);
				throw new Exception(msg);
			}

			Wrapper_Helpers.garbetoResult_Delete(results);
			return outInfo;
		}

		public void AddInfo(string streamId, IMetadataInfo_Const infoPtr)
		{
			IntPtr streamIdStringBufferPtr = Marshal.StringToHGlobalAnsi(streamId);
			garbetoString streamIdGarbetoString = new garbetoString();
			streamIdGarbetoString.buffer = streamIdStringBufferPtr;
			IntPtr tmpMetadataInfo1 = IntPtr.Zero;
			// A null info is passed as a zero handle; only the const handle of the supplied
			// wrapper is sent, and that wrapper is not disposed here, so the caller still owns it.
			if (infoPtr != null)
			{
				tmpMetadataInfo1 = infoPtr.WrappedConstObject;
			}
			garbetoResult results = IStreamIdToInfoMap_Mutable_Pinvoke.garbetoCore_IStreamIdToInfoMap_Mutable_AddInfo(this.WrappedObject, streamIdGarbetoString, tmpMetadataInfo1);

			// Freed once the native AddInfo returns and before the result check, so the identifier
			// buffer does not outlive the call even when an exception follows.
			Marshal.FreeHGlobal(streamIdStringBufferPtr);

			if (results.success == 0)
			{
				string msg = Marshal.PtrToStringAnsi(results.msg);
				throw new Exception(msg);
			}

			Wrapper_Helpers.garbetoResult_Delete(results);
		}

	}
} // namespace 
