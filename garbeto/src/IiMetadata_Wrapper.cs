/*
 * Declares several metadata schemes, each as a read-only view and a mutable view over the shared
 * IMetadata base. For every field the read-only view has GetX, a matching read-only property X,
 * and IsSetX, which reports whether the field holds a value. The mutable view adds only SetX
 * methods and no set-only properties, so unlike the parameter interfaces, reading X through a
 * mutable variable compiles. No method here clears a field once it has been set.
 */
using System;

namespace garbeto
{
	// Metadata
	public interface IMetadata_Const
	{
		nint WrappedConstObject { get; }
	}

	public interface IMetadata : IMetadata_Const
	{
		nint WrappedObject { get; }
	}

	/// <summary>
	/// Holds titles, audio track layout, primary audio language and closed-caption details, and
	/// pairs every getter with an IsSet check.
	/// </summary>
	public interface IMetadata_As11Core_Const : IMetadata_Const
	{
		string GetSeriesTitle();
		bool IsSetSeriesTitle();
		string GetProgrammeTitle();
		bool IsSetProgrammeTitle();
		string GetEpisodeTitleNumber();
		bool IsSetEpisodeTitleNumber();
		As11AudioTrackLayout GetAudioTrackLayout();
		bool IsSetAudioTrackLayout();
		string GetPrimaryAudioLanguage();
		bool IsSetPrimaryAudioLanguage();
		/// <summary>
		/// GetClosedCaptionsPresent and IsSetClosedCaptionsPresent are separate answers: the first
		/// gives the stored bool, and the second says whether any bool was stored. Read the first
		/// only when the second is true.
		/// </summary>
		bool GetClosedCaptionsPresent();
		bool IsSetClosedCaptionsPresent();
		As11CaptionsType GetClosedCaptionsType();
		bool IsSetClosedCaptionsType();
		string GetClosedCaptionsLanguage();
		bool IsSetClosedCaptionsLanguage();

		/// <summary>
		/// These properties repeat the GetX methods above as properties, and have no IsSet
		/// counterpart; use IsSetX before trusting them.
		/// </summary>
		string SeriesTitle { get; }
		string ProgrammeTitle { get; }
		string EpisodeTitleNumber { get; }
		As11AudioTrackLayout AudioTrackLayout { get; }
		string PrimaryAudioLanguage { get; }
		bool ClosedCaptionsPresent { get; }
		As11CaptionsType ClosedCaptionsType { get; }
		string ClosedCaptionsLanguage { get; }

	}

	/// <summary>
	/// Adds one SetX per field, with the same parameter type that GetX returns.
	/// </summary>
	public interface IMetadata_As11Core : IMetadata_As11Core_Const, IMetadata
	{
		void SetSeriesTitle(string value);
		void SetProgrammeTitle(string value);
		void SetEpisodeTitleNumber(string value);
		void SetAudioTrackLayout(As11AudioTrackLayout value);
		void SetPrimaryAudioLanguage(string value);
		void SetClosedCaptionsPresent(bool value);
		void SetClosedCaptionsType(As11CaptionsType value);
		void SetClosedCaptionsLanguage(string value);
	}

