/*
 * Forwards the three tint setters from C# to a wrapped Java TintableDrawable and lets Java call
 * managed implementations of them. Each outgoing method resolves its Java method ID on first use,
 * converts any object argument to a JNI handle and calls the Java method on the wrapped handle.
 * Each incoming path has a lazily created delegate returned by its handler method, plus a static
 * n_ callback that turns Java handles back into managed objects before forwarding the call.
 */
using System;
using Android.Runtime;

namespace QuaviZo.MaterialProgressBar {
    internal partial class ITintableDrawableInvoker : global::Java.Lang.Object, ITintableDrawable {
#pragma warning disable 0169
        /// <summary>
        /// Cached setTint callback, null until its handler first runs.
        /// </summary>
        static Delegate cb_setTint_I;
#pragma warning restore 0169

        /// <summary>
        /// Builds the delegate once and returns the cached instance on every later call.
        /// </summary>
        static Delegate GetSetTint_IHandler ()
        {
            if (cb_setTint_I == null)
                cb_setTint_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTint_I);
            return cb_setTint_I;
        }

        /// <summary>
        /// The int color arrives by value, so only the target object needs mapping, and that
        /// mapping takes no ownership.
        /// </summary>
        static void n_SetTint_I (IntPtr jnienv, IntPtr native__this, int tintColor)
        {
            global::QuaviZo.MaterialProgressBar.ITintableDrawable __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.ITintableDrawable> (native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetTint (tintColor);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/interface[@name='TintableDrawable']/method[@name='setTint' and count(parameter)=1 and parameter[1][@type='int']]"
        public unsafe void SetTint (int tintColor)
        {
            // Resolves the setTint method ID on the first call, using the (I)V signature.
            if (id_setTint_I == IntPtr.Zero)
                id_setTint_I = JNIEnv.GetMethodID (class_ref, "setTint", "(I)V");
            try {
                // The int is wrapped in a JValue; no reference is created, so nothing needs
                // releasing.
                JNIEnv.CallVoidMethod (Handle, id_setTint_I, new JValue (tintColor));
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached setTintList callback, filled lazily.
        /// </summary>
        static Delegate cb_setTintList_Landroid_content_res_ColorStateList_;
#pragma warning restore 0169

        /// <summary>
        /// Creates the delegate once, with a third IntPtr parameter for the ColorStateList handle.
        /// </summary>
        static Delegate GetSetTintList_Landroid_content_res_ColorStateList_Handler ()
        {
            if (cb_setTintList_Landroid_content_res_ColorStateList_ == null)
                cb_setTintList_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTintList_Landroid_content_res_ColorStateList_);
            return cb_setTintList_Landroid_content_res_ColorStateList_;
        }

        /// <summary>
        /// Both handles come from the Java caller, so each is mapped with DoNotTransfer and neither
        /// is deleted here.
        /// </summary>
        static void n_SetTintList_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tint)
        {
            global::QuaviZo.MaterialProgressBar.ITintableDrawable __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.ITintableDrawable> (native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Res.ColorStateList tint = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_tint, JniHandleOwnership.DoNotTransfer);
            __this.SetTintList (tint);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/interface[@name='TintableDrawable']/method[@name='setTintList' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
        public unsafe void SetTintList (global::Android.Content.Res.ColorStateList tint)
        {
            // Resolves the setTintList method ID lazily.
            if (id_setTintList_Landroid_content_res_ColorStateList_ == IntPtr.Zero)
                id_setTintList_Landroid_content_res_ColorStateList_ = JNIEnv.GetMethodID (class_ref, "setTintList", "(Landroid/content/res/ColorStateList;)V");
            // Creates a new local reference for tint, which must be deleted in the finally block.
            IntPtr native_tint = JNIEnv.ToLocalJniHandle (tint);
            try {
                // Holds one argument slot on the stack for the ColorStateList handle.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_tint);
                JNIEnv.CallVoidMethod  (Handle, id_setTintList_Landroid_content_res_ColorStateList_, __args);
            } finally {
                // Releases the temporary tint reference even if the Java call throws.
                JNIEnv.DeleteLocalRef (native_tint);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached setTintMode callback, filled lazily.
        /// </summary>
        static Delegate cb_setTintMode_Landroid_graphics_PorterDuff_Mode_;
#pragma warning restore 0169

        /// <summary>
        /// Returns the same delegate after the first creation.
        /// </summary>
        static Delegate GetSetTintMode_Landroid_graphics_PorterDuff_Mode_Handler ()
        {
            if (cb_setTintMode_Landroid_graphics_PorterDuff_Mode_ == null)
                cb_setTintMode_Landroid_graphics_PorterDuff_Mode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTintMode_Landroid_graphics_PorterDuff_Mode_);
            return cb_setTintMode_Landroid_graphics_PorterDuff_Mode_;
        }

        /// <summary>
        /// PorterDuff.Mode is a Java enum object, so it arrives as a handle rather than a number.
        /// </summary>
        static void n_SetTintMode_Landroid_graphics_PorterDuff_Mode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tintMode)
        {
            global::QuaviZo.MaterialProgressBar.ITintableDrawable __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.ITintableDrawable> (native__this, JniHandleOwnership.DoNotTransfer);
            // Maps the enum handle to its managed wrapper before the call is forwarded.
            global::Android.Graphics.PorterDuff.Mode tintMode = global::Java.Lang.Object.GetObject<global::Android.Graphics.PorterDuff.Mode> (native_tintMode, JniHandleOwnership.DoNotTransfer);
            __this.SetTintMode (tintMode);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/interface[@name='TintableDrawable']/method[@name='setTintMode' and count(parameter)=1 and parameter[1][@type='android.graphics.PorterDuff.Mode']]"
        public unsafe void SetTintMode (global::Android.Graphics.PorterDuff.Mode tintMode)
        {
            // The signature uses $ for the nested Mode class.
            if (id_setTintMode_Landroid_graphics_PorterDuff_Mode_ == IntPtr.Zero)
                id_setTintMode_Landroid_graphics_PorterDuff_Mode_ = JNIEnv.GetMethodID (class_ref, "setTintMode", "(Landroid/graphics/PorterDuff$Mode;)V");
            // The mode gets its own temporary local reference, deleted in the finally block.
            IntPtr native_tintMode = JNIEnv.ToLocalJniHandle (tintMode);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_tintMode);
                // Calls the Java setTintMode with the single reference argument.
                JNIEnv.CallVoidMethod  (Handle, id_setTintMode_Landroid_graphics_PorterDuff_Mode_, __args);
            } finally {
                // Deletes the temporary mode reference whether the call succeeded or threw.
                JNIEnv.DeleteLocalRef (native_tintMode);
            }
        }
    }
}
