// A plain stand-in for Unity Ads, an ad service that is not rebuilt here: it shows nothing and writes the request to the console.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Show() => Debug.Log("Advertisement.Show: an ad is asked for (stand-in: nothing is shown)");
	}
}
