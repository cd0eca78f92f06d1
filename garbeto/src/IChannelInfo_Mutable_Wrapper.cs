/*
 * Wraps a native mutable object as two handles: the one given, and a const handle converted from
 * it at construction. Both are released together on Dispose or finalization. The read methods pass
 * the mutable handle to native calls and copy results into managed form. A zero success field in
 * the returned status becomes an Exception with the native message; otherwise the status is freed.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{

internal class IChannelInfo_Mutable_Wrapper : IChannelInfo, IChannelInfo_Const, IDisposable
{
    private IntPtr _wrappedObject;
    private IntPtr _wrappedConstObject;
    /// <summary>
    /// Takes ownership of wrappedObject; the const handle comes from a native conversion of that
    /// handle, and both are later released by this wrapper.
    /// </summary>
    public IChannelInfo_Mutable_Wrapper(IntPtr wrappedObject)
    {
        _wrappedObject = wrappedObject;
        _wrappedConstObject = IChannelInfo_Mutable_Pinvoke.garbetoCore_garbeto_IChannelInfo_ConvertMutableToConst(_wrappedObject);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposing flag is unused, so explicit disposal and the finalizer release the same two
    /// handles, the mutable one before the const one. The guard tests only the const handle; after
    /// release both are zero, so repeat calls return at once.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (_wrappedConstObject == System.IntPtr.Zero)
           return;

        IChannelInfo_Mutable_Pinvoke.garbetoCore_IChannelInfo_Mutable_SharedPtrDeleter(_wrappedObject);
        _wrappedObject = System.IntPtr.Zero;

        IChannelInfo_Const_Pinvoke.garbetoCore_IChannelInfo_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = System.IntPtr.Zero;

    }
    ~IChannelInfo_Mutable_Wrapper()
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
                /// Reads through the mutable handle rather than the const one, and returns the
                /// count only after a successful status.
                /// </summary>
                public uint GetNumberChannels()
                {
                    uint _numberChannels;

                    garbetoResult result = IChannelInfo_Mutable_Pinvoke.garbetoCore_IChannelInfo_Mutable_GetNumberChannels( WrappedObject, out _numberChannels );

                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    return _numberChannels;
                }
                /// <summary>
                /// The vector is freed even when the status then reports failure, because the copy
                /// and delete come before the status check.
                /// </summary>
                public int[] GetChannels()
                {
                    garbetoInt32Vector _channels = new garbetoInt32Vector();
                    garbetoResult result = IChannelInfo_Mutable_Pinvoke.garbetoCore_IChannelInfo_Mutable_GetChannels( WrappedObject, out _channels );
                    // Copy out before freeing: after garbetoInt32Vector_Delete the native buffer is
                    // gone, so only the managed int[] may be returned. Size 0 gives an empty
                    // array.
                    int[] _buffer_channels = new int[_channels.size];
                    if ( _channels.size > 0 )
                        System.Runtime.InteropServices.Marshal.Copy( _channels.buffer, _buffer_channels, 0, _buffer_channels.Length );
                    Wrapper_Helpers.garbetoInt32Vector_Delete( _channels );

                    
                    if ( result.success == 0 )
                    {
                        string message = Marshal.PtrToStringAnsi( result.msg );
                        throw new Exception( message );
                    }
                    else
                    {
                        Wrapper_Helpers.garbetoResult_Delete( result );
                    }

                    return _buffer_channels;
                }
                /// <summary>
                /// A nonzero handle becomes a const track wrapper owned by the caller, which should
                /// dispose it; a zero handle gives null.
                /// </summary>
                public ITrack_Const GetTrack()
                {
                    System.IntPtr _t = System.IntPtr.Zero;
                    garbetoResult result = IChannelInfo_Mutable_Pinvoke.garbetoCore_IChannelInfo_Mutable_GetTrack( WrappedObject, out _t );
                    ITrack_Const _ret = null;
                    if ( _t != System.IntPtr.Zero )
                    {
                        _ret = new ITrack_Const_Wrapper( _t );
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

                    return _ret;
                }

}
}
