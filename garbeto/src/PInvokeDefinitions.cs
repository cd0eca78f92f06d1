using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Runtime.Versioning;

namespace garbeto
{
/// <summary>
/// Opaque handle to a native wide string; release it with garbetoWString_Delete.
/// </summary>
[StructLayoutAttribute(LayoutKind.Sequential)]
internal struct garbetoWString
{
  public IntPtr buffer;
};

[StructLayoutAttribute(LayoutKind.Sequential)]
internal struct garbetoString
{
  public IntPtr buffer;
};

/// <summary>
/// Native buffer pointer plus element count. Each vector type here has a matching _Delete call, and
/// the struct is passed by value to it.
/// </summary>
[StructLayoutAttribute(LayoutKind.Sequential)]
internal struct garbetoIntVector
{
  public IntPtr buffer;
  public int size;
};

[StructLayoutAttribute(LayoutKind.Sequential)]
internal struct garbetoUInt64Vector
{
  public IntPtr buffer;
  public int size;
};

[StructLayoutAttribute(LayoutKind.Sequential)]
internal struct garbetoUInt32Vector
{
  public IntPtr buffer;
  public int size;
};

[StructLayoutAttribute(LayoutKind.Sequential)]
internal struct garbetoInt32Vector
{
  public IntPtr buffer;
  public int size;
};

[StructLayoutAttribute(LayoutKind.Sequential)]
internal struct garbetoVoidPtrVector
{
  public IntPtr buffer;
  public int size;
};

/// <summary>
/// success is an int flag where 0 means failure, and msg then points to an ANSI error text owned by
/// the native side.
/// </summary>
[StructLayoutAttribute(LayoutKind.Sequential)]
internal struct garbetoResult
{
  public int success;
  public IntPtr msg;
};

/// <summary>
/// Entry points in garbetoCore.dll that free the structures above. The structures only borrow native
/// memory until these are called.
/// </summary>
internal class Wrapper_Helpers
{
  #region PInvoke Functions
  /// <summary>
  /// Cdecl must match the native exports, or the stack is unbalanced after each call.
  /// </summary>
  [DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoWString_Delete", CallingConvention = CallingConvention.Cdecl)]
  public static extern void garbetoWString_Delete(garbetoWString str);
  [DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoString_Delete", CallingConvention = CallingConvention.Cdecl)]
  public static extern void garbetoString_Delete(garbetoString str);
  [DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoIntVector_Delete", CallingConvention = CallingConvention.Cdecl)]
  public static extern void garbetoIntVector_Delete(garbetoIntVector vec);
  [DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoUInt64Vector_Delete", CallingConvention = CallingConvention.Cdecl)]
  public static extern void garbetoUInt64Vector_Delete(garbetoUInt64Vector vec);
  [DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoUInt32Vector_Delete", CallingConvention = CallingConvention.Cdecl)]
  public static extern void garbetoUInt32Vector_Delete(garbetoUInt32Vector vec);
  [DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoInt32Vector_Delete", CallingConvention = CallingConvention.Cdecl)]
  public static extern void garbetoInt32Vector_Delete(garbetoInt32Vector vec);
  [DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoVoidPtrVector_Delete", CallingConvention = CallingConvention.Cdecl)]
  public static extern void garbetoVoidPtrVector_Delete(garbetoVoidPtrVector vec);
  [DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoResult_Delete", CallingConvention = CallingConvention.Cdecl)]
  public static extern void garbetoResult_Delete(garbetoResult res);
  #endregion PInvoke Functions
};
}

namespace garbeto
{
  namespace DotNetWrapper 
  {
    #region helper classes

    /// <summary>
    /// Custom marshaler for native-to-managed use only. Marshalling a managed value to native
    /// always throws.
    /// </summary>
    public class CustomMediaToolAnsiStringMarshaler : ICustomMarshaler
    {
      public IntPtr MarshalManagedToNative(object managedObj)
      {
        throw new MarshalDirectiveException("CustomMediaToolAnsiStringMarshaler.MarshalManagedToNative is not supported");
      }

      /// <summary>
      /// Reads the pointer stored at pNativeData and returns it as an IntPtr, not a string, so the
      /// caller must convert and free it.
      /// </summary>
      public object MarshalNativeToManaged(IntPtr pNativeData)
      {
        IntPtr strPtr = Marshal.ReadIntPtr(pNativeData);
        return strPtr;
      }

      /// <summary>
      /// Intentionally frees nothing; the returned string pointer stays owned by the caller.
      /// </summary>
      public void CleanUpNativeData(IntPtr pNativeData)
      {
        // Original_C++_Code: A string returned from a media tool function must be deleted by calling this function : MediaToolWrapper::DestroyString(IntPtr str);
      }

      public void CleanUpManagedData(object managedObj)
      {
        // Original_C++_Code: A string returned from a media tool function must be deleted by calling this function : MediaToolWrapper::DestroyString(IntPtr str);
      }

      public int GetNativeDataSize()
      {
        return System.IntPtr.Size;
      }

      /// <summary>
      /// Every call gets a new instance; the cookie is ignored.
      /// </summary>
      public static ICustomMarshaler GetInstance(string cookie)
      {
        return new CustomMediaToolAnsiStringMarshaler();
      }
    }
    #endregion helper classes
    #region structures

    /// <summary>
    /// Mirrors a native media description. The *Ptr fields hold native strings until FixStrings
    /// turns them into managed strings.
    /// </summary>
    public struct MediaInfo
    {
      /// Return Type: file_format_t
      private file_format/*file_format_t*/ FileFormat;
      
      /// unsigned int
      public uint Tcin;

      /// unsigned int
      public uint Tcduration;

      /// double
      public double Pts;

      /// double
      public double FrameRate;

      /// Return Type: garbeto::video_system_t
      private DalraRex.VideoSystem/*video_system_t*/ VideoSystem;

      /// Return Type: garbeto::video_aspect_ratio_t
      private VideoAspectRatio/*video_aspect_ratio_t*/ AspectRatio;

      /// unsigned int
      public uint VideoHeight;

      /// unsigned int
      public uint VideoWidth;

      /// Return Type: garbeto::video_resolution_t
      private VideoResolution/*video_resolution_t*/ VideoResolution;

      /// Return Type: garbeto::scan_mode_t
      private ScanMode/*scan_mode_t*/ ScanMode;

      /// Return Type: garbeto::video_codec_t
      private video_codec/*video_codec_t*/ VideoCodec;

      /// Return Type: std::string*
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      private IntPtr VideoCodecDllPtr;

      [MarshalAs(UnmanagedType.LPStr)]
      public string VideoCodecDll;

      /// garbeto::u_int32_t->unsigned int
      public uint VideoBitDepth;

      /// garbeto::u_int32_t->unsigned int
      public uint NbAudio;

      /// audio_stream_t[16]
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
      public AudioStream[] AudioStreams;

      /// std::string*
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public IntPtr MetadataPtr;

      [MarshalAs(UnmanagedType.LPStr)]
      public string Metadata;

      /// int
      public int FileTypeTce;

      /// garbeto::file_type_t
      private FileType/*file_type_t*/ FileType;

      /// int
      public int DataTypeId;

      /// <summary>
      /// Call at most once per native result. Each pointer is freed and zeroed, so a second call
      /// converts zero pointers rather than freeing the same memory twice.
      /// </summary>
      public void FixStrings()
      {
        // Transform MediaInfo->VideoCodecDllPtr in MediaInfo->VideoCodecDll
        VideoCodecDll = Marshal.PtrToStringAnsi(VideoCodecDllPtr);
        MediaToolWrapper.DestroyString(VideoCodecDllPtr);
        VideoCodecDllPtr = IntPtr.Zero;
         
        // Transform MediaInfo->MetadataPtr in MediaInfo->Metadata
        Metadata = Marshal.PtrToStringAnsi(MetadataPtr);
        MediaToolWrapper.DestroyString(MetadataPtr);
        MetadataPtr = IntPtr.Zero;

        // Needs AudioStreams to be allocated, for example by InitializeAudioStreams, or the loop
        // throws on null. All 16 slots are processed, not just NbAudio of them.
        for (int i = 0; i < AudioStreams.Length; i++)
          AudioStreams[i].FixStrings();
      }

      /// <summary>
      /// Allocates the 16 slots that the ByValArray field with SizeConst 16 expects, so marshalling
      /// and FixStrings always see a full array.
      /// </summary>
      public void InitializeAudioStreams()
      {
        AudioStreams = new AudioStream[16];
      }
    }
    /// <summary>
    /// One audio track description inside MediaInfo.AudioStreams.
    /// </summary>
    public struct AudioStream
    {
      /// garbeto::u_int32_t->unsigned int
      public uint SampleRate;

      /// garbeto::u_int32_t->unsigned int
      public uint BitDepth;

      /// garbeto::u_int32_t->unsigned int
      public uint NbChannels;

      /// Return Type: garbeto::audio_codec_t
      public audio_codec/*audio_codec_t*/ AudioCodec;

      /// std::string*
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      private IntPtr AudioCodecDllPtr;

      [MarshalAs(UnmanagedType.LPStr)]
      public string AudioCodecDll;

      /// <summary>
      /// Copies the codec name, frees the native string, and zeroes the pointer so it cannot be
      /// freed again.
      /// </summary>
      public void FixStrings()
      {
        // Transform AudioStreams->AudioCodecDllPtr in AudioStreams->AudioCodecDll
        AudioCodecDll = Marshal.PtrToStringAnsi(AudioCodecDllPtr);
        MediaToolWrapper.DestroyString(AudioCodecDllPtr);
        AudioCodecDllPtr = IntPtr.Zero;
      }
    }
  #endregion structures content
  }//enddef namespace DotNetWrapper
}//enddef namespace garbeto
