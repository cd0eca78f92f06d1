/*
 * Wraps one native const handle and gives read-only access to it through native calls, releasing
 * the handle on Dispose or finalization. Each method calls native code with the const handle and
 * copies the output into managed form. It then frees the native status on success, or throws an
 * Exception with the native message when the success field is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{

internal class IChannelInfo_Const_Wrapper : IChannelInfo_Const, IDisposable
{
    private IntPtr _wrappedConstObject;
    public IChannelInfo_Const_Wrapper(IntPtr wrappedConstObject)
    {
        _wrappedConstObject = wrappedConstObject;
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    /// <summary>
    /// The disposing flag is not checked, so the finalizer releases the handle just as Dispose
    /// does. Zeroing the handle afterwards makes later calls do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (_wrappedConstObject == System.IntPtr.Zero)
           return;

        IChannelInfo_Const_Pinvoke.garbetoCore_IChannelInfo_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = System.IntPtr.Zero;
    }
    ~IChannelInfo_Const_Wrapper()
    {
        Dispose(false);
    }
    public IntPtr WrappedConstObject
    {
        get
        {
            return _wrappedConstObject;
        }
    }

                /// <summary>
                /// Returns the unsigned count written by the native call, after the status check.
                /// </summary>
                public uint GetNumberChannels()
                {
                    uint _numberChannels;

                    garbetoResult result = IChannelInfo_Const_Pinvoke.garbetoCore_IChannelInfo_Const_GetNumberChannels( WrappedConstObject, out _numberChannels );

                    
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
                /// The ints are copied into a managed array and the native vector is freed before
                /// the status is checked. For example, size 2 gives a two-element array; size 0
                /// gives an empty one.
                /// </summary>
                public int[] GetChannels()
                {
                    garbetoInt32Vector _channels = new garbetoInt32Vector();
                    garbetoResult result = IChannelInfo_Const_Pinvoke.garbetoCore_IChannelInfo_Const_GetChannels( WrappedConstObject, out _channels );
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
                /// Wraps a nonzero track handle in a new const wrapper, which the caller then owns;
                /// a zero handle returns null.
                /// </summary>
                public ITrack_Const GetTrack()
                {
                    System.IntPtr _t = System.IntPtr.Zero;
                    garbetoResult result = IChannelInfo_Const_Pinvoke.garbetoCore_IChannelInfo_Const_GetTrack( WrappedConstObject, out _t );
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
                }}
}
