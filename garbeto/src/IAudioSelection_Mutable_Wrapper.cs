/*
 * Wraps a native mutable object behind two handles: the one passed in, and a const handle the
 * constructor gets from it by conversion. Each public method passes the mutable handle and managed
 * arguments, turned into native buffers, to one native call. It copies any returned value back
 * into managed form and frees the native buffers. It then checks the returned status: failure
 * throws an Exception carrying the native message, success frees the status. Both handles are
 * released together in Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{

internal class IAudioSelection_Mutable_Wrapper : IAudioSelection, IAudioSelection_Const, IDisposable
{
    /// <summary>
    /// The handle every method call uses; ownership passes to this wrapper, which releases it in
    /// Dispose.
    /// </summary>
    private IntPtr _wrappedObject;
    /// <summary>
    /// Derived from the mutable handle at construction and released separately from it; exposed for
    /// code that takes the const interface.
    /// </summary>
    private IntPtr _wrappedConstObject;
    public IAudioSelection_Mutable_Wrapper(IntPtr wrappedObject)
    {
        _wrappedObject = wrappedObject;
        _wrappedConstObject = IAudioSelection_Mutable_Pinvoke.garbetoCore_garbeto_IAudioSelection_ConvertMutableToConst(_wrappedObject);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposing flag is ignored, so the finalizer path releases the same native handles as an
    /// explicit Dispose. The mutable handle goes first, then the const one. Zeroing both makes
    /// repeated calls return at the guard, since the guard tests only the const handle.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (_wrappedConstObject == System.IntPtr.Zero)
           return;

        IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_SharedPtrDeleter(_wrappedObject);
        _wrappedObject = System.IntPtr.Zero;

        IAudioSelection_Const_Pinvoke.garbetoCore_IAudioSelection_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = System.IntPtr.Zero;

    }
    ~IAudioSelection_Mutable_Wrapper()
    {
        Dispose(false);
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

                /// <summary>
                /// Sets the pattern every method here follows: a zero success field turns
                /// result.msg, read as an ANSI string, into an Exception. Any other value means the
                /// result is freed and the method returns.
                /// </summary>
                public void Reset()
                {
                    
                    garbetoResult result = IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_Reset( WrappedObject );

                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    }
                /// <summary>
                /// Returns the native flag, where any nonzero value means true. The ANSI buffer for
                /// cfg is freed straight after the call, before the status check, so it is released
                /// on both paths. A null cfg marshals to a zero pointer.
                /// </summary>
                public bool SetFromString( string cfg )
                {
                    bool _success;
                    int _success_;

                    System.IntPtr buffer_cfg = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi( cfg );
                    garbetoString arg_cfg = new garbetoString();
                    arg_cfg.buffer = buffer_cfg;



                    garbetoResult result = IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_SetFromString( WrappedObject, out _success_, arg_cfg );
                    _success = ( _success_ == 0 ? false : true );
                    
                    System.Runtime.InteropServices.Marshal.FreeHGlobal( buffer_cfg );
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    return _success;
                }
                /// <summary>
                /// Returns the count the native call writes; the wrapper itself puts no range on
                /// it.
                /// </summary>
                public ulong GetNbSelectedCh()
                {
                    ulong _c;

                    garbetoResult result = IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_GetNbSelectedCh( WrappedObject, out _c );

                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    return _c;
                }
                public AudioMode GetMode()
                {
                    int _mode;

                    garbetoResult result = IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_GetMode( WrappedObject, out _mode );
                    // The raw int is cast without checking, so a value with no named AudioMode
                    // member still comes back as that number rather than causing an error.
                    var _mode2 = (AudioMode)_mode;

                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    return _mode2;
                }
                /// <summary>
                /// Copies size ints from the native vector into a new array, then frees the vector
                /// before the status check. For example, size 5 gives a five-element array; size 0
                /// skips the copy and returns an empty array.
                /// </summary>
                public int[] GetCanalList()
                {
                    garbetoIntVector _m = new garbetoIntVector();
                    garbetoResult result = IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_GetCanalList( WrappedObject, out _m );
                    int[] _buffer_m = new int[_m.size];
                    if ( _m.size > 0 )
                        System.Runtime.InteropServices.Marshal.Copy( _m.buffer, _buffer_m, 0, _buffer_m.Length );
                    Wrapper_Helpers.garbetoIntVector_Delete( _m );

                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    return _buffer_m;
                }
                /// <summary>
                /// A nonzero handle comes back as a new const wrapper that owns it, so the caller
                /// is responsible for disposing it. A zero handle returns null.
                /// </summary>
                public IAudioSelection_Const GetSortedAndFilteredCanalList()
                {
                    System.IntPtr _m = System.IntPtr.Zero;
                    garbetoResult result = IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_GetSortedAndFilteredCanalList( WrappedObject, out _m );
                    IAudioSelection_Const _mres = null;
                    if ( _m != System.IntPtr.Zero )
                    {
                        _mres = new IAudioSelection_Const_Wrapper( _m );
                    }

                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    return _mres;
                }
                /// <summary>
                /// A null From is sent as a zero pointer; nbCh goes through unchanged. The matrix
                /// is returned as a flat int array copied from the native vector, whose length is
                /// whatever size the native side reports.
                /// </summary>
                public int[] GetAudioMatrix( IAudioSelection From, int nbCh )
                {
                    garbetoIntVector _buffer_m = new garbetoIntVector();



                    System.IntPtr _m___From = System.IntPtr.Zero;
                    if ( From != null )
                    {
                        _m___From = From.WrappedObject;
                    }
                    garbetoResult result = IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_GetAudioMatrix( WrappedObject, out _buffer_m, _m___From, nbCh );
                    int[] _m = new int[_buffer_m.size];
                    if ( _buffer_m.size > 0 )
                        System.Runtime.InteropServices.Marshal.Copy( _buffer_m.buffer, _m, 0, _m.Length );
                    Wrapper_Helpers.garbetoIntVector_Delete( _buffer_m );

                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    return _m;
                }
                /// <summary>
                /// The native string is copied to a managed string and then freed. A zero buffer
                /// gives null, because PtrToStringAnsi returns null for a zero pointer.
                /// </summary>
                public string GetString()
                {
                    garbetoString _buffer_m = new garbetoString();


                    garbetoResult result = IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_GetString( WrappedObject, out _buffer_m );
                    string _m = Marshal.PtrToStringAnsi( _buffer_m.buffer );
                    Wrapper_Helpers.garbetoString_Delete( _buffer_m );

                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    return _m;
                }
                /// <summary>
                /// Converts the native int flag to bool, with zero as false and anything else as
                /// true.
                /// </summary>
                public bool IsUsed()
                {
                    bool _b;
                    int _b_;

                    garbetoResult result = IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_IsUsed( WrappedObject, out _b_ );
                    _b = ( _b_ == 0 ? false : true );
                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    return _b;
                }
                /// <summary>
                /// Compares by passing both mutable handles to native code; a null CAS2 is sent as
                /// a zero pointer rather than rejected here.
                /// </summary>
                public bool IsEqual(IAudioSelection CAS2)
                {
                    bool _is_equal;
                    int _is_equal_;


                    System.IntPtr __CAS2 = System.IntPtr.Zero;
                    if ( CAS2 != null )
                    {
                        __CAS2 = CAS2.WrappedObject;
                    }
                    garbetoResult result = IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_IsEqual( WrappedObject, out _is_equal_, __CAS2 );
                    _is_equal = ( _is_equal_ == 0 ? false : true );
                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    return _is_equal;
                }
                /// <summary>
                /// Same handle passing as IsEqual, but the result comes from its own native call
                /// rather than from negating IsEqual.
                /// </summary>
                public bool IsNotEqual(IAudioSelection CAS2)
                {
                    bool _is_not_equal;
                    int _is_not_equal_;


                    System.IntPtr __CAS2 = System.IntPtr.Zero;
                    if ( CAS2 != null )
                    {
                        __CAS2 = CAS2.WrappedObject;
                    }
                    garbetoResult result = IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_IsNotEqual( WrappedObject, out _is_not_equal_, __CAS2 );
                    _is_not_equal = ( _is_not_equal_ == 0 ? false : true );
                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    return _is_not_equal;
                }
                /// <summary>
                /// Copies the array into unmanaged memory of sizeof(int) times its length; for
                /// example, 4 entries take 16 bytes. That buffer and the count go to native code,
                /// and the buffer is freed after the call whether it succeeded or not. A null array
                /// throws at canalList.Length, before anything is allocated.
                /// </summary>
                public void SetCanalList( int[] canalList )
                {
                    garbetoIntVector _canalList = new garbetoIntVector();
                    int sizeTC1 = sizeof(int);
                    int sizeAC1 = sizeTC1 * canalList.Length;
                    System.IntPtr pointer1 = Marshal.AllocHGlobal( sizeAC1 );
                    System.Runtime.InteropServices.Marshal.Copy( canalList, 0, pointer1, canalList.Length );
                    _canalList.buffer = pointer1;
                    _canalList.size = canalList.Length;


                    garbetoResult result = IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_SetCanalList( WrappedObject, _canalList );

                    Marshal.FreeHGlobal( pointer1 );
                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    }
                /// <summary>
                /// The enum is passed as its underlying int value, so any integer cast to AudioMode
                /// reaches native code without being checked.
                /// </summary>
                public void SetMode( AudioMode mode )
                {
                    
                    garbetoResult result = IAudioSelection_Mutable_Pinvoke.garbetoCore_IAudioSelection_Mutable_SetMode( WrappedObject, (int)mode );

                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    }}
}
