/*
 * Declares raw, VC3 and ProRes video parameter interfaces in pairs. The read-only _Const interface
 * has a getter method and a get-only property. The writable interface inherits it and
 * IVideoParameters, and adds a setter method and a set-only property.
 */
namespace garbeto
{
	//--------------------------
	public interface IVideoParameters_RAW : IVideoParameters_RAW_Const, IVideoParameters
	{
		void SetFourCC(FourCC value);
		/// <summary>
		/// This set-only property hides the inherited get-only FourCC, so reading it through an
		/// IVideoParameters_RAW reference needs GetFourCC() or a cast to the _Const interface; the
		/// VC3 and ProRes pairs behave the same.
		/// </summary>
		FourCC FourCC {set;}
	}

	public interface IVideoParameters_RAW_Const : IVideoParameters_Const
	{
		FourCC GetFourCC();
		FourCC FourCC {get; }
	}

	//--------------------------
	public interface IVideoParameters_VC3 : IVideoParameters_VC3_Const, IVideoParameters
	{
		void SetDNxQuality(DNxQuality value);
		DNxQuality DNxQuality {set;}
	}

	public interface IVideoParameters_VC3_Const : IVideoParameters_Const
	{
		DNxQuality GetDNxQuality();
		DNxQuality DNxQuality {get;}
	}

	//--------------------------
	public interface IVideoParameters_ProRes : IVideoParameters_ProRes_Const, IVideoParameters
	{
		void SetProResCodecVariant(ProResCodecVariant value);
		ProResCodecVariant ProResCodecVariant {set;}
	}

	public interface IVideoParameters_ProRes_Const : IVideoParameters_Const
	{
		ProResCodecVariant GetProResCodecVariant();
		ProResCodecVariant ProResCodecVariant {get;}
	}
}
