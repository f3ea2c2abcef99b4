// Stand-in for Mono.Android and the Galvorio bindings beside this one, which no registry serves.
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop { static class JavaPeers { internal static readonly List<object> All = new (); } }

namespace Java.Lang
{
	public class Object : IJavaObject {

		public IntPtr Handle { get; }

		public Object ()
		{
			// Handles are indexes into JavaPeers.All, not JNI references as in Mono.Android.
			Handle = JavaPeers.All.Count;
			JavaPeers.All.Add (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer) => Handle = handle;

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return JavaPeers.All [(int) handle] as T ?? (T) Activator.CreateInstance (typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ().Connector), handle, transfer);
		}
	}
}

namespace Java.IO { public interface ISerializable : IJavaObject { } }
namespace Android.Content { public class Context : Java.Lang.Object { } }
namespace Galvorio.Openalliance.Ad.Inter.Data { public interface IE : IJavaObject { } public interface ID : IJavaObject { } }
namespace Galvorio.Hms.Ads.Reward { public interface IRewardAdListener : IJavaObject { } }

namespace Android.Runtime
{
	public class RegisterAttribute (string name, string signature, string connector) : Attribute {
		public string Name = name, Signature = signature, Connector = connector;
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership { DoNotTransfer }

	public struct JValue {
		internal object value;
		public JValue (IJavaObject value) => this.value = value.Handle;
		public JValue (int value) => this.value = value;
	}

	public static class JNIEnv {

		public static readonly List<object[]> Calls = new ();
		static List<string> methods = new ();

		public static IntPtr FindClass (string classname) => 0;

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			methods.Add (name + signature);
			return methods.Count - 1;
		}

		/// <summary>
		/// Mono.Android calls into the Java VM; this stub instead runs the handler named by a
		/// matching Register connector, or only records the call in Calls.
		/// </summary>
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			var method = methods [(int) jmethod];
			var args = parms.Select (p => p.value);
			var register = JavaPeers.All [(int) jobject].GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.SelectMany (m => m.GetCustomAttributes<RegisterAttribute> ()).FirstOrDefault (r => r.Name + r.Signature == method);
			if (register == null) {
				Calls.Add ([method, jobject, .. args]);
				return;
			}
			var connector = register.Connector.Split (':');
			var handler = (Delegate) Type.GetType (connector [1]).GetMethod (connector [0], BindingFlags.NonPublic | BindingFlags.Static).Invoke (null, null);
			handler.DynamicInvoke ([IntPtr.Zero, jobject, .. args]);
		}
	}
}
