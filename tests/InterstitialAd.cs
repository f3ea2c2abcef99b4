/*
 * Checks the bindings in both directions, with the test class acting as a registered Java peer and
 * as the listener: Show must record a JNI call carrying the ad, context and listener handles, and
 * Java callbacks sent by method ID must reach the listener methods.
 */
#:project ../src/Galvorio.Hms.AdsInterstitial.csproj
#:package xunit.v3@3.2.2
using Android.Runtime;
using Galvorio.Hms.Ads.Inter.Data;
using Galvorio.Hms.Ads.Inter.Listeners;
using Xunit;

public class InterstitialAdTests : Java.Lang.Object, IInterstitialAdStatusListener {

	List<string> seen = new ();

	[Fact]
	public void ShowReachesJavaShowWithBothHandles ()
	{
		var ad = new Java.Lang.Object ();
		var context = new Android.Content.Context ();
		GetObject<IInterstitialAd> (ad.Handle, JniHandleOwnership.DoNotTransfer).Show (context, this);
		Assert.Equal (["show(Landroid/content/Context;Lcom/galvorio/hms/ads/inter/listeners/IInterstitialAdStatusListener;)V", ad.Handle, context.Handle, Handle], JNIEnv.Calls [^1]);
	}

	[Fact]
	public void JavaCallbacksReachTheListener ()
	{
		JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (0, "onAdShown", "()V"));
		// The two int arguments arrive as p0 = 3 and p1 = -1, so OnAdError adds "error 3 -1".
		JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (0, "onAdError", "(II)V"), new JValue (3), new JValue (-1));
		Assert.Equal (["shown", "error 3 -1"], seen);
	}

	public void OnAdShown () => seen.Add ("shown");
	public void OnAdError (int p0, int p1) => seen.Add ($"error {p0} {p1}");
	public void OnAdClicked () { }
	public void OnAdClosed () { }
	public void OnAdCompleted () { }
	public void OnLeftApp () { }
	public void OnRewarded () { }
}
