/*
 * Wraps a native MJPEG video-parameter handle in a read-only managed object. Each getter passes
 * the held pointer to a native entry point, which fills an out value and returns a result record.
 * The record's success flag is checked: on zero its message is read as an ANSI string and thrown,
 * otherwise the record is freed through Wrapper_Helpers. Enum-typed values arrive as ints and are
 * cast. The handle is released once, by Dispose or the finalizer, after which WrappedConstObject
 * returns IntPtr.Zero to any later call.
 */
namespace garbeto
{
	using System;
	using System.Runtime.InteropServices;

	internal class IVideoParameters_MJPEG_Const_Wrapper : IVideoParameters_MJPEG_Const, IVideoParameters_Const, IDisposable
	{
		/// <summary>
		/// Native shared-pointer handle owned by this wrapper; zero means it has already been
		/// released.
		/// </summary>
		private IntPtr _wrappedConstObject;

		/// <summary>
		/// Ownership of the handle passes to this wrapper, which hands it to the native deleter on
		/// disposal.
		/// </summary>
		public IVideoParameters_MJPEG_Const_Wrapper(IntPtr wrappedConstObject)
		{
			_wrappedConstObject = wrappedConstObject;
		}

		public void Dispose()
		{
			Dispose(true);
			// The native handle is already released at this point, so finalization would have
			// nothing left to do.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Frees the handle on both the explicit and finalizer paths without checking disposing,
		/// since only unmanaged state is held. Zeroing the field afterwards makes repeat calls
		/// return early, so the deleter runs at most once.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(_wrappedConstObject == IntPtr.Zero)
				return;

			IVideoParameters_MJPEG_Const_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Const_SharedPtrDeleter(_wrappedConstObject);
			 _wrappedConstObject = IntPtr.Zero;
		}

		~IVideoParameters_MJPEG_Const_Wrapper()
		{
			Dispose(false);
		}

		public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }

		public MJPEGCodecVariant GetMjpegCodec()
		{
			int result;
			var resultValue = IVideoParameters_MJPEG_Const_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Const_GetMjpegCodec(WrappedConstObject, out result);
			// The cast happens before the success check and raises no error for an int outside the
			// enum's named members.
			MJPEGCodecVariant returnValue = (MJPEGCodecVariant) result;
			if (resultValue.success == 0)
			{
				// The native call reported failure, and its message pointer is turned into the
				// exception text.
				string stringResult = Marshal.PtrToStringAnsi(resultValue.msg);
				throw new Exception(stringResult);
			}
			// The result record is freed only on the success path, after the out value has been
			// read.
			Wrapper_Helpers.garbetoResult_Delete(resultValue);
			return returnValue;
		}

		public byte GetDecimationFactor()
		{
			byte result;
			// Byte values need no cast and are returned as the native side wrote them.
			var resultValue = IVideoParameters_MJPEG_Const_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Const_GetDecimationFactor(WrappedConstObject, out result);
			if (resultValue.success == 0)
			{
				string stringResult = Marshal.PtrToStringAnsi(resultValue.msg);
				throw new Exception(stringResult);
			}
			Wrapper_Helpers.garbetoResult_Delete(resultValue);
			return result;
		}

		public FourCC GetSourceFourCC()
		{
			int result;
			var resultValue = IVideoParameters_MJPEG_Const_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Const_GetSourceFourCC(WrappedConstObject, out result);
			FourCC returnValue = (FourCC) result;
			if (resultValue.success == 0)
			{
				string stringResult = Marshal.PtrToStringAnsi(resultValue.msg);
				throw new Exception(stringResult);
			}
			Wrapper_Helpers.garbetoResult_Delete(resultValue);
			return returnValue;
		}

		public VCodecFamily GetVideoCodecFamily()
		{
			int result;
			var resultValue = IVideoParameters_MJPEG_Const_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Const_GetVideoCodecFamily(WrappedConstObject, out result);
			VCodecFamily returnValue = (VCodecFamily) result;
			if (resultValue.success == 0)
			{
				string stringResult = Marshal.PtrToStringAnsi(resultValue.msg);
				throw new Exception(stringResult);
			}
			Wrapper_Helpers.garbetoResult_Delete(resultValue);
			return returnValue;
		}

		public CodecVariant GetCodecVariant()
		{
			int result;
			var resultValue = IVideoParameters_MJPEG_Const_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Const_GetCodecVariant(WrappedConstObject, out result);
			CodecVariant returnValue = (CodecVariant) result;
			if (resultValue.success == 0)
			{
				string stringResult = Marshal.PtrToStringAnsi(resultValue.msg);
				throw new Exception(stringResult);
			}
			Wrapper_Helpers.garbetoResult_Delete(resultValue);
			return returnValue;
		}

		public VideoChroma GetVideoChroma()
		{
			int result;
			var resultValue = IVideoParameters_MJPEG_Const_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Const_GetVideoChroma(WrappedConstObject, out result);
			VideoChroma returnValue = (VideoChroma) result;
			if (resultValue.success == 0)
			{
				string stringResult = Marshal.PtrToStringAnsi(resultValue.msg);
				throw new Exception(stringResult);
			}
			Wrapper_Helpers.garbetoResult_Delete(resultValue);
			return returnValue;
		}

		public UInt32 GetVideoStoredWidth()
		{
			uint result;
			// Stored dimensions come back as uint directly, with no conversion.
			var resultValue = IVideoParameters_MJPEG_Const_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Const_GetVideoStoredWidth(WrappedConstObject, out result);
			if (resultValue.success == 0)
			{
				string stringResult = Marshal.PtrToStringAnsi(resultValue.msg);
				throw new Exception(stringResult);
			}
			Wrapper_Helpers.garbetoResult_Delete(resultValue);
			return result;
		}

		public UInt32 GetVideoStoredHeight()
		{
			uint result;
			var resultValue = IVideoParameters_MJPEG_Const_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Const_GetVideoStoredHeight(WrappedConstObject, out result);
			if (resultValue.success == 0)
			{
				string stringResult = Marshal.PtrToStringAnsi(resultValue.msg);
				throw new Exception(stringResult);
			}
			Wrapper_Helpers.garbetoResult_Delete(resultValue);
			return result;
		}

		public string GetPrettyPrint(UInt32 numberOfSpaces)
		{
			garbetoString baseResultValue;
			baseResultValue = new garbetoString();
			// Asks native code for a text dump indented by numberOfSpaces, written into
			// baseResultValue.
			var resultValue = IVideoParameters_MJPEG_Const_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Const_GetPrettyPrint(WrappedConstObject, out baseResultValue, numberOfSpaces);
			string returnValue = Marshal.PtrToStringAnsi(baseResultValue.buffer);
			// The string buffer is copied into a managed string and freed before the success
			// check, so it is released whether or not the call succeeded.
			Wrapper_Helpers.garbetoString_Delete(baseResultValue);
			if (resultValue.success == 0)
			{
				string stringResult = Marshal.PtrToStringAnsi(resultValue.msg);
				throw new Exception(stringResult);
			}
			Wrapper_Helpers.garbetoResult_Delete(resultValue);
			return returnValue;
		}

		/// <summary>
		/// These properties make a fresh native call on every read; nothing is cached.
		/// </summary>
		public MJPEGCodecVariant MjpegCodec { get { return GetMjpegCodec(); } }
		public byte DecimationFactor { get { return GetDecimationFactor(); } }
		public FourCC SourceFourCC { get { return GetSourceFourCC(); } }
	}
}
