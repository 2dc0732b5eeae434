/*
 * Gives the Java HorizontalProgressDrawable a managed peer type that adds nothing to Drawable
 * beyond its JNI registration and the class and type it reports to the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace QuaviZo.MaterialProgressBar
{
	// Metadata.xml XPath class reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='HorizontalProgressDrawable']"
	[global::Android.Runtime.Register ("me/quavizo/android/materialprogressbar/HorizontalProgressDrawable", DoNotGenerateAcw=true)]
	public class HorizontalProgressDrawable : global::Android.Graphics.Drawables.Drawable
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/materialprogressbar/HorizontalProgressDrawable", typeof (HorizontalProgressDrawable));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class's handle comes from the static peer members, so every instance returns
		/// the same one instead of looking it up per object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HorizontalProgressDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
