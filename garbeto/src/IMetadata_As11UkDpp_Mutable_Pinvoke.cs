namespace garbeto
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Representation of C-language data interface to wrapped garbeto C++ API.
    /// </summary>
#if GARBETO_WRAPPER_INTERNAL
    public class IMetadata_As11UkDpp_Mutable_Pinvoke
#else
    internal class IMetadata_As11UkDpp_Mutable_Pinvoke
#endif
    {
        #region // garbetoCore.dll DllImports //

        // creation/deletion from C#-land - mutable type doesn't have creation, just clear out reinterpret & returns
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr garbetoCore_garbeto_IMetadata_As11UkDpp_ConvertMutableToConst(System.IntPtr mutableObject);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IMetadata_As11UkDpp_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);

        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetProductionNumber(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetProductionNumber(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetProductionNumber(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetSynopsis(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetSynopsis(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetSynopsis(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetOriginator(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetOriginator(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetOriginator(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetCopyrightYear(System.IntPtr This, out System.UInt16 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetCopyrightYear(System.IntPtr This, System.UInt16 value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetCopyrightYear(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetOtherIdentifier(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetOtherIdentifier(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetOtherIdentifier(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetOtherIdentifierType(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetOtherIdentifierType(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetOtherIdentifierType(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetGenre(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetGenre(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetGenre(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetDistributor(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetDistributor(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetDistributor(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetPictureRatioNumerator(System.IntPtr This, out System.UInt32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetPictureRatioNumerator(System.IntPtr This, System.UInt32 value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetPictureRatioNumerator(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetPictureRatioDenominator(System.IntPtr This, out System.UInt32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetPictureRatioDenominator(System.IntPtr This, System.UInt32 value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetPictureRatioDenominator(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetIs3D(System.IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetIs3D(System.IntPtr This, int value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetIs3D(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetType3D(System.IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetType3D(System.IntPtr This, int value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetType3D(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetProductPlacement(System.IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetProductPlacement(System.IntPtr This, int value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetProductPlacement(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetPsePass(System.IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetPsePass(System.IntPtr This, int value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetPsePass(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetPseManufacturer(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetPseManufacturer(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetPseManufacturer(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetPseVersion(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetPseVersion(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetPseVersion(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetVideoComments(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetVideoComments(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetVideoComments(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetSecondaryAudioLanguage(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetSecondaryAudioLanguage(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetSecondaryAudioLanguage(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetTertiaryAudioLanguage(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetTertiaryAudioLanguage(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetTertiaryAudioLanguage(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetCompliantAudioStandard(System.IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetCompliantAudioStandard(System.IntPtr This, int value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetCompliantAudioStandard(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetAudioComments(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetAudioComments(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetAudioComments(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetLineUpDuration(System.IntPtr This, out System.UInt32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetLineUpDuration(System.IntPtr This, System.UInt32 value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetLineUpDuration(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetIdentClockDuration(System.IntPtr This, out System.UInt32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetIdentClockDuration(System.IntPtr This, System.UInt32 value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetIdentClockDuration(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetAudioDescriptionPresent(System.IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetAudioDescriptionPresent(System.IntPtr This, int value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetAudioDescriptionPresent(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetAudioDescriptionType(System.IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetAudioDescriptionType(System.IntPtr This, int value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetAudioDescriptionType(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetOpenCaptionsPresent(System.IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetOpenCaptionsPresent(System.IntPtr This, int value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetOpenCaptionsPresent(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetOpenCaptionsType(System.IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetOpenCaptionsType(System.IntPtr This, int value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetOpenCaptionsType(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetOpenCaptionsLanguage(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetOpenCaptionsLanguage(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetOpenCaptionsLanguage(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetSigningPresent(System.IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetSigningPresent(System.IntPtr This, int value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetSigningPresent(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetSignLanguage(System.IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetSignLanguage(System.IntPtr This, int value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetSignLanguage(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetCompletionDateYear(System.IntPtr This, out System.Int16 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetCompletionDateYear(System.IntPtr This, System.Int16 value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetCompletionDateYear(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetCompletionDateMonth(System.IntPtr This, out byte returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetCompletionDateMonth(System.IntPtr This, byte value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetCompletionDateMonth(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetCompletionDateDay(System.IntPtr This, out byte returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetCompletionDateDay(System.IntPtr This, byte value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetCompletionDateDay(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetTextlessElementsExist(System.IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetTextlessElementsExist(System.IntPtr This, int value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetTextlessElementsExist(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetProgrammeHasText(System.IntPtr This, out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetProgrammeHasText(System.IntPtr This, int value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetProgrammeHasText(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetProgrammeTextLanguage(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetProgrammeTextLanguage(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetProgrammeTextLanguage(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetContactEmail(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetContactEmail(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetContactEmail(System.IntPtr This, out int returnValue);
        
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_GetContactTelephoneNo(System.IntPtr This, out garbetoWString returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_SetContactTelephoneNo(System.IntPtr This, garbetoWString value);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetContactTelephoneNo(System.IntPtr This, out int returnValue);

        #endregion
    }
}
