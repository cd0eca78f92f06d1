/*
 * Wraps a mutable native VC3 video-parameter handle together with a const view of it created at
 * construction. Getters, the DNxQuality setter and CopyFrom all pass the mutable pointer, while
 * WrappedConstObject exposes the const one so code such as CopyFrom can read from a wrapper
 * through the const interface. Every native call returns a result record that is checked for
 * success, thrown as an Exception with its ANSI message on failure, and freed otherwise. Disposal
 * releases both handles through their own deleters, at most once.
 */
namespace garbeto
{
	using System;
	using System.Runtime.InteropServices;

	internal class IVideoParameters_VC3_Mutable_Wrapper : IVideoParameters_VC3, IVideoParameters_VC3_Const, IVideoParameters, IVideoParameters_Const, IDisposable
	{
		/// <summary>
		/// Handle used for every read and write this class makes.
		/// </summary>
		private IntPtr _wrappedObject;
		/// <summary>
		/// Const view derived from _wrappedObject; it also serves as the marker for whether
		/// disposal has happened.
		/// </summary>
		private IntPtr _wrappedConstObject;

		public IVideoParameters_VC3_Mutable_Wrapper(IntPtr wrappedObject)
		{
			_wrappedObject = wrappedObject;
			// The const handle is obtained immediately from the mutable one, so both pointers are
			// set once the constructor returns.
			_wrappedConstObject = IVideoParameters_VC3_Mutable_Pinvoke.garbetoCore_garbeto_IVideoParameters_VC3_ConvertMutableToConst(_wrappedObject);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only the const pointer is tested; both are zeroed together, so a zero here means
			// both handles are already released.
			if(_wrappedConstObject == IntPtr.Zero)
				return;

			// The mutable handle is deleted first, then the const one, each pointer being zeroed
			// right after its deleter.
			IVideoParameters_VC3_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC3_Mutable_SharedPtrDeleter(_wrappedObject);
			_wrappedObject = IntPtr.Zero;
			IVideoParameters_VC3_Const_Pinvoke.garbetoCore_IVideoParameters_VC3_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = IntPtr.Zero;
		}

		~IVideoParameters_VC3_Mutable_Wrapper()
		{
			Dispose(false);
		}

		public IntPtr WrappedObject { get { return _wrappedObject; } }
		public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }

		public DNxQuality GetDNxQuality()
		{
			int result;
			var resultValue = IVideoParameters_VC3_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC3_Mutable_GetDNxQuality(WrappedObject, out result);
			DNxQuality returnValue = (DNxQuality) result;
			if (resultValue.success == 0)
			{
				string stringResult = Marshal.PtrToStringAnsi(resultValue.msg);
				throw new Exception(stringResult);
			}
			Wrapper_Helpers.garbetoResult_Delete(resultValue);
			return returnValue;
		}

		public void SetDNxQuality(DNxQuality value)
		{
			// The enum goes to native code as its int value; the result record is freed only when
			// the call succeeds.
			var resultValue = IVideoParameters_VC3_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC3_Mutable_SetDNxQuality(WrappedObject, (int)value);
			if (resultValue.success == 0)
			{
				string stringResult = Marshal.PtrToStringAnsi(resultValue.msg);
				throw new Exception(stringResult);
			}
			Wrapper_Helpers.garbetoResult_Delete(resultValue);
		}

		public VCodecFamily GetVideoCodecFamily()
		{
			int result;
			// Shared video-parameter queries here go through the mutable handle, not the const
			// view.
			var resultValue = IVideoParameters_VC3_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC3_Mutable_GetVideoCodecFamily(WrappedObject, out result);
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
			var resultValue = IVideoParameters_VC3_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC3_Mutable_GetCodecVariant(WrappedObject, out result);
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
			var resultValue = IVideoParameters_VC3_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC3_Mutable_GetVideoChroma(WrappedObject, out result);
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
			var resultValue = IVideoParameters_VC3_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC3_Mutable_GetVideoStoredWidth(WrappedObject, out result);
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
			var resultValue = IVideoParameters_VC3_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC3_Mutable_GetVideoStoredHeight(WrappedObject, out result);
			if (resultValue.success == 0)
			{
				string stringResult = Marshal.PtrToStringAnsi(resultValue.msg);
				throw new Exception(stringResult);
			}
			Wrapper_Helpers.garbetoResult_Delete(resultValue);
			return result;
		}

		public void CopyFrom(IVideoParameters_Const frame)
		{
			// A null frame reaches native code as IntPtr.Zero instead of being rejected here. The
			// source is read through its const handle, so any IVideoParameters_Const wrapper,
			// const or mutable, can be copied from.
			IntPtr framePtr = IntPtr.Zero;
			if (frame != null)
			{
				framePtr = frame.WrappedConstObject;
			}

			var resultValue = IVideoParameters_VC3_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC3_Mutable_CopyFrom(WrappedObject, framePtr);
			if (resultValue.success == 0)
			{
				string stringResult = Marshal.PtrToStringAnsi(resultValue.msg);
				throw new Exception(stringResult);
			}
			Wrapper_Helpers.garbetoResult_Delete(resultValue);
		}

		public string GetPrettyPrint(UInt32 numberOfSpaces)
		{
			garbetoString baseResultValue;
			baseResultValue = new garbetoString();
			var resultValue = IVideoParameters_VC3_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC3_Mutable_GetPrettyPrint(WrappedObject, out baseResultValue, numberOfSpaces);
			// The dump text is copied and its native buffer freed before the success check, so the
			// buffer is released even when an exception follows.
			string returnValue = Marshal.PtrToStringAnsi(baseResultValue.buffer);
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
		/// Both the getter and the setter make a native call each time they are used.
		/// </summary>
		public DNxQuality DNxQuality { get { return GetDNxQuality(); } set { SetDNxQuality(value); } }
	}
}
