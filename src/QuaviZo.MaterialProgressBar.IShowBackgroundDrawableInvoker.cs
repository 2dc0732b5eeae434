/*
 * Forwards the ShowBackground property to a wrapped Java object and provides the handler methods
 * that let Java call managed implementations. Method IDs are resolved against class_ref on first
 * access and kept in static fields. Callback delegates are built once and reused.
 */
using System;
using Android.Runtime;

namespace QuaviZo.MaterialProgressBar {
    internal partial class IShowBackgroundDrawableInvoker : global::Java.Lang.Object, IShowBackgroundDrawable {
        /// <summary>
        /// Cached getter callback, null until GetGetShowBackgroundHandler first runs.
        /// </summary>
        static Delegate cb_getShowBackground;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on the first call only, so every later request returns the same
        /// instance.
        /// </summary>
        static Delegate GetGetShowBackgroundHandler ()
        {
            if (cb_getShowBackground == null)
                cb_getShowBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShowBackground);
            return cb_getShowBackground;
        }

        /// <summary>
        /// Maps the Java object back to its managed implementation without taking ownership of the
        /// caller's reference, then returns its property.
        /// </summary>
        static bool n_GetShowBackground (IntPtr jnienv, IntPtr native__this)
        {
            global::QuaviZo.MaterialProgressBar.IShowBackgroundDrawable __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.IShowBackgroundDrawable> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ShowBackground;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Cached setter callback, filled lazily by GetSetShowBackground_ZHandler.
        /// </summary>
        static Delegate cb_setShowBackground_Z;
#pragma warning restore 0169

        static Delegate GetSetShowBackground_ZHandler ()
        {
            if (cb_setShowBackground_Z == null)
                cb_setShowBackground_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowBackground_Z);
            return cb_setShowBackground_Z;
        }

        /// <summary>
        /// Applies a value sent from Java to the managed implementation's property.
        /// </summary>
        static void n_SetShowBackground_Z (IntPtr jnienv, IntPtr native__this, bool showBackground)
        {
            global::QuaviZo.MaterialProgressBar.IShowBackgroundDrawable __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.IShowBackgroundDrawable> (native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowBackground = showBackground;
        }

        public unsafe bool ShowBackground {
            // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/interface[@name='ShowBackgroundDrawable']/method[@name='getShowBackground' and count(parameter)=0]"
            get {
                // Looks up the getter's method ID once; a zero value means it has not been
                // resolved yet.
                if (id_getShowBackground == IntPtr.Zero)
                    id_getShowBackground = JNIEnv.GetMethodID (class_ref, "getShowBackground", "()Z");
                try {
                    // Invokes the Java getter on the wrapped handle and returns its boolean.
                    return JNIEnv.CallBooleanMethod (Handle, id_getShowBackground);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/interface[@name='ShowBackgroundDrawable']/method[@name='setShowBackground' and count(parameter)=1 and parameter[1][@type='boolean']]"
            set {
                // Lazily resolves the setter ID with the (Z)V signature: one boolean, no result.
                if (id_setShowBackground_Z == IntPtr.Zero)
                    id_setShowBackground_Z = JNIEnv.GetMethodID (class_ref, "setShowBackground", "(Z)V");
                try {
                    // Passes value to Java as a single JValue argument.
                    JNIEnv.CallVoidMethod (Handle, id_setShowBackground_Z, new JValue (value));
                } finally {
                }
            }
        }
    }
}
