/*
 * Declares the managed view of a Java interface that extends the support library's
 * TintAwareDrawable. It adds setters for a tint color, a ColorStateList tint and a PorterDuff tint
 * mode. Each method's Register attribute gives the Java name, the JNI signature and the invoker
 * handler that serves calls from Java.
 */
using System;
using Android.Runtime;

namespace QuaviZo.MaterialProgressBar {
    // Metadata.xml XPath interface reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/interface[@name='TintableDrawable']"
    [Register ("me/quavizo/android/materialprogressbar/TintableDrawable", "", "QuaviZo.MaterialProgressBar.ITintableDrawableInvoker")]
    public interface ITintableDrawable : global::Android.Support.V4.Graphics.Drawable.ITintAwareDrawable, IJavaObject, IDisposable {
        /// <summary>
        /// Takes a plain int color, matching the (I)V signature.
        /// </summary>
        [Register ("setTint", "(I)V", "GetSetTint_IHandler:QuaviZo.MaterialProgressBar.ITintableDrawableInvoker, MaterialProgressBar")]
        void SetTint (int tintColor);

        /// <summary>
        /// The ColorStateList is passed as a Java object reference.
        /// </summary>
        [Register ("setTintList", "(Landroid/content/res/ColorStateList;)V", "GetSetTintList_Landroid_content_res_ColorStateList_Handler:QuaviZo.MaterialProgressBar.ITintableDrawableInvoker, MaterialProgressBar")]
        void SetTintList (global::Android.Content.Res.ColorStateList tint);

        /// <summary>
        /// PorterDuff$Mode in the signature is the JNI spelling of the nested Java class
        /// PorterDuff.Mode.
        /// </summary>
        [Register ("setTintMode", "(Landroid/graphics/PorterDuff$Mode;)V", "GetSetTintMode_Landroid_graphics_PorterDuff_Mode_Handler:QuaviZo.MaterialProgressBar.ITintableDrawableInvoker, MaterialProgressBar")]
        void SetTintMode (global::Android.Graphics.PorterDuff.Mode tintMode);
    }
}
