/*
 * Binds the Java IndeterminateCircularProgressDrawable as a managed Drawable subclass that carries
 * only its JNI name and peer plumbing, so C# code can hold that drawable and test its type when a
 * bar hands it out.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace QuaviZo.MaterialProgressBar
{
	// Metadata.xml XPath class reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='IndeterminateCircularProgressDrawable']"
	[global::Android.Runtime.Register ("me/quavizo/android/materialprogressbar/IndeterminateCircularProgressDrawable", DoNotGenerateAcw=true)]
	public class IndeterminateCircularProgressDrawable : global::Android.Graphics.Drawables.Drawable
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/materialprogressbar/IndeterminateCircularProgressDrawable", typeof (IndeterminateCircularProgressDrawable));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// With the handle constructor as the only one, a wrapper is made only around an existing
		/// Java object, owning the reference as transfer says.
		/// </summary>
		protected IndeterminateCircularProgressDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
