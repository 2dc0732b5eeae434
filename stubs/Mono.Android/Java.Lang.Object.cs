// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of a Java object, holding a global reference to it.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>
		/// The only constructor wraps an existing handle; Mono.Android's Object also has a public
		/// parameterless one that creates a new java.lang.Object.
		/// </summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value == IntPtr.Zero ? IntPtr.Zero : JavaVM.Bind (this, value, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> JavaVM.GetObject<T> (handle, transfer);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> JavaVM.GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle != IntPtr.Zero)
				JavaVM.Unbind (this, Handle);
			Handle = IntPtr.Zero;
		}

		// Java's toString (), and the unboxing of a java.lang.Integer or Float.
		public override string ToString () => JavaVM.Deref (Handle)?.ToString ();
		public static explicit operator int (Object value) => (int) JavaVM.Deref (value.Handle);
		public static explicit operator float (Object value) => (float) JavaVM.Deref (value.Handle);
	}
}
