/*
 * Narrows ISample_Const to audio by adding a getter for the audio parameters; the mutable
 * interface adds nothing beyond ISample.
 */
namespace garbeto
{
	public interface IAudioSample_Const : ISample_Const
	{
		IAudioParameters_Const GetParameters();
	}

	public interface IAudioSample : IAudioSample_Const, ISample
	{
	}
}