	/// <summary>
	/// Holds a large set of fields covering production, video, audio, access services, completion
	/// date, text and contact details, each with its own getter and IsSet check.
	/// </summary>
	public interface IMetadata_As11UkDpp_Const : IMetadata_Const
	{
		string GetProductionNumber();
		bool IsSetProductionNumber();
		string GetSynopsis();
		bool IsSetSynopsis();
		string GetOriginator();
		bool IsSetOriginator();
		UInt16 GetCopyrightYear();
		bool IsSetCopyrightYear();
		string GetOtherIdentifier();
		bool IsSetOtherIdentifier();
		string GetOtherIdentifierType();
		bool IsSetOtherIdentifierType();
		string GetGenre();
		bool IsSetGenre();
		string GetDistributor();
		bool IsSetDistributor();
		/// <summary>
		/// The picture ratio is stored as two uint fields with separate IsSet flags, so a 16:9
		/// value needs both SetPictureRatioNumerator(16) and SetPictureRatioDenominator(9), and a
		/// reader should check both flags before combining them.
		/// </summary>
		uint GetPictureRatioNumerator();
		bool IsSetPictureRatioNumerator();
		uint GetPictureRatioDenominator();
		bool IsSetPictureRatioDenominator();
		bool GetIs3D();
		bool IsSetIs3D();
		Ukdpp3DType GetType3D();
		bool IsSetType3D();
		bool GetProductPlacement();
		bool IsSetProductPlacement();
		UkdppPsePass GetPsePass();
		bool IsSetPsePass();
		string GetPseManufacturer();
		bool IsSetPseManufacturer();
		string GetPseVersion();
		bool IsSetPseVersion();
		string GetVideoComments();
		bool IsSetVideoComments();
		string GetSecondaryAudioLanguage();
		bool IsSetSecondaryAudioLanguage();
		string GetTertiaryAudioLanguage();
		bool IsSetTertiaryAudioLanguage();
		UkdppCompliantAudioStandard GetCompliantAudioStandard();
		bool IsSetCompliantAudioStandard();
		string GetAudioComments();
		bool IsSetAudioComments();
		uint GetLineUpDuration();
		bool IsSetLineUpDuration();
		uint GetIdentClockDuration();
		bool IsSetIdentClockDuration();
		bool GetAudioDescriptionPresent();
		bool IsSetAudioDescriptionPresent();
		UkdppAudioDescriptionType GetAudioDescriptionType();
		bool IsSetAudioDescriptionType();
		bool GetOpenCaptionsPresent();
		bool IsSetOpenCaptionsPresent();
		As11CaptionsType GetOpenCaptionsType();
		bool IsSetOpenCaptionsType();
		string GetOpenCaptionsLanguage();
		bool IsSetOpenCaptionsLanguage();
		UkdppSigningPresent GetSigningPresent();
		bool IsSetSigningPresent();
		UkdppSignLanguage GetSignLanguage();
		bool IsSetSignLanguage();
		Int16 GetCompletionDateYear();
		bool IsSetCompletionDateYear();
		/// <summary>
		/// Month and day are bytes, so the type itself accepts any value from 0 to 255; each part
		/// of the date, including the year, has its own IsSet flag.
		/// </summary>
		byte GetCompletionDateMonth();
		bool IsSetCompletionDateMonth();
		byte GetCompletionDateDay();
		bool IsSetCompletionDateDay();
		bool GetTextlessElementsExist();
		bool IsSetTextlessElementsExist();
		bool GetProgrammeHasText();
		bool IsSetProgrammeHasText();
		string GetProgrammeTextLanguage();
		bool IsSetProgrammeTextLanguage();
		string GetContactEmail();
		bool IsSetContactEmail();
		string GetContactTelephoneNo();
		bool IsSetContactTelephoneNo();

		/// <summary>
		/// Property forms of the getters above, with the same types and no IsSet counterpart.
		/// </summary>
		string ProductionNumber { get; }
		string Synopsis { get; }
		string Originator { get; }
		UInt16 CopyrightYear { get; }
		string OtherIdentifier { get; }
		string OtherIdentifierType { get; }
		string Genre { get; }
		string Distributor { get; }
		uint PictureRatioNumerator { get; }
		uint PictureRatioDenominator { get; }
		bool Is3D { get; }
		Ukdpp3DType Type3D { get; }
		bool ProductPlacement { get; }
		UkdppPsePass PsePass { get; }
		string PseManufacturer { get; }
		string PseVersion { get; }
		string VideoComments { get; }
		string SecondaryAudioLanguage { get; }
		string TertiaryAudioLanguage { get; }
		UkdppCompliantAudioStandard CompliantAudioStandard { get; }
		string AudioComments { get; }
		uint LineUpDuration { get; }
		uint IdentClockDuration { get; }
		bool AudioDescriptionPresent { get; }
		UkdppAudioDescriptionType AudioDescriptionType { get; }
		bool OpenCaptionsPresent { get; }
		As11CaptionsType OpenCaptionsType { get; }
		string OpenCaptionsLanguage { get; }
		UkdppSigningPresent SigningPresent { get; }
		UkdppSignLanguage SignLanguage { get; }
		Int16 CompletionDateYear { get; }
		byte CompletionDateMonth { get; }
		byte CompletionDateDay { get; }
		bool TextlessElementsExist { get; }
		bool ProgrammeHasText { get; }
		string ProgrammeTextLanguage { get; }
		string ContactEmail { get; }
		string ContactTelephoneNo { get; }

	}

