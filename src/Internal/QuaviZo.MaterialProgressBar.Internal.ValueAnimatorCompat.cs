/*
 * Wraps a single static Java method that takes no arguments and returns a boolean. The call is
 * resolved through the class's shared peer members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace QuaviZo.MaterialProgressBar.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='me.quavizo.android.materialprogressbar.internal']/class[@name='ValueAnimatorCompat']"
	[global::Android.Runtime.Register ("me/quavizo/android/materialprogressbar/internal/ValueAnimatorCompat", DoNotGenerateAcw=true)]
	public class ValueAnimatorCompat : global::Java.Lang.Object
	{
		/// <summary>
		/// Ties this type to its Java class, and AreAnimatorsEnabled resolves its method through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/materialprogressbar/internal/ValueAnimatorCompat", typeof (ValueAnimatorCompat));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ValueAnimatorCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar.internal']/class[@name='ValueAnimatorCompat']/method[@name='areAnimatorsEnabled' and count(parameter)=0]"
		[Register ("areAnimatorsEnabled", "()Z", "")]
		public static unsafe bool AreAnimatorsEnabled ()
		{
			// With no arguments, a null argument pointer is passed. The ()Z signature names a Java
			// boolean, which comes back as a C# bool.
			return _members.StaticMethods.InvokeBooleanMethod ("areAnimatorsEnabled.()Z", null);
		}
	}
}
