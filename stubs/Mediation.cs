// Stand-in for the ad mediation plug-in (an ad network, not rebuilt): each call only says on the
// console what it would do. Also the rating plug-in's namespace, of which nothing is used.
using UnityEngine;

public class Mediation
{
	public static readonly Mediation Instance = new Mediation();

	public void RequestInterstitial() { Debug.Log("Ads: request interstitial"); }
	public void ShowInterstitial() { Debug.Log("Ads: show interstitial"); }
	public void HideBanner() { Debug.Log("Ads: hide banner"); }
}

// Named by the scripts, nothing used: a namespace exists only through a type.
namespace PaperPlaneTools { public class RateBox { } }