	/// <summary>
	/// Adds one SetX per field; the year setters keep the differing UInt16 and Int16 types of their
	/// getters.
	/// </summary>
	public interface IMetadata_As11UkDpp : IMetadata_As11UkDpp_Const, IMetadata
	{
		void SetProductionNumber(string value);
		void SetSynopsis(string value);
		void SetOriginator(string value);
		void SetCopyrightYear(UInt16 value);
		void SetOtherIdentifier(string value);
		void SetOtherIdentifierType(string value);
		void SetGenre(string value);
		void SetDistributor(string value);
		void SetPictureRatioNumerator(uint value);
		void SetPictureRatioDenominator(uint value);
		void SetIs3D(bool value);
		void SetType3D(Ukdpp3DType value);
		void SetProductPlacement(bool value);
		void SetPsePass(UkdppPsePass value);
		void SetPseManufacturer(string value);
		void SetPseVersion(string value);
		void SetVideoComments(string value);
		void SetSecondaryAudioLanguage(string value);
		void SetTertiaryAudioLanguage(string value);
		void SetCompliantAudioStandard(UkdppCompliantAudioStandard value);
		void SetAudioComments(string value);
		void SetLineUpDuration(uint value);
		void SetIdentClockDuration(uint value);
		void SetAudioDescriptionPresent(bool value);
		void SetAudioDescriptionType(UkdppAudioDescriptionType value);
		void SetOpenCaptionsPresent(bool value);
		void SetOpenCaptionsType(As11CaptionsType value);
		void SetOpenCaptionsLanguage(string value);
		void SetSigningPresent(UkdppSigningPresent value);
		void SetSignLanguage(UkdppSignLanguage value);
		void SetCompletionDateYear(Int16 value);
		void SetCompletionDateMonth(byte value);
		void SetCompletionDateDay(byte value);
		void SetTextlessElementsExist(bool value);
		void SetProgrammeHasText(bool value);
		void SetProgrammeTextLanguage(string value);
		void SetContactEmail(string value);
		void SetContactTelephoneNo(string value);
	}

	/// <summary>
	/// Holds an EditRate and five unsigned fields, each with a getter, an IsSet check and a
	/// property.
	/// </summary>
	public interface IMetadata_Torbetor_Const : IMetadata_Const
	{
		EditRate GetEditRate();
		bool IsSetEditRate();
		uint GetInitialTcField();
		bool IsSetInitialTcField();
		uint GetPrerollField();
		bool IsSetPrerollField();
		uint GetDurationField();
		bool IsSetDurationField();
		uint GetShortInField();
		bool IsSetShortInField();
		uint GetShortInDuration();
		bool IsSetShortInDuration();

		EditRate EditRate { get; }
		uint InitialTcField { get; }
		uint PrerollField { get; }
		uint DurationField { get; }
		uint ShortInField { get; }
		uint ShortInDuration { get; }

	}

	/// <summary>
	/// Adds a setter for each of the six fields.
	/// </summary>
	public interface IMetadata_Torbetor : IMetadata_Torbetor_Const, IMetadata
	{
		void SetEditRate(EditRate value);
		void SetInitialTcField(uint value);
		void SetPrerollField(uint value);
		void SetDurationField(uint value);
		void SetShortInField(uint value);
		void SetShortInDuration(uint value);
	}

	/// <summary>
	/// Holds a single VideoCodec string with a getter, an IsSet check and a property.
	/// </summary>
	public interface IMetadata_SonyNonRealTimeMetaData_Const : IMetadata_Const
	{
		string GetVideoCodec();
		bool IsSetVideoCodec();

		string VideoCodec { get; }

	}

	/// <summary>
	/// The only mutator is SetVideoCodec.
	/// </summary>
	public interface IMetadata_SonyNonRealTimeMetaData : IMetadata_SonyNonRealTimeMetaData_Const, IMetadata
	{
		void SetVideoCodec(string value);
	}
}
