/*
 * Declares the managed view of a Java interface with one boolean property, UseIntrinsicPadding.
 * Its Register attributes link the getter and setter to Java methods and name the invoker class
 * whose handlers serve calls coming from Java.
 */
using System;
using Android.Runtime;

namespace QuaviZo.MaterialProgressBar {
    // Metadata.xml XPath interface reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/interface[@name='IntrinsicPaddingDrawable']"
    [Register ("me/quavizo/android/materialprogressbar/IntrinsicPaddingDrawable", "", "QuaviZo.MaterialProgressBar.IIntrinsicPaddingDrawableInvoker")]
    public interface IIntrinsicPaddingDrawable : IJavaObject, IDisposable {
        bool UseIntrinsicPadding {
            // Each accessor maps to a Java method by name and JNI signature. The third string
            // names the handler-factory method, plus the type and assembly that hold it.
            [Register ("getUseIntrinsicPadding", "()Z", "GetGetUseIntrinsicPaddingHandler:QuaviZo.MaterialProgressBar.IIntrinsicPaddingDrawableInvoker, MaterialProgressBar")]
            get;
            [Register ("setUseIntrinsicPadding", "(Z)V", "GetSetUseIntrinsicPadding_ZHandler:QuaviZo.MaterialProgressBar.IIntrinsicPaddingDrawableInvoker, MaterialProgressBar")]
            set;
        }
    }
}
