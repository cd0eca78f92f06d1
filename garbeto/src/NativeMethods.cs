namespace garbeto
{
    using System;
    using System.Runtime.InteropServices;

    // Class PInvoke Declarations for IAncillaryParameters_Const

    internal class IAncillaryParameters_Const_Pinvoke
    {
        /// Wrapper class for pinvoke function Const_SharedPtrDeleter.
        /// @param wrappedObj
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_IAncillaryParameters_Const_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]

        public static extern void garbetoCore_IAncillaryParameters_Const_SharedPtrDeleter(IntPtr @wrappedObj);


        /// Wrapper class for pinvoke function Const_GetPrettyPrint.
        /// @param This

        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_IAncillaryParameters_Const_GetPrettyPrint", CallingConvention = CallingConvention.Cdecl)]

        public static extern garbetoResult garbetoCore_IAncillaryParameters_Const_GetPrettyPrint(IntPtr @This, out garbetoString returnValue, uint numberOfSpaces);

    }    // Class PInvoke Declarations for IAncillaryParameters_Mutable

    /// <summary>
    /// Paired extern declarations for the editable form of ancillary parameters. Each function
    /// takes the native object handle as a raw IntPtr, so nothing here tracks whether that handle
    /// is still alive; the caller must not pass a handle after its SharedPtrDeleter has been
    /// called.
    /// </summary>
    internal class IAncillaryParameters_Mutable_Pinvoke
    {
        /// Wrapper class for pinvoke function Mutable_ConvertMutableToConst.
        /// @param mutableObject
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_garbeto_IAncillaryParameters_ConvertMutableToConst", CallingConvention = CallingConvention.Cdecl)]

        public static extern System.IntPtr garbetoCore_garbeto_IAncillaryParameters_ConvertMutableToConst(IntPtr @mutableObject);


        /// Wrapper class for pinvoke function Mutable_SharedPtrDeleter.
        /// @param wrappedObj

        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_IAncillaryParameters_Mutable_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]

        public static extern void garbetoCore_IAncillaryParameters_Mutable_SharedPtrDeleter(IntPtr @wrappedObj);

        /// <summary>
        /// Copies the contents of the object at frame into the object at This. Both handles must
        /// refer to live native ancillary-parameter objects. The outcome is reported only through
        /// the returned garbetoResult, so a caller that ignores it cannot tell a failed copy from a
        /// successful one.
        /// </summary>
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_IAncillaryParameters_Mutable_DeepCopyFrom", CallingConvention = CallingConvention.Cdecl)]

        public static extern garbetoResult garbetoCore_IAncillaryParameters_Mutable_DeepCopyFrom(IntPtr @This, IntPtr @frame);

        /// <summary>
        /// Fills returnValue with a readable text dump of the parameters, using numberOfSpaces as
        /// the indentation width; it is a uint, so a negative width cannot be passed. The
        /// garbetoString is handed back through an out parameter and is only meaningful when the
        /// returned garbetoResult reports success.
        /// </summary>
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_IAncillaryParameters_Mutable_GetPrettyPrint", CallingConvention = CallingConvention.Cdecl)]

        public static extern garbetoResult garbetoCore_IAncillaryParameters_Mutable_GetPrettyPrint(IntPtr @This, out garbetoString returnValue, uint numberOfSpaces);

    }

    // Class PInvoke Declarations for IMetadata_Const
    internal class IMetadata_Const_Pinvoke
    {
        /// Wrapper class for pinvoke function Const_SharedPtrDeleter.
        /// @param wrappedObj
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_IMetadata_Const_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]

        public static extern void garbetoCore_IMetadata_Const_SharedPtrDeleter(IntPtr @wrappedObj);

    }

    // Class PInvoke Declarations for IMetadata_Mutable
    internal class IMetadata_Mutable_Pinvoke
    {
        /// Wrapper class for pinvoke function Mutable_ConvertMutableToConst.
        /// @param mutableObject
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_garbeto_IMetadata_ConvertMutableToConst", CallingConvention = CallingConvention.Cdecl)]

        public static extern System.IntPtr garbetoCore_garbeto_IMetadata_ConvertMutableToConst(IntPtr @mutableObject);


        /// Wrapper class for pinvoke function Mutable_SharedPtrDeleter.
        /// @param wrappedObj

        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_IMetadata_Mutable_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]

        public static extern void garbetoCore_IMetadata_Mutable_SharedPtrDeleter(IntPtr @wrappedObj);
    }

    // Class PInvoke Declarations for ITrack_Const

    internal class ITrack_Const_Pinvoke
    {
        /// Wrapper class for pinvoke function Const_SharedPtrDeleter.
        /// @param wrappedObj
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_ITrack_Const_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]

        public static extern void garbetoCore_ITrack_Const_SharedPtrDeleter(IntPtr @wrappedObj);

        /// <summary>
        /// Reports the track type as a raw int rather than a managed enum, so any mapping to named
        /// values has to happen in the calling code. The value in returnValue should be used only
        /// when the returned garbetoResult reports success.
        /// </summary>
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_ITrack_Const_GetTrackType", CallingConvention = CallingConvention.Cdecl)]

        public static extern garbetoResult garbetoCore_ITrack_Const_GetTrackType(IntPtr @This, out int returnValue);


        /// Wrapper class for pinvoke function Const_GetNumChannels.
        /// @param This
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_ITrack_Const_GetNumChannels", CallingConvention = CallingConvention.Cdecl)]

        public static extern garbetoResult garbetoCore_ITrack_Const_GetNumChannels(IntPtr @This, out uint returnValue);


        /// Wrapper class for pinvoke function Const_GetTrackId.
        /// @param This

        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_ITrack_Const_GetTrackId", CallingConvention = CallingConvention.Cdecl)]

        public static extern garbetoResult garbetoCore_ITrack_Const_GetTrackId(IntPtr @This, out int returnValue);


        /// Wrapper class for pinvoke function Const_GetPrettyPrint.
        /// @param This

        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_ITrack_Const_GetPrettyPrint", CallingConvention = CallingConvention.Cdecl)]

        public static extern garbetoResult garbetoCore_ITrack_Const_GetPrettyPrint(IntPtr @This, out garbetoString returnValue, uint numberOfSpaces);

    }

    // Class PInvoke Declarations for ITrack_Mutable
    internal class ITrack_Mutable_Pinvoke
    {
        /// Wrapper class for pinvoke function Mutable_ConvertMutableToConst.
        /// @param mutableObject

        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_garbeto_ITrack_ConvertMutableToConst", CallingConvention = CallingConvention.Cdecl)]

        public static extern System.IntPtr garbetoCore_garbeto_ITrack_ConvertMutableToConst(IntPtr @mutableObject);


        /// <summary>
        /// Releases the native shared pointer wrapped by this mutable track handle. It returns
        /// void, so a failure cannot be detected from managed code. After this call the IntPtr must
        /// not be passed to any other function in this class, including ConvertMutableToConst, and
        /// it must be released exactly once.
        /// </summary>
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_ITrack_Mutable_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]

        public static extern void garbetoCore_ITrack_Mutable_SharedPtrDeleter(IntPtr @wrappedObj);

        /// <summary>
        /// This mirrors the Const track getters with the same out-parameter and result shape, but
        /// it enters the native side through separate mutable entry points. A Const handle must
        /// therefore not be passed here, and a Mutable handle must not be passed to the Const
        /// variants, because the entry point names show the two are distinct native functions.
        /// </summary>
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_ITrack_Mutable_GetTrackType", CallingConvention = CallingConvention.Cdecl)]

        public static extern garbetoResult garbetoCore_ITrack_Mutable_GetTrackType(IntPtr @This, out int returnValue);


        /// Wrapper class for pinvoke function Mutable_GetNumChannels.
        /// @param This
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_ITrack_Mutable_GetNumChannels", CallingConvention = CallingConvention.Cdecl)]

        public static extern garbetoResult garbetoCore_ITrack_Mutable_GetNumChannels(IntPtr @This, out uint returnValue);


        /// Wrapper class for pinvoke function Mutable_GetTrackId.
        /// @param This

        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_ITrack_Mutable_GetTrackId", CallingConvention = CallingConvention.Cdecl)]

        public static extern garbetoResult garbetoCore_ITrack_Mutable_GetTrackId(IntPtr @This, out int returnValue);


        /// Wrapper class for pinvoke function Mutable_GetPrettyPrint.
        /// @param This

        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_ITrack_Mutable_GetPrettyPrint", CallingConvention = CallingConvention.Cdecl)]

        public static extern garbetoResult garbetoCore_ITrack_Mutable_GetPrettyPrint(IntPtr @This, out garbetoString returnValue, uint numberOfSpaces);

    }

    // Class PInvoke Declarations for IInfo_Const

    internal class IInfo_Const_Pinvoke
    {
        /// Wrapper class for pinvoke function Const_SharedPtrDeleter.
        /// @param wrappedObj
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_IInfo_Const_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]

        public static extern void garbetoCore_IInfo_Const_SharedPtrDeleter(IntPtr @wrappedObj);

    }

    // Class PInvoke Declarations for IInfo_Mutable
    internal class IInfo_Mutable_Pinvoke
    {
        /// Wrapper class for pinvoke function Mutable_ConvertMutableToConst.
        /// @param mutableObject
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_garbeto_IInfo_ConvertMutableToConst", CallingConvention = CallingConvention.Cdecl)]

        public static extern System.IntPtr garbetoCore_garbeto_IInfo_ConvertMutableToConst(IntPtr @mutableObject);


        /// Wrapper class for pinvoke function Mutable_SharedPtrDeleter.
        /// @param wrappedObj

        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_IInfo_Mutable_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]

        public static extern void garbetoCore_IInfo_Mutable_SharedPtrDeleter(IntPtr @wrappedObj);
    }

    // Class PInvoke Declarations for IMetadataInfo_Const

    internal class IMetadataInfo_Const_Pinvoke
    {
        /// Wrapper class for pinvoke function Const_SharedPtrDeleter.
        /// @param wrappedObj
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_IMetadataInfo_Const_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]

        public static extern void garbetoCore_IMetadataInfo_Const_SharedPtrDeleter(IntPtr @wrappedObj);

    }

    // Class PInvoke Declarations for IMetadataInfo_Mutable
    internal class IMetadataInfo_Mutable_Pinvoke
    {
        /// Wrapper class for pinvoke function Mutable_ConvertMutableToConst.
        /// @param mutableObject
        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_garbeto_IMetadataInfo_ConvertMutableToConst", CallingConvention = CallingConvention.Cdecl)]

        public static extern System.IntPtr garbetoCore_garbeto_IMetadataInfo_ConvertMutableToConst(IntPtr @mutableObject);


        /// Wrapper class for pinvoke function Mutable_SharedPtrDeleter.
        /// @param wrappedObj

        [DllImport("garbetoCore.dll", EntryPoint = "garbetoCore_IMetadataInfo_Mutable_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]

        public static extern void garbetoCore_IMetadataInfo_Mutable_SharedPtrDeleter(IntPtr @wrappedObj);
    }

}
