using System;
using Android.Runtime;

using Java.Interop;

namespace QuaviZo.MaterialProgressBar
{
	[global::Android.Runtime.Register ("me/quavizo/android/materialprogressbar/ShowBackgroundDrawable", DoNotGenerateAcw=true)]
	internal class IShowBackgroundDrawableInvoker : Java.Lang.Object, global::QuaviZo.MaterialProgressBar.IShowBackgroundDrawable {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		IntPtr class_ref;

		public static global::QuaviZo.MaterialProgressBar.IShowBackgroundDrawable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.IShowBackgroundDrawable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "me.quavizo.android.materialprogressbar.ShowBackgroundDrawable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IShowBackgroundDrawableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getShowBackground;
		static Delegate GetGetShowBackgroundHandler ()
		{
			if (cb_getShowBackground == null)
				cb_getShowBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Boolean>) n_GetShowBackground);
			return cb_getShowBackground;
		}

		static Boolean n_GetShowBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::QuaviZo.MaterialProgressBar.IShowBackgroundDrawable __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.IShowBackgroundDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowBackground;
		}

		static Delegate cb_setShowBackground_Z;
		static Delegate GetSetShowBackground_ZHandler ()
		{
			if (cb_setShowBackground_Z == null)
				cb_setShowBackground_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Boolean>) n_SetShowBackground_Z);
			return cb_setShowBackground_Z;
		}

		static void n_SetShowBackground_Z (IntPtr jnienv, IntPtr native__this, bool show)
		{
			global::QuaviZo.MaterialProgressBar.IShowBackgroundDrawable __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.IShowBackgroundDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowBackground = show;
		}

		IntPtr id_getShowBackground;
		IntPtr id_setShowBackground_Z;
		public unsafe bool ShowBackground {
			get {
				if (id_getShowBackground == IntPtr.Zero)
					id_getShowBackground = JNIEnv.GetMethodID (class_ref, "getShowBackground", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_getShowBackground);
			}
			set {
				if (id_setShowBackground_Z == IntPtr.Zero)
					id_setShowBackground_Z = JNIEnv.GetMethodID (class_ref, "setShowBackground", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setShowBackground_Z, __args);
			}
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("me/quavizo/android/materialprogressbar/ShowBackgroundDrawable", typeof (IShowBackgroundDrawableInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	[global::Android.Runtime.Register ("me/quavizo/android/materialprogressbar/TintableDrawable", DoNotGenerateAcw=true)]
	internal class ITintableDrawableInvoker : Java.Lang.Object, global::QuaviZo.MaterialProgressBar.ITintableDrawable, global::Android.Support.V4.Graphics.Drawable.ITintAwareDrawable {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		IntPtr class_ref;

		public static global::QuaviZo.MaterialProgressBar.ITintableDrawable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.ITintableDrawable> (handle, transfer);
		}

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
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setTint_I;
		static Delegate GetSetTint_IHandler ()
		{
			if (cb_setTint_I == null)
				cb_setTint_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32>) n_SetTint_I);
			return cb_setTint_I;
		}

		static void n_SetTint_I (IntPtr jnienv, IntPtr native__this, int tintColor)
		{
			global::QuaviZo.MaterialProgressBar.ITintableDrawable __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.ITintableDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTint (tintColor);
		}

		IntPtr id_setTint_I;
		public unsafe void SetTint (int tintColor)
		{
			if (id_setTint_I == IntPtr.Zero)
				id_setTint_I = JNIEnv.GetMethodID (class_ref, "setTint", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tintColor);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setTint_I, __args);
		}

		static Delegate cb_setTintList_Landroid_content_res_ColorStateList_;
		static Delegate GetSetTintList_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setTintList_Landroid_content_res_ColorStateList_ == null)
				cb_setTintList_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTintList_Landroid_content_res_ColorStateList_);
			return cb_setTintList_Landroid_content_res_ColorStateList_;
		}

		static void n_SetTintList_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tint)
		{
			global::QuaviZo.MaterialProgressBar.ITintableDrawable __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.ITintableDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList tint = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_tint, JniHandleOwnership.DoNotTransfer);
			__this.SetTintList (tint);
		}

		IntPtr id_setTintList_Landroid_content_res_ColorStateList_;
		public unsafe void SetTintList (global::Android.Content.Res.ColorStateList tint)
		{
			if (id_setTintList_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
				id_setTintList_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setTintList", "(Landroid/content/res/ColorStateList;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tint == null ? IntPtr.Zero : ((global::Java.Lang.Object) tint).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setTintList_Landroid_content_res_ColorStateList_, __args);
		}

		static Delegate cb_setTintMode_Landroid_graphics_PorterDuff_Mode_;
		static Delegate GetSetTintMode_Landroid_graphics_PorterDuff_Mode_Handler ()
		{
			if (cb_setTintMode_Landroid_graphics_PorterDuff_Mode_ == null)
				cb_setTintMode_Landroid_graphics_PorterDuff_Mode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTintMode_Landroid_graphics_PorterDuff_Mode_);
			return cb_setTintMode_Landroid_graphics_PorterDuff_Mode_;
		}

		static void n_SetTintMode_Landroid_graphics_PorterDuff_Mode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tintMode)
		{
			global::QuaviZo.MaterialProgressBar.ITintableDrawable __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.ITintableDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PorterDuff.Mode tintMode = global::Java.Lang.Object.GetObject<global::Android.Graphics.PorterDuff.Mode> (native_tintMode, JniHandleOwnership.DoNotTransfer);
			__this.SetTintMode (tintMode);
		}

		IntPtr id_setTintMode_Landroid_graphics_PorterDuff_Mode_;
		public unsafe void SetTintMode (global::Android.Graphics.PorterDuff.Mode tintMode)
		{
			if (id_setTintMode_Landroid_graphics_PorterDuff_Mode_ == IntPtr.Zero)
				id_setTintMode_Landroid_graphics_PorterDuff_Mode_ = JNIEnv.GetMethodID (class_ref, "setTintMode", "(Landroid/graphics/PorterDuff$Mode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (tintMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) tintMode).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setTintMode_Landroid_graphics_PorterDuff_Mode_, __args);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("me/quavizo/android/materialprogressbar/TintableDrawable", typeof (ITintableDrawableInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
