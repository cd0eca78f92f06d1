/*
 * Exposes a native mutable metadata object, held by an IntPtr handle, as C# getters, setters and
 * presence checks, each of which forwards to one P/Invoke function. The constructor stores the
 * mutable handle and asks the native side for a matching const handle, and Dispose or the
 * finalizer releases both handles together. Each accessor follows the same sequence: call the
 * native function, convert its output (a UTF-16 buffer, an int flag or an int enum value), check
 * result.success, and throw an Exception carrying the native message when it is zero. The
 * read-only properties at the end only delegate to the getters.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    // Wrapped class
    internal class IMetadata_As11Core_Mutable_Wrapper : IMetadata_As11Core, IMetadata_As11Core_Const, IMetadata, IMetadata_Const, IDisposable
    {
        /// <summary>
        /// Handle to the native mutable object, passed as the first argument to every native
        /// getter, setter and presence check in this class, and set to IntPtr.Zero once Dispose has
        /// released it.
        /// </summary>
        private IntPtr _wrappedObject;
        /// <summary>
        /// Const handle derived from the mutable one in the constructor; besides being exposed
        /// through WrappedConstObject, its value doubles as the disposed marker, since Dispose
        /// returns early once it is IntPtr.Zero.
        /// </summary>
        private IntPtr _wrappedConstObject;

        /// <summary>
        /// Dispose hands this handle to the native deleter, so once it is passed in, the wrapper is
        /// responsible for releasing it.
        /// </summary>
        public IMetadata_As11Core_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The conversion runs once per wrapper, and the const handle it returns is released
            // with its own deleter, separately from the mutable handle.
            _wrappedConstObject = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_garbeto_IMetadata_As11Core_ConvertMutableToConst(_wrappedObject);
        }

        /// <summary>
        /// Suppressing finalization after the release means the finalizer will not call
        /// Dispose(false) on handles that are already zeroed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag does not change anything here: both the explicit and the finalizer
        /// path release the native handles the same way. Checking the const handle for zero makes a
        /// second call a no-op; for example, calling Dispose() twice releases the handles on the
        /// first call and returns at once on the second.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == IntPtr.Zero)
            {
                return;
            }
            // The mutable handle is released before the const one, and each field is cleared right
            // after its own deleter call, so the object never keeps a handle that has already been
            // released.
            IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;
            IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }

        /// <summary>
        /// Fallback release for wrappers that were never disposed explicitly; it goes through the
        /// same guarded path.
        /// </summary>
        ~IMetadata_As11Core_Mutable_Wrapper()
        {
            Dispose(false);
        }

        /// <summary>
        /// After Dispose this returns IntPtr.Zero, and that zero handle is what any later accessor
        /// call would pass to the native side.
        /// </summary>
        public IntPtr WrappedObject
        {
            get
            {
                return _wrappedObject;
            }
        }

        /// <summary>
        /// Const view of the same native object, obtained in the constructor; it becomes
        /// IntPtr.Zero after Dispose.
        /// </summary>
        public IntPtr WrappedConstObject
        {
            get
            {
                return _wrappedConstObject;
            }
        }

        /// <summary>
        /// The native call fills a garbetoWString with a UTF-16 buffer. The text is copied into a
        /// managed string and the native string is deleted before result.success is checked, so the
        /// buffer is released whether or not the call failed. On failure the ANSI message from
        /// result.msg becomes the Exception text.
        /// </summary>
        public string GetSeriesTitle()
        {
            garbetoWString cout_mod;
            cout_mod = new garbetoWString();

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_GetSeriesTitle(WrappedObject, out cout_mod);

            // Marshal.PtrToStringUni returns null for a zero pointer, so an empty buffer from the
            // native side reaches the caller as null rather than as an empty string.
            string __cout = Marshal.PtrToStringUni(cout_mod.buffer);
            Wrapper_Helpers.garbetoWString_Delete(cout_mod);
            if (result.success == 0)
            {
                // The error text is read as single-byte ANSI, unlike the field values, which
                // travel as UTF-16.
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return __cout;
        }
        /// <summary>
        /// The value is copied into an unmanaged UTF-16 buffer and freed as soon as the native call
        /// returns, so the native side can read it only during the call. A null value makes
        /// StringToHGlobalUni return IntPtr.Zero, which is passed on as the buffer, and FreeHGlobal
        /// then does nothing.
        /// </summary>
        public void SetSeriesTitle(string value)
        {
            IntPtr unmanagedHGlobal_value = Marshal.StringToHGlobalUni(value);
            garbetoWString value_WString;
            value_WString = new garbetoWString();
            value_WString.buffer = unmanagedHGlobal_value;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_SetSeriesTitle(WrappedObject, value_WString);

            // Freeing happens before the success check, so the buffer is released even when the
            // method goes on to throw.
            Marshal.FreeHGlobal(unmanagedHGlobal_value);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

        }
        /// <summary>
        /// The native side reports presence as an int, and any nonzero value counts as true; for
        /// example, 1 or 2 gives true and 0 gives false.
        /// </summary>
        public bool IsSetSeriesTitle()
        {
            bool _out__;
            int _out__Marshal;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_IsSetSeriesTitle(WrappedObject, out _out__Marshal);

            // The flag is converted before the success check, so on failure the converted value is
            // simply discarded when the Exception is thrown.
            _out__ = (_out__Marshal == 0 ? false : true);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return _out__;
        }
        /// <summary>
        /// Follows the same copy, delete, then check sequence as GetSeriesTitle, but for the
        /// programme title.
        /// </summary>
        public string GetProgrammeTitle()
        {
            garbetoWString cout_mod;
            cout_mod = new garbetoWString();

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_GetProgrammeTitle(WrappedObject, out cout_mod);

            string __cout = Marshal.PtrToStringUni(cout_mod.buffer);
            Wrapper_Helpers.garbetoWString_Delete(cout_mod);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return __cout;
        }
        /// <summary>
        /// Same marshalling as SetSeriesTitle: a temporary UTF-16 buffer that lives only for the
        /// duration of the native call.
        /// </summary>
        public void SetProgrammeTitle(string value)
        {
            IntPtr unmanagedHGlobal_value = Marshal.StringToHGlobalUni(value);
            garbetoWString value_WString;
            value_WString = new garbetoWString();
            value_WString.buffer = unmanagedHGlobal_value;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_SetProgrammeTitle(WrappedObject, value_WString);

            Marshal.FreeHGlobal(unmanagedHGlobal_value);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

        }
        /// <summary>
        /// Presence flag for the programme title, where nonzero means true.
        /// </summary>
        public bool IsSetProgrammeTitle()
        {
            bool _out__;
            int _out__Marshal;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_IsSetProgrammeTitle(WrappedObject, out _out__Marshal);

            _out__ = (_out__Marshal == 0 ? false : true);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return _out__;
        }
        /// <summary>
        /// Reads the episode title number as text, using the same UTF-16 copy-then-delete sequence
        /// as the other string getters.
        /// </summary>
        public string GetEpisodeTitleNumber()
        {
            garbetoWString cout_mod;
            cout_mod = new garbetoWString();

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_GetEpisodeTitleNumber(WrappedObject, out cout_mod);

            string __cout = Marshal.PtrToStringUni(cout_mod.buffer);
            Wrapper_Helpers.garbetoWString_Delete(cout_mod);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return __cout;
        }
        /// <summary>
        /// Passes the episode title number as a temporary UTF-16 buffer that is freed right after
        /// the call.
        /// </summary>
        public void SetEpisodeTitleNumber(string value)
        {
            IntPtr unmanagedHGlobal_value = Marshal.StringToHGlobalUni(value);
            garbetoWString value_WString;
            value_WString = new garbetoWString();
            value_WString.buffer = unmanagedHGlobal_value;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_SetEpisodeTitleNumber(WrappedObject, value_WString);

            Marshal.FreeHGlobal(unmanagedHGlobal_value);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

        }
        /// <summary>
        /// Presence flag for the episode title number, converted from an int.
        /// </summary>
        public bool IsSetEpisodeTitleNumber()
        {
            bool _out__;
            int _out__Marshal;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_IsSetEpisodeTitleNumber(WrappedObject, out _out__Marshal);

            _out__ = (_out__Marshal == 0 ? false : true);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return _out__;
        }
        /// <summary>
        /// The layout crosses the boundary as a plain int, and the cast to As11AudioTrackLayout is
        /// unchecked. An int that matches no named member still produces an enum value holding that
        /// number; for example, a native 7 becomes (As11AudioTrackLayout)7.
        /// </summary>
        public As11AudioTrackLayout GetAudioTrackLayout()
        {
            int cout_;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_GetAudioTrackLayout(WrappedObject, out cout_);

            As11AudioTrackLayout __cout = (As11AudioTrackLayout)cout_;
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return __cout;
        }
        /// <summary>
        /// Only the numeric value of the enum is sent, and nothing on the managed side validates it
        /// before the native call.
        /// </summary>
        public void SetAudioTrackLayout(As11AudioTrackLayout value)
        {
            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_SetAudioTrackLayout(WrappedObject, (int)value );


            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

        }
        /// <summary>
        /// Presence flag for the audio track layout, where nonzero means true.
        /// </summary>
        public bool IsSetAudioTrackLayout()
        {
            bool _out__;
            int _out__Marshal;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_IsSetAudioTrackLayout(WrappedObject, out _out__Marshal);

            _out__ = (_out__Marshal == 0 ? false : true);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return _out__;
        }
        /// <summary>
        /// Reads the primary audio language as UTF-16 text, and a zero buffer comes back as null.
        /// </summary>
        public string GetPrimaryAudioLanguage()
        {
            garbetoWString cout_mod;
            cout_mod = new garbetoWString();

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_GetPrimaryAudioLanguage(WrappedObject, out cout_mod);

            string __cout = Marshal.PtrToStringUni(cout_mod.buffer);
            Wrapper_Helpers.garbetoWString_Delete(cout_mod);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return __cout;
        }
        /// <summary>
        /// Sends the primary audio language through a temporary unmanaged buffer that is freed
        /// after the call.
        /// </summary>
        public void SetPrimaryAudioLanguage(string value)
        {
            IntPtr unmanagedHGlobal_value = Marshal.StringToHGlobalUni(value);
            garbetoWString value_WString;
            value_WString = new garbetoWString();
            value_WString.buffer = unmanagedHGlobal_value;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_SetPrimaryAudioLanguage(WrappedObject, value_WString);

            Marshal.FreeHGlobal(unmanagedHGlobal_value);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

        }
        /// <summary>
        /// Presence flag for the primary audio language.
        /// </summary>
        public bool IsSetPrimaryAudioLanguage()
        {
            bool _out__;
            int _out__Marshal;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_IsSetPrimaryAudioLanguage(WrappedObject, out _out__Marshal);

            _out__ = (_out__Marshal == 0 ? false : true);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return _out__;
        }
        /// <summary>
        /// The value itself arrives as an int, and any nonzero int maps to true; this is a separate
        /// question from IsSetClosedCaptionsPresent, which reports the presence flag.
        /// </summary>
        public bool GetClosedCaptionsPresent()
        {
            bool cout_Marshal;
            int cout__Marshal;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_GetClosedCaptionsPresent(WrappedObject, out cout__Marshal);

            cout_Marshal = (cout__Marshal == 0 ? false : true);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return cout_Marshal;
        }
        /// <summary>
        /// A managed bool is sent as 1 for true and 0 for false.
        /// </summary>
        public void SetClosedCaptionsPresent(bool value)
        {
            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_SetClosedCaptionsPresent(WrappedObject, value ? 1 : 0 );


            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

        }
        /// <summary>
        /// Presence flag for closed captions present, converted from an int in the same way.
        /// </summary>
        public bool IsSetClosedCaptionsPresent()
        {
            bool _out__;
            int _out__Marshal;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_IsSetClosedCaptionsPresent(WrappedObject, out _out__Marshal);

            _out__ = (_out__Marshal == 0 ? false : true);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return _out__;
        }
        /// <summary>
        /// Uses the same unchecked int-to-enum cast as GetAudioTrackLayout, so a number with no
        /// named member is returned as it is.
        /// </summary>
        public As11CaptionsType GetClosedCaptionsType()
        {
            int cout_;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_GetClosedCaptionsType(WrappedObject, out cout_);

            As11CaptionsType __cout = (As11CaptionsType)cout_;
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return __cout;
        }
        /// <summary>
        /// Sends the numeric value of the captions type without any managed range check.
        /// </summary>
        public void SetClosedCaptionsType(As11CaptionsType value)
        {
            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_SetClosedCaptionsType(WrappedObject, (int)value );


            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

        }
        /// <summary>
        /// Presence flag for the closed captions type.
        /// </summary>
        public bool IsSetClosedCaptionsType()
        {
            bool _out__;
            int _out__Marshal;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_IsSetClosedCaptionsType(WrappedObject, out _out__Marshal);

            _out__ = (_out__Marshal == 0 ? false : true);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return _out__;
        }
        /// <summary>
        /// Reads the closed captions language as UTF-16 text and deletes the native string before
        /// checking for failure.
        /// </summary>
        public string GetClosedCaptionsLanguage()
        {
            garbetoWString cout_mod;
            cout_mod = new garbetoWString();

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_GetClosedCaptionsLanguage(WrappedObject, out cout_mod);

            string __cout = Marshal.PtrToStringUni(cout_mod.buffer);
            Wrapper_Helpers.garbetoWString_Delete(cout_mod);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return __cout;
        }
        /// <summary>
        /// Sends the closed captions language through a temporary UTF-16 buffer that lives only for
        /// the duration of the call.
        /// </summary>
        public void SetClosedCaptionsLanguage(string value)
        {
            IntPtr unmanagedHGlobal_value = Marshal.StringToHGlobalUni(value);
            garbetoWString value_WString;
            value_WString = new garbetoWString();
            value_WString.buffer = unmanagedHGlobal_value;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_SetClosedCaptionsLanguage(WrappedObject, value_WString);

            Marshal.FreeHGlobal(unmanagedHGlobal_value);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

        }
        /// <summary>
        /// Presence flag for the closed captions language, where nonzero means true.
        /// </summary>
        public bool IsSetClosedCaptionsLanguage()
        {
            bool _out__;
            int _out__Marshal;

            garbetoResult result;
            result = IMetadata_As11Core_Mutable_Pinvoke.garbetoCore_IMetadata_As11Core_Mutable_IsSetClosedCaptionsLanguage(WrappedObject, out _out__Marshal);

            _out__ = (_out__Marshal == 0 ? false : true);
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return _out__;
        }
        /// <summary>
        /// These properties are read-only, so values can only be changed through the Set methods.
        /// Each read makes a new native call and can throw the same Exception as the getter it
        /// wraps.
        /// </summary>
        public string SeriesTitle
        {
            get { return GetSeriesTitle(); }
        }
        public string ProgrammeTitle
        {
            get { return GetProgrammeTitle(); }
        }
        public string EpisodeTitleNumber
        {
            get { return GetEpisodeTitleNumber(); }
        }
        /// <summary>
        /// Each read repeats the unchecked int-to-enum conversion done by GetAudioTrackLayout.
        /// </summary>
        public As11AudioTrackLayout AudioTrackLayout
        {
            get { return GetAudioTrackLayout(); }

        }
        public string PrimaryAudioLanguage
        {
            get { return GetPrimaryAudioLanguage(); }
        }
        /// <summary>
        /// Returns the converted value and not the presence flag, so a field that was never set
        /// still yields whatever the native side reports.
        /// </summary>
        public bool ClosedCaptionsPresent
        {
            get { return GetClosedCaptionsPresent(); }

        }
        public As11CaptionsType ClosedCaptionsType
        {
            get { return GetClosedCaptionsType(); }
        }
        public string ClosedCaptionsLanguage
        {
            get { return GetClosedCaptionsLanguage(); }
        }

    }
}
