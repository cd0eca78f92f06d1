/*
 * Wraps a native media tool library through P/Invoke, using the Cdecl calling convention
 * throughout. Instance methods work on one native handle, which the constructor obtains and
 * Dispose releases. Static methods take file paths and use no handle. Each call copies .NET
 * strings into unmanaged UTF-16 buffers, frees them after the native call, and passes the returned
 * MediaToolError to MediaToolException.HandleException. Native logging starts with a config file
 * name: the constructor starts it and Dispose shuts it down, while each static method starts and
 * shuts down its own logging session.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace garbeto.DotNetWrapper
{
    /// <summary>
    /// Holds one native instance, released through Dispose or, failing that, by the finalizer.
    /// </summary>
    public class MediaToolWrapper : IDisposable
    {
        public const string LogCxxDllName = "log4cxxInitializer.dll";
        public const string MediaToolDllName = "TORBETORMediaToolDll.dll";
        /// <summary>
        /// Passed as a UTF-16 string to InitializeLog4cxxW each time logging starts.
        /// </summary>
        private const string LogConfigFile = "TORBETORMediaTool_LogConfig.xml";

        [DllImport(MediaToolDllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr GetInstance();

        [DllImport(MediaToolDllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern MediaToolError DeleteInstance(IntPtr instance);

        [DllImport(MediaToolDllName,  CallingConvention = CallingConvention.Cdecl)]
        internal static extern MediaToolError OpenW(IntPtr instance, IntPtr pcPath);

        /// <summary>
        /// The struct is passed by reference so the native call fills the caller's MediaInfo in
        /// place.
        /// </summary>
        [DllImport(MediaToolDllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern MediaToolError GetInfo(IntPtr instance, ref MediaInfo infos);

        [DllImport(MediaToolDllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern MediaToolError GetTCOut(IntPtr instance, out uint uiTcOut);

        [DllImport(MediaToolDllName,  CallingConvention = CallingConvention.Cdecl)]
        internal static extern void DestroyString(IntPtr str);

        [DllImport(MediaToolDllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void DestroyStringW(IntPtr str);

        [DllImport(MediaToolDllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void DestroyArrayW(IntPtr array);

        /// <summary>
        /// On return, associatedFilesArray points to count native wide-string pointers; each string
        /// and then the array are released with DestroyStringW and DestroyArrayW.
        /// </summary>
        [DllImport(MediaToolDllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern MediaToolError GetAssociatedMediaFilesW(IntPtr filePath, out IntPtr associatedFilesArray, out int count, int nFlags);

        [DllImport(MediaToolDllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern MediaToolError MoveMediaFilesW(IntPtr filePath, IntPtr targetPath);

        [DllImport(MediaToolDllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern MediaToolError DeleteMediaFilesW(IntPtr filePath);

        [DllImport(LogCxxDllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void InitializeLog4cxxW(IntPtr str);

        [DllImport(LogCxxDllName, CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ShutdownLog4cxx();

        public MediaToolWrapper()
        {
            InitLogging();
            _instance = GetInstance();
        }

        private static void InitLogging()
        {
            IntPtr ptrFileName = Marshal.StringToHGlobalUni(LogConfigFile);
            InitializeLog4cxxW(ptrFileName);
        }

        public void Open(string path)
        {
            // The buffer is freed before HandleException, so a failing call does not keep it
            // allocated.
            IntPtr ptrPath = Marshal.StringToHGlobalUni(path);
            MediaToolError err = OpenW(_instance, ptrPath);
            Marshal.FreeHGlobal(ptrPath);
            MediaToolException.HandleException(err);
        }

        public void GetTcOut(out uint tcOut)
        {
            MediaToolError err = GetTCOut(_instance, out tcOut);
            MediaToolException.HandleException(err);
        }

        public MediaInfo GetInfo()
        {
            // InitializeAudioStreams runs before the native call and FixStrings after it; if
            // HandleException throws, FixStrings is skipped and nothing is returned.
            MediaInfo mediaInfo = new MediaInfo();

            mediaInfo.InitializeAudioStreams();

            MediaToolError err = GetInfo(_instance, ref mediaInfo);
            MediaToolException.HandleException(err);

            mediaInfo.FixStrings();

            return mediaInfo;
        }

        public static List<string> GetAssociatedMediaFiles(string filePath, int nFlags)
        {
            try
            {
                // Static methods use no instance handle, so each one opens its own logging session
                // here and closes it in the finally block.
                InitLogging();
                IntPtr associatedFilesArray;
                int count;
                IntPtr ptrFilePath = Marshal.StringToHGlobalUni(filePath);
                MediaToolError err = GetAssociatedMediaFilesW(ptrFilePath, out associatedFilesArray, out count, nFlags);
                MediaToolException.HandleException(err);
                Marshal.FreeHGlobal(ptrFilePath);

                List<string> filesList = new List<string>();
                // Pointers are read at multiples of IntPtr.Size; on a 64-bit process, a count of 3
                // reads offsets 0, 8 and 16.
                for (int i = 0; i < count; i++)
                {
                    IntPtr str = Marshal.ReadIntPtr(associatedFilesArray, i*IntPtr.Size);
                    // The string is copied into managed memory before DestroyStringW frees the
                    // native copy.
                    string s = Marshal.PtrToStringUni(str);
                    DestroyStringW(str);
                    filesList.Add(s);
                }

                // The array is freed only after every string it points to has been released.
                DestroyArrayW(associatedFilesArray);
                return filesList;
            }
            finally
            {
                // Runs even when HandleException throws, so logging is shut down on every exit
                // path.
                ShutdownLog4cxx();
            }
        }

        public static void MoveMediaFiles(string inputPath, string outputPath)
        {
            try
            {
                InitLogging();
                IntPtr ptrInput = Marshal.StringToHGlobalUni(inputPath);
                IntPtr ptrOutput = Marshal.StringToHGlobalUni(outputPath);

                MediaToolError err = MoveMediaFilesW(ptrInput, ptrOutput);

                // Both buffers are freed before the error check, so an exception leaves neither
                // allocated.
                Marshal.FreeHGlobal(ptrInput);
                Marshal.FreeHGlobal(ptrOutput);

                MediaToolException.HandleException(err);
            }
            finally
            {
                ShutdownLog4cxx();
            }
        }

        public static void DeleteMediaFiles(string path)
        {
            try
            {
                InitLogging();
                IntPtr ptrPath = Marshal.StringToHGlobalUni(path);
                MediaToolError err = DeleteMediaFilesW(ptrPath);
                Marshal.FreeHGlobal(ptrPath);
                MediaToolException.HandleException(err);
            }
            finally
            {
                ShutdownLog4cxx();
            }
        }

        #region IDisposable Support

        /// <summary>
        /// Set once in the constructor and passed to every instance call.
        /// </summary>
        private readonly IntPtr _instance;
        private bool _disposed;

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            // Setting the flag first makes repeated Dispose calls no-ops, so DeleteInstance and
            // ShutdownLog4cxx run at most once.
            _disposed = true;
            MediaToolError err = DeleteInstance(_instance);
            ShutdownLog4cxx();
            // An error is not thrown on the finalizer thread, where it would end the process.
            if (disposing)
            {
                MediaToolException.HandleException(err);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Cleanup has already run, so the finalizer is suppressed rather than repeating it.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the native instance when Dispose was never called; with disposing false, errors
        /// are ignored.
        /// </summary>
        ~MediaToolWrapper()
        {
            Dispose(false);
        }

        #endregion
    }
}
