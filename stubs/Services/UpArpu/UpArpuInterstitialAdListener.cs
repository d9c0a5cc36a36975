// Stand-in for UpArpuAds.Api.UpArpuInterstitialAdListener (UpArpu SDK): the code only passes it to setListener.
namespace UpArpuAds.Api
{
	public interface UpArpuInterstitialAdListener
	{
	}
}
