using System;
using Android.Runtime;

using Java.Interop;

namespace QuaviZo.MaterialProgressBar
{
	[global::Android.Runtime.Register ("me/quavizo/android/materialprogressbar/TintableDrawable", DoNotGenerateAcw=true)]
	internal partial class ITintableDrawableInvoker : Java.Lang.Object, global::QuaviZo.MaterialProgressBar.ITintableDrawable, global::Android.Support.V4.Graphics.Drawable.ITintAwareDrawable {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Looked up for this object's class; setTint, setTintList and setTintMode IDs are taken from
		/// it.
		/// </summary>
		IntPtr class_ref;

		public static global::QuaviZo.MaterialProgressBar.ITintableDrawable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.ITintableDrawable> (handle, transfer);
		}

		/// <summary>
		/// A Java object that is not a TintableDrawable is refused with InvalidCastException before
		/// the base constructor takes its handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "me.quavizo.android.materialprogressbar.TintableDrawable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITintableDrawableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference. A global copy is kept for the object's
			// lifetime, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_setTint_I;
		IntPtr id_setTintList_Landroid_content_res_ColorStateList_;
		IntPtr id_setTintMode_Landroid_graphics_PorterDuff_Mode_;
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("me/quavizo/android/materialprogressbar/TintableDrawable", typeof (ITintableDrawableInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This is the object's concrete class, not the TintableDrawable interface, so method
		/// lookups run against the class that implements them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
