/*
 * Declares the managed view of a Java interface with one boolean property, ShowBackground, which
 * is read and written through Java getShowBackground and setShowBackground. The Register
 * attributes name the invoker handlers that serve calls from Java.
 */
using System;
using Android.Runtime;

namespace QuaviZo.MaterialProgressBar {
    // Metadata.xml XPath interface reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/interface[@name='ShowBackgroundDrawable']"
    [Register ("me/quavizo/android/materialprogressbar/ShowBackgroundDrawable", "", "QuaviZo.MaterialProgressBar.IShowBackgroundDrawableInvoker")]
    public interface IShowBackgroundDrawable : IJavaObject, IDisposable {
        bool ShowBackground {
            // The handler strings point at factory methods on IShowBackgroundDrawableInvoker in
            // the MaterialProgressBar assembly.
            [Register ("getShowBackground", "()Z", "GetGetShowBackgroundHandler:QuaviZo.MaterialProgressBar.IShowBackgroundDrawableInvoker, MaterialProgressBar")]
            get;
            [Register ("setShowBackground", "(Z)V", "GetSetShowBackground_ZHandler:QuaviZo.MaterialProgressBar.IShowBackgroundDrawableInvoker, MaterialProgressBar")]
            set;
        }
    }
}
