/*
 * Wraps native engine front-end handles for managed use: the const wrapper owns one native
 * shared-pointer handle, and the mutable wrapper owns a mutable handle plus a const view that
 * native code derives from it at construction. Both wrappers release their handles through the
 * matching native deleter, on Dispose or from the finalizer. Run forwards to native code and turns
 * a zero success flag into an exception carrying the native message.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{

	internal class IEngineFrontEnd_Const_Wrapper : IEngineFrontEnd_Const
	{
		private IntPtr _wrappedConstObject;

		public IEngineFrontEnd_Const_Wrapper(IntPtr wrappedConstObject)
		{
			_wrappedConstObject = wrappedConstObject;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Zeroing the handle after release makes later Dispose calls, including the finalizer
			// path, return here instead of calling the deleter twice.
			if (_wrappedConstObject == IntPtr.Zero)
			{
				return;
			}
			IEngineFrontEnd_Const_Pinvoke.garbetoCore_IEngineFrontEnd_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = IntPtr.Zero;
		}

		~IEngineFrontEnd_Const_Wrapper()
		{
			this.Dispose(false);
		}

		public IntPtr WrappedConstObject
		{
			get
			{
				return _wrappedConstObject;
			}
		}

	}

	internal class IEngineFrontEnd_Mutable_Wrapper : IEngineFrontEnd
	{
		private IntPtr _wrappedObject;
		private IntPtr _wrappedConstObject;

		public IEngineFrontEnd_Mutable_Wrapper(IntPtr wrappedObject)
		{
			_wrappedObject = wrappedObject;
			// The const view is a second native handle, so disposal must release both.
			_wrappedConstObject = IEngineFrontEnd_Mutable_Pinvoke.garbetoCore_garbeto_IEngineFrontEnd_ConvertMutableToConst(_wrappedObject);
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
			IEngineFrontEnd_Mutable_Pinvoke.garbetoCore_IEngineFrontEnd_Mutable_SharedPtrDeleter(_wrappedObject);
			_wrappedObject = IntPtr.Zero;
			IEngineFrontEnd_Const_Pinvoke.garbetoCore_IEngineFrontEnd_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = IntPtr.Zero;
		}

		~IEngineFrontEnd_Mutable_Wrapper()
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

		public void Run()
		{
			garbetoResult results = IEngineFrontEnd_Mutable_Pinvoke.garbetoCore_IEngineFrontEnd_Mutable_Run(this.WrappedObject);

			// A zero flag means failure, and the native ANSI message pointer is read into a
			// managed string for the exception text.
			if (results.success == 0)
			{
				string msg = Marshal.PtrToStringAnsi(results.msg);
				throw new Exception(msg);
			}

			Wrapper_Helpers.garbetoResult_Delete(results);
		}

	}
} // namespace 
