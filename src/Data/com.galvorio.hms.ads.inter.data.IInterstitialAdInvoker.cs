/*
 * Exposes a Java interstitial ad object to managed code and lets managed implementations receive
 * calls from Java. Managed callers go through IInterstitialAdInvoker, which looks up a Java method
 * ID on a cached class reference and calls it on the wrapped handle. In the other direction, the
 * Register attributes name static handler factories. The delegates those factories return resolve
 * the Java object pointer to its managed peer and forward the arguments. Both directions use the
 * same JNI method names and signatures, so they must be changed together.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Hms.Ads.Inter.Data
{
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/inter/data/IInterstitialAd", "", "Galvorio.Hms.Ads.Inter.Data.IInterstitialAdInvoker")]
	public interface IInterstitialAd : global::Galvorio.Openalliance.Ad.Inter.Data.IE, global::Galvorio.Openalliance.Ad.Inter.Data.ID, global::Java.IO.ISerializable {

		/// <summary>
		/// The third Register argument names the handler factory and its assembly as a string, so
		/// renaming the matching Get..._Handler method or moving the class breaks the lookup
		/// without any build error.
		/// </summary>
		[global::Android.Runtime.Register ("setRewardAdListener", "(Lcom/galvorio/hms/ads/reward/RewardAdListener;)V", "GetSetRewardAdListener_Lcom_galvorio_hms_ads_reward_RewardAdListener_Handler:Galvorio.Hms.Ads.Inter.Data.IInterstitialAdInvoker, Galvorio.Hms.AdsInterstitial")]
		void SetRewardAdListener (global::Galvorio.Hms.Ads.Reward.IRewardAdListener p0);

		[global::Android.Runtime.Register ("show", "(Landroid/content/Context;Lcom/galvorio/hms/ads/inter/listeners/IInterstitialAdStatusListener;)V", "GetShow_Landroid_content_Context_Lcom_galvorio_hms_ads_inter_listeners_IInterstitialAdStatusListener_Handler:Galvorio.Hms.Ads.Inter.Data.IInterstitialAdInvoker, Galvorio.Hms.AdsInterstitial")]
		void Show (global::Android.Content.Context p0, global::Galvorio.Hms.Ads.Inter.Listeners.IInterstitialAdStatusListener p1);
	}

	internal class IInterstitialAdInvoker : global::Java.Lang.Object, IInterstitialAd {

		/// <summary>
		/// This is resolved once, when the class is first used, and shared by all instances; each
		/// call below looks up its method ID against this reference.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("com/galvorio/hms/ads/inter/data/IInterstitialAd");

		public IInterstitialAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate GetSetRewardAdListener_Lcom_galvorio_hms_ads_reward_RewardAdListener_Handler ()
		{
			// DoNotTransfer wraps the incoming pointers without taking ownership of the references
			// Java passed in.
			return new Action<IntPtr, IntPtr, IntPtr> ((jnienv, native__this, native_p0) => GetObject<IInterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer).SetRewardAdListener (GetObject<global::Galvorio.Hms.Ads.Reward.IRewardAdListener> (native_p0, JniHandleOwnership.DoNotTransfer)));
		}

		public void SetRewardAdListener (global::Galvorio.Hms.Ads.Reward.IRewardAdListener p0)
		{
			// The method ID is looked up on every call, and JValue wraps the listener so that Java
			// receives its underlying object reference.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setRewardAdListener", "(Lcom/galvorio/hms/ads/reward/RewardAdListener;)V"), new JValue (p0));
		}

		static Delegate GetShow_Landroid_content_Context_Lcom_galvorio_hms_ads_inter_listeners_IInterstitialAdStatusListener_Handler ()
		{
			return new Action<IntPtr, IntPtr, IntPtr, IntPtr> ((jnienv, native__this, native_p0, native_p1) => GetObject<IInterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer).Show (GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer), GetObject<global::Galvorio.Hms.Ads.Inter.Listeners.IInterstitialAdStatusListener> (native_p1, JniHandleOwnership.DoNotTransfer)));
		}

		public void Show (global::Android.Content.Context p0, global::Galvorio.Hms.Ads.Inter.Listeners.IInterstitialAdStatusListener p1)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "show", "(Landroid/content/Context;Lcom/galvorio/hms/ads/inter/listeners/IInterstitialAdStatusListener;)V"), new JValue (p0), new JValue (p1));
		}
	}
}
