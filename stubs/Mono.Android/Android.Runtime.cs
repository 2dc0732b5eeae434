// Stand-in for Mono.Android's Android.Runtime: JNI calls, references and peer plumbing, run on the stand-in VM (JavaVM.cs).
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
	/// <summary>
	/// This stub has only two ownership kinds, while Mono.Android's enum also has TransferGlobalRef
	/// for handles that are global references.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Field, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// This stub's JValue takes only bool, int and reference values, overlaid at one offset, while
	/// Mono.Android's also has constructors for the other primitive types and for Java objects.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () => z = value;
		public JValue (int value) : this () => i = value;
		public JValue (IntPtr value) : this () => l = value;
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper {
		// The real wrapper routes managed exceptions to the Java caller; here they go up the one stack as they are.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class Extensions {
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
			=> instance as TResult ?? Java.Lang.Object.GetObject<TResult> (instance.Handle, JniHandleOwnership.DoNotTransfer);
	}

	public static class JNIEnv {
		public static IntPtr FindClass (string classname) => JavaVM.NewRef (JavaVM.FindClass (classname), true);
		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.NewRef (JavaVM.Deref (jobject).GetType (), false);
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((Type) JavaVM.Deref (clazz)).IsInstanceOfType (JavaVM.Deref (obj));
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.JniName (JavaVM.Deref (jobject).GetType ()).Replace ('/', '.');
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVM.MethodId (JavaVM.FindMethod ((Type) JavaVM.Deref (kls), name, signature));
		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.NewRef (JavaVM.Deref (jobject), true);
		public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject, true);
		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject, false);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Deref (value.Handle), false);
		public static IntPtr NewString (string text) => JavaVM.NewRef (text, false);
		public static IntPtr NewArray (int[] array) => JavaVM.NewRef (array?.Clone (), false);
		public static void CopyArray (IntPtr src, int[] dest) => Array.Copy ((int[]) JavaVM.Deref (src), dest, dest.Length);

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* args = parms)
				return (bool) Call (jobject, jmethod, args);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* args = parms)
				Call (jobject, jmethod, args);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);

		// Call<Type>Method is always a virtual call.
		static unsafe object Call (IntPtr jobject, IntPtr jmethod, JValue* args)
		{
			var method = JavaVM.Method (jmethod);
			return JavaVM.Invoke (method, JavaVM.Deref (jobject), false, JavaVM.ReadArgs (method, args));
		}
	}
}
