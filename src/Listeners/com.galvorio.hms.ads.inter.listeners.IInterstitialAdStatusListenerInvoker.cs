/*
 * Defines the callbacks through which Java reports interstitial ad events (click, close,
 * completion, error, shown, leaving the app, reward), and the static handler factories that route
 * those Java calls to a managed implementation. Each Register attribute names a factory in
 * IInterstitialAdStatusListenerInvoker. The delegate it returns receives the JNI environment and
 * the Java object pointer, looks up the managed listener and calls the matching method. Six of the
 * seven events take no arguments and share one helper, while the error event carries two ints and
 * has its own delegate.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Hms.Ads.Inter.Listeners
{
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/inter/listeners/IInterstitialAdStatusListener", "", "Galvorio.Hms.Ads.Inter.Listeners.IInterstitialAdStatusListenerInvoker")]
	public interface IInterstitialAdStatusListener : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("onAdClicked", "()V", "GetOnAdClickedHandler:Galvorio.Hms.Ads.Inter.Listeners.IInterstitialAdStatusListenerInvoker, Galvorio.Hms.AdsInterstitial")]
		void OnAdClicked ();

		[global::Android.Runtime.Register ("onAdClosed", "()V", "GetOnAdClosedHandler:Galvorio.Hms.Ads.Inter.Listeners.IInterstitialAdStatusListenerInvoker, Galvorio.Hms.AdsInterstitial")]
		void OnAdClosed ();

		[global::Android.Runtime.Register ("onAdCompleted", "()V", "GetOnAdCompletedHandler:Galvorio.Hms.Ads.Inter.Listeners.IInterstitialAdStatusListenerInvoker, Galvorio.Hms.AdsInterstitial")]
		void OnAdCompleted ();

		/// <summary>
		/// The (II)V signature must stay in step with the four-parameter delegate in
		/// GetOnAdError_IIHandler, which passes both ints through unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("onAdError", "(II)V", "GetOnAdError_IIHandler:Galvorio.Hms.Ads.Inter.Listeners.IInterstitialAdStatusListenerInvoker, Galvorio.Hms.AdsInterstitial")]
		void OnAdError (int p0, int p1);

		[global::Android.Runtime.Register ("onAdShown", "()V", "GetOnAdShownHandler:Galvorio.Hms.Ads.Inter.Listeners.IInterstitialAdStatusListenerInvoker, Galvorio.Hms.AdsInterstitial")]
		void OnAdShown ();

		[global::Android.Runtime.Register ("onLeftApp", "()V", "GetOnLeftAppHandler:Galvorio.Hms.Ads.Inter.Listeners.IInterstitialAdStatusListenerInvoker, Galvorio.Hms.AdsInterstitial")]
		void OnLeftApp ();

		[global::Android.Runtime.Register ("onRewarded", "()V", "GetOnRewardedHandler:Galvorio.Hms.Ads.Inter.Listeners.IInterstitialAdStatusListenerInvoker, Galvorio.Hms.AdsInterstitial")]
		void OnRewarded ();
	}

	internal class IInterstitialAdStatusListenerInvoker {

		/// <summary>
		/// Builds the two-parameter delegate used by every no-argument callback: it ignores the JNI
		/// environment, resolves the Java object to its managed listener without taking ownership,
		/// and then runs the given action.
		/// </summary>
		static Delegate Callback (Action<IInterstitialAdStatusListener> call)
		{
			return new Action<IntPtr, IntPtr> ((jnienv, native__this) => call (global::Java.Lang.Object.GetObject<IInterstitialAdStatusListener> (native__this, JniHandleOwnership.DoNotTransfer)));
		}

		static Delegate GetOnAdClickedHandler () => Callback (listener => listener.OnAdClicked ());
		static Delegate GetOnAdClosedHandler () => Callback (listener => listener.OnAdClosed ());
		static Delegate GetOnAdCompletedHandler () => Callback (listener => listener.OnAdCompleted ());
		static Delegate GetOnAdShownHandler () => Callback (listener => listener.OnAdShown ());
		static Delegate GetOnLeftAppHandler () => Callback (listener => listener.OnLeftApp ());
		static Delegate GetOnRewardedHandler () => Callback (listener => listener.OnRewarded ());

		/// <summary>
		/// Callback cannot serve here, because this delegate must also take the two int parameters
		/// after the environment and object pointers.
		/// </summary>
		static Delegate GetOnAdError_IIHandler ()
		{
			return new Action<IntPtr, IntPtr, int, int> ((jnienv, native__this, p0, p1) => global::Java.Lang.Object.GetObject<IInterstitialAdStatusListener> (native__this, JniHandleOwnership.DoNotTransfer).OnAdError (p0, p1));
		}
	}
}
