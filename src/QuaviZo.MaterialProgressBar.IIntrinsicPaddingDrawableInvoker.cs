/*
 * Lets managed code use any Java object that implements IntrinsicPaddingDrawable through the
 * IIntrinsicPaddingDrawable interface, and lets Java call managed implementations of it. Outgoing
 * calls look up the Java method ID once, cache it in a static field and call it on the wrapped
 * handle. Incoming calls go through static n_ callbacks, whose delegates are created once by the
 * handler methods named in the interface's Register attributes. Each callback finds the managed
 * object for the Java handle and forwards the call to its property.
 */
using System;
using Android.Runtime;

namespace QuaviZo.MaterialProgressBar {
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is produced for this type; it reuses the
    /// existing Java interface.
    /// </summary>
    [global::Android.Runtime.Register ("me/quavizo/android/materialprogressbar/IntrinsicPaddingDrawable", DoNotGenerateAcw=true)]
    internal class IIntrinsicPaddingDrawableInvoker : global::Java.Lang.Object, IIntrinsicPaddingDrawable {
        /// <summary>
        /// Looked up once when the type is initialized, and shared by Validate and both property
        /// accessors.
        /// </summary>
        static IntPtr class_ref = JNIEnv.FindClass ("me/quavizo/android/materialprogressbar/IntrinsicPaddingDrawable");
        /// <summary>
        /// Validate runs before the base constructor, so a handle of the wrong Java type never
        /// becomes a wrapper.
        /// </summary>
        public IIntrinsicPaddingDrawableInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {}

        static IntPtr Validate (IntPtr handle)
        {
            // Throws InvalidCastException naming the handle's actual Java class when the handle
            // does not implement the interface.
            if (!JNIEnv.IsInstanceOf (handle, class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "me.quavizo.android.materialprogressbar.IntrinsicPaddingDrawable"));
            return handle;
        }

        /// <summary>
        /// Cached delegate, null until GetGetUseIntrinsicPaddingHandler first runs.
        /// </summary>
        static Delegate cb_getUseIntrinsicPadding;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate through JNINativeWrapper.CreateDelegate on the first call and
        /// returns the same instance afterwards.
        /// </summary>
        static Delegate GetGetUseIntrinsicPaddingHandler ()
        {
            if (cb_getUseIntrinsicPadding == null)
                cb_getUseIntrinsicPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseIntrinsicPadding);
            return cb_getUseIntrinsicPadding;
        }

        /// <summary>
        /// Called from Java with the JNI environment and the Java object. DoNotTransfer is used
        /// because that reference belongs to the Java caller.
        /// </summary>
        static bool n_GetUseIntrinsicPadding (IntPtr jnienv, IntPtr native__this)
        {
            global::QuaviZo.MaterialProgressBar.IIntrinsicPaddingDrawable __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.IIntrinsicPaddingDrawable> (native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UseIntrinsicPadding;
        }
#pragma warning restore 0169

        /// <summary>
        /// Java method ID for getUseIntrinsicPadding, zero until first used.
        /// </summary>
        static IntPtr id_getUseIntrinsicPadding;
#pragma warning disable 0169
        static Delegate cb_setUseIntrinsicPadding_Z;
#pragma warning restore 0169

        /// <summary>
        /// Lazily creates and caches the setter callback in the same way as the getter handler.
        /// </summary>
        static Delegate GetSetUseIntrinsicPadding_ZHandler ()
        {
            if (cb_setUseIntrinsicPadding_Z == null)
                cb_setUseIntrinsicPadding_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseIntrinsicPadding_Z);
            return cb_setUseIntrinsicPadding_Z;
        }

        /// <summary>
        /// Receives the new value from Java and assigns it on the managed implementation.
        /// </summary>
        static void n_SetUseIntrinsicPadding_Z (IntPtr jnienv, IntPtr native__this, bool useIntrinsicPadding)
        {
            global::QuaviZo.MaterialProgressBar.IIntrinsicPaddingDrawable __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.IIntrinsicPaddingDrawable> (native__this, JniHandleOwnership.DoNotTransfer);
            __this.UseIntrinsicPadding = useIntrinsicPadding;
        }

        static IntPtr id_setUseIntrinsicPadding_Z;
        public unsafe bool UseIntrinsicPadding {
            // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/interface[@name='IntrinsicPaddingDrawable']/method[@name='getUseIntrinsicPadding' and count(parameter)=0]"
            get {
                // Resolves the method ID on the first access only; later calls reuse it.
                if (id_getUseIntrinsicPadding == IntPtr.Zero)
                    id_getUseIntrinsicPadding = JNIEnv.GetMethodID (class_ref, "getUseIntrinsicPadding", "()Z");
                try {
                    // Calls the Java getter on this wrapper's own handle.
                    return JNIEnv.CallBooleanMethod (Handle, id_getUseIntrinsicPadding);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/interface[@name='IntrinsicPaddingDrawable']/method[@name='setUseIntrinsicPadding' and count(parameter)=1 and parameter[1][@type='boolean']]"
            set {
                if (id_setUseIntrinsicPadding_Z == IntPtr.Zero)
                    id_setUseIntrinsicPadding_Z = JNIEnv.GetMethodID (class_ref, "setUseIntrinsicPadding", "(Z)V");
                try {
                    // Wraps the bool in a JValue as the single JNI argument.
                    JNIEnv.CallVoidMethod (Handle, id_setUseIntrinsicPadding_Z, new JValue (value));
                } finally {
                }
            }
        }
    }
}
