/*
 * Wraps a native audio source behind two managed classes that each hold native handles and forward
 * every call through P/Invoke entry points. The read-only wrapper holds one const handle, while
 * the mutable wrapper holds a mutable handle plus a const handle derived from it in the
 * constructor. Every method follows one pattern: marshal the arguments, call the native function,
 * convert its outputs, and throw an Exception carrying the native message when the result's
 * success field is 0. After a successful call the result struct is released with
 * Wrapper_Helpers.garbetoResult_Delete. Dispose or the finalizer releases the handles through the
 * native shared-pointer deleters.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto {
internal class IAudioSourceLegacyWrapper_Const_Wrapper : IAudioSourceLegacyWrapper_Const, IDisposable
{
    /// <summary>
    /// Native handle released in Dispose; it is IntPtr.Zero after release, which marks the object
    /// as disposed.
    /// </summary>
    private IntPtr _wrappedConstObject;

    #region Construction/Destruction

    /// <summary>
    /// Takes the given handle as is, without checking it, and releases it later in Dispose, so the
    /// caller should not release it separately.
    /// </summary>
    public IAudioSourceLegacyWrapper_Const_Wrapper(IntPtr wrappedConstObject)
    {
      _wrappedConstObject = wrappedConstObject;
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// The disposing flag is not consulted, so an explicit Dispose and the finalizer release the
    /// handle in the same way. Zeroing the field after the deleter call turns a second Dispose into
    /// a no-op instead of a second release.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (_wrappedConstObject == IntPtr.Zero)
      {
        return;
      }

      IAudioSourceLegacyWrapper_Const_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Const_SharedPtrDeleter(_wrappedConstObject);
      _wrappedConstObject = IntPtr.Zero;
    }

    ~IAudioSourceLegacyWrapper_Const_Wrapper()
    {
      Dispose(false);
    }

    public IntPtr WrappedConstObject
    {
      get { return _wrappedConstObject; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Reads the rate into an out parameter through the const handle. If success is 0, the native
    /// message is read as an ANSI string and thrown, and the value is discarded.
    /// </summary>
    public uint GetSampleRate()
    {
      uint _outputUInt;

      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Const_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Const_GetSampleRate(WrappedConstObject, out _outputUInt);
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
      return _outputUInt;
    }
    #endregion

}
internal class IAudioSourceLegacyWrapper_Mutable_Wrapper : IAudioSourceLegacyWrapper, IAudioSourceLegacyWrapper_Const, IDisposable
{
    /// <summary>
    /// Mutable native handle used by every method of this class, including GetSampleRate.
    /// </summary>
    private IntPtr _wrappedObject;
    /// <summary>
    /// Const handle obtained from the mutable one in the constructor; it also serves as the
    /// disposed marker checked in Dispose.
    /// </summary>
    private IntPtr _wrappedConstObject;

    #region Construction/Destruction

    /// <summary>
    /// Derives the const view immediately, so both handles exist for the object's whole lifetime
    /// and both must be released.
    /// </summary>
    public IAudioSourceLegacyWrapper_Mutable_Wrapper(IntPtr wrappedObject)
    {
      _wrappedObject = wrappedObject;
      _wrappedConstObject = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_garbeto_IAudioSourceLegacyWrapper_ConvertMutableToConst(_wrappedObject);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Only the const handle is tested, so a zero const handle skips releasing the mutable handle
    /// too. The mutable handle is deleted first, then the const one, and each field is zeroed so
    /// repeated calls do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (_wrappedConstObject == IntPtr.Zero)
      {
        return;
      }

      IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_SharedPtrDeleter(_wrappedObject);
      _wrappedObject = IntPtr.Zero;

      IAudioSourceLegacyWrapper_Const_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Const_SharedPtrDeleter(_wrappedConstObject);
      _wrappedConstObject = IntPtr.Zero;
    }

    ~IAudioSourceLegacyWrapper_Mutable_Wrapper()
    {
      Dispose(false);
    }

    public IntPtr WrappedObject
    {
      get { return _wrappedObject; }
    }
    
    public IntPtr WrappedConstObject
    {
      get { return _wrappedConstObject; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// The file name is copied to unmanaged memory as UTF-16 and the extra argument as ANSI. Each
    /// buffer is placed in its own wrapper struct before the native call.
    /// </summary>
    public void Open(string fileName,string arg)
    {
      IntPtr __fileName0 = Marshal.StringToHGlobalUni(fileName);
      garbetoWString _fileName = default(garbetoWString);
      _fileName.buffer = __fileName0;
      IntPtr __arg1 = Marshal.StringToHGlobalAnsi(arg);
      garbetoString _arg = default(garbetoString);
      _arg.buffer = __arg1;

      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_Open(WrappedObject, _fileName , _arg );
      // Both buffers are freed right after the native call returns and before the success check,
      // so a failed result does not leave them allocated.
      Marshal.FreeHGlobal(__fileName0);
      Marshal.FreeHGlobal(__arg1);
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
    }

    public void Close()
    {
      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_Close(WrappedObject);
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
    }

    /// <summary>
    /// The native side reports the flag as an int.
    /// </summary>
    public bool IsOpen()
    {
      bool _outputBool;
      int _outputBool_Wrapper;

      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_IsOpen(WrappedObject, out _outputBool_Wrapper);
      // Any nonzero value maps to true, so 1 and 2 both give true and only 0 gives false. The
      // conversion happens before the success check, but its value is discarded if the call
      // failed.
      _outputBool = (_outputBool_Wrapper == 0) ? false : true;
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
      return _outputBool;
    }

    public uint GetSampleRate()
    {
      uint _outputUInt;

      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_GetSampleRate(WrappedObject, out _outputUInt);
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
      return _outputUInt;
    }

    /// <summary>
    /// The native time struct is copied into a new MediaTime through SetMemento before the success
    /// check. A failure throws and the built object is never returned.
    /// </summary>
    public MediaTime GotoStart()
    {
      CapiMediaTime _outputStruct;

      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_GotoStart(WrappedObject, out _outputStruct);
      MediaTime _outputStructMemento = new MediaTime();
      _outputStructMemento.SetMemento(_outputStruct);
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
      return _outputStructMemento;
    }

    public MediaTime GotoEnd()
    {
      CapiMediaTime _outputStruct;

      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_GotoEnd(WrappedObject, out _outputStruct);
      MediaTime _outputStructMemento = new MediaTime();
      _outputStructMemento.SetMemento(_outputStruct);
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
      return _outputStructMemento;
    }

    /// <summary>
    /// The requested time travels as a CapiMediaTime memento taken from ts, and the position the
    /// native side actually reached comes back as a fresh MediaTime.
    /// </summary>
    public MediaTime GotoTS(MediaTime ts)
    {
      CapiMediaTime _outputStruct;
      CapiMediaTime ts_MementoOfObject = ts.GetMemento();

      garbetoResult garbetoResult = 
     IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_GotoTS(WrappedObject, out _outputStruct, ts_MementoOfObject );
      MediaTime _outputStructMemento = new MediaTime();
      _outputStructMemento.SetMemento(_outputStruct
     );
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
      return _outputStructMemento;
    }

    /// <summary>
    /// The enum is passed as its underlying int value.
    /// </summary>
    public void SetDirection(MediaSourceDirection direction)
    {
      int direction__INT = (int) direction;
      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_SetDirection(WrappedObject, direction__INT );
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
    }

    public MediaSourceDirection GetDirection()
    {
      int _outputInt;

      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_GetDirection(WrappedObject, out _outputInt);
      // The cast does no range check, so an int that matches no MediaSourceDirection member still
      // becomes an enum value with that number.
      MediaSourceDirection _outputEnum = (MediaSourceDirection) _outputInt;
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
      return _outputEnum;
    }

    /// <summary>
    /// The time is passed by value as a memento, and the native int flag is turned into a bool,
    /// where any nonzero value means true.
    /// </summary>
    public bool IsEof(MediaTime ts)
    {
      bool _outputBool;
      int _outputBool_Wrapper;
      CapiMediaTime ts_MementoOfObject = ts.GetMemento();

      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_IsEof(WrappedObject, out _outputBool_Wrapper
     , ts_MementoOfObject );
      _outputBool = (_outputBool_Wrapper == 0) ? false : true;
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
      return _outputBool;
    }

    public bool IsBof(MediaTime ts)
    {
      bool _outputBool;
      int _outputBool_Wrapper;
      CapiMediaTime ts_MementoOfObject = ts.GetMemento();

      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_IsBof(WrappedObject, out _outputBool_Wrapper
     , ts_MementoOfObject );
      _outputBool = (_outputBool_Wrapper == 0) ? false : true;
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
      return _outputBool;
    }

    /// <summary>
    /// The bool travels as 1 or 0, and the config string as an ANSI copy that is freed as soon as
    /// the native call returns.
    /// </summary>
    public void Config(bool playoutOnly,string configString)
    {
      int playoutOnly__BOOL = playoutOnly ? 1 : 0;
      IntPtr _configString0 = Marshal.StringToHGlobalAnsi(configString);
      garbetoString _configString = default(garbetoString);
      _configString.buffer = _configString0;

      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_Config(WrappedObject, playoutOnly__BOOL , _configString );
      Marshal.FreeHGlobal(_configString0);
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
    }

    /// <summary>
    /// The priority int is forwarded unchanged, with no range check on the managed side.
    /// </summary>
    public void SetPriority(int threadPriority)
    {
      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_SetPriority(WrappedObject, threadPriority);
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
    }

    /// <summary>
    /// Calls a different native entry point from the single-argument overload. The direction is
    /// sent as its int value.
    /// </summary>
    public void Preload(MediaTime preloadDuration,MediaSourceDirection direction)
    {
      CapiMediaTime preloadDuration_MementoOfObject = preloadDuration.GetMemento();
      int direction__INT = (int) direction;

      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_Preload_preloadDuration_direction(WrappedObject, preloadDuration_MementoOfObject
     , direction__INT );
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
    }

    /// <summary>
    /// Sends only the duration; any direction used by the native side is chosen there.
    /// </summary>
    public void Preload(MediaTime preloadDuration)
    {
      CapiMediaTime preloadDuration_MementoOfObject = preloadDuration.GetMemento();

      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_Preload_preloadDuration(WrappedObject, preloadDuration_MementoOfObject
     );
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
    }

    public void LockAudio()
    {
      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_LockAudio(WrappedObject);
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
    }

    /// <summary>
    /// Returns one IAudioSample_Const per entry of the native pointer vector, with null where the
    /// native pointer is zero. For example, a vector of size 3 holding a pointer, zero, and a
    /// pointer yields a wrapper, null, and a wrapper. The vector starts zeroed so it has defined
    /// contents before the out call fills it.
    /// </summary>
    public IAudioSample_Const[] LockAudio(MediaTime timeIn,uint sampleCountInEachChannel,bool usePreviousRef,uint timeoutInMs)
    {
      garbetoVoidPtrVector _outputVector;
      _outputVector.size = 0;
      _outputVector.buffer = IntPtr.Zero;
      CapiMediaTime timeIn_MementoOfObject = timeIn.GetMemento();
      // The bool is passed to native code as 1 or 0.
      int usePreviousRef__BOOL = usePreviousRef ? 1 : 0;

      garbetoResult garbetoResult = 
     IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_LockAudio_timeIn_sampleCountInEachChannel_usePreviousRef_timeoutInMs(WrappedObject, out _outputVector
     , timeIn_MementoOfObject, sampleCountInEachChannel, usePreviousRef__BOOL , timeoutInMs );
      // The pointers are copied into managed memory before the native vector is deleted below.
      // The result array always has the vector's length, with one element per entry.
      IntPtr[] _outputVector_Tmp = new IntPtr[_outputVector.size];
      // With size 0 the copy is skipped, because the buffer may be IntPtr.Zero, and the method
      // returns an empty array.
      if (_outputVector.size > 0)
      {
        Marshal.Copy(_outputVector.buffer,_outputVector_Tmp,0,_outputVector.size);
      }
      IAudioSample_Const[] _outputVector2 = new IAudioSample_Const[_outputVector.size];
      // The loop uses != against Length, which equals the vector size, so every copied pointer is
      // visited exactly once.
      for (int i = 0 ; i != _outputVector2.Length ; ++i)
      {
        if (_outputVector_Tmp[i] == IntPtr.Zero)
        {
          _outputVector2[i] = null;
        }
        else
        {
          // Each nonzero pointer gets its own new wrapper object.
          _outputVector2[i] = new IAudioSample_Const_Wrapper(_outputVector_Tmp[i]);
        }
      }
      // The native vector is deleted before the success check, after its pointers have been read.
      // The elements stay referenced by the wrappers built above.
      Wrapper_Helpers.garbetoVoidPtrVector_Delete(_outputVector);
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
      return _outputVector2;
    }

    /// <summary>
    /// This overload takes no time argument and calls its own native entry point, separate from the
    /// timed overload below.
    /// </summary>
    public void UnlockAudio()
    {
      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_UnlockAudio(WrappedObject);
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
    }

    /// <summary>
    /// The timed overload passes ts as a CapiMediaTime memento to a separate native entry point.
    /// </summary>
    public void UnlockAudio(MediaTime ts)
    {
      CapiMediaTime ts_MementoOfObject = ts.GetMemento();

      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_UnlockAudio_ts(WrappedObject, ts_MementoOfObject );
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
    }

    /// <summary>
    /// Uses its own native entry point, separate from both UnlockAudio overloads, with the same
    /// error handling.
    /// </summary>
    public void UnlockAudioBufferingOnly()
    {
      garbetoResult garbetoResult = IAudioSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IAudioSourceLegacyWrapper_Mutable_UnlockAudioBufferingOnly(WrappedObject);
      if (garbetoResult.success == 0)
      {
        string _message = Marshal.PtrToStringAnsi(garbetoResult.msg);
        throw(new Exception(_message ));
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoResult);
    }
    #endregion
}
}
