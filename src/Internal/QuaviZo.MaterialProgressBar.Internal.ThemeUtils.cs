/*
 * Calls two static Java methods. Each takes an attribute resource id, a default value and a
 * Context, and returns an int or a float respectively. Both methods pack their arguments into a
 * stack array and invoke the Java method through the shared _members table. No temporary Java
 * references are created, so neither method needs cleanup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace QuaviZo.MaterialProgressBar.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='me.quavizo.android.materialprogressbar.internal']/class[@name='ThemeUtils']"
	[global::Android.Runtime.Register ("me/quavizo/android/materialprogressbar/internal/ThemeUtils", DoNotGenerateAcw=true)]
	public class ThemeUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Ties the type to its Java class. Both methods resolve their Java targets through this
		/// object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/materialprogressbar/internal/ThemeUtils", typeof (ThemeUtils));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shares _members with the base class, so instance interop sees the same Java class.
		/// </summary>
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
		/// Wraps an existing Java handle, and transfer decides who owns the reference.
		/// </summary>
		protected ThemeUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar.internal']/class[@name='ThemeUtils']/method[@name='getColorFromAttrRes' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Context']]"
		[Register ("getColorFromAttrRes", "(IILandroid/content/Context;)I", "")]
		public static unsafe int GetColorFromAttrRes (int attrRes, int defaultValue, global::Android.Content.Context context)
		{
			// Holds three stack slots in Java signature order (int, int, Context). The primitives
			// go in by value and need no release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (attrRes);
			__args [1] = new JniArgumentValue (defaultValue);
			// A null context is passed to Java as a null reference.
			__args [2] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// InvokeInt32Method returns the Java int directly. defaultValue is used only as a Java
			// argument and never on the managed side.
			return _members.StaticMethods.InvokeInt32Method ("getColorFromAttrRes.(IILandroid/content/Context;)I", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar.internal']/class[@name='ThemeUtils']/method[@name='getFloatFromAttrRes' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='android.content.Context']]"
		[Register ("getFloatFromAttrRes", "(IFLandroid/content/Context;)F", "")]
		public static unsafe float GetFloatFromAttrRes (int attrRes, float defaultValue, global::Android.Content.Context context)
		{
			// Uses the same layout as GetColorFromAttrRes, except that the second slot holds a
			// float.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (attrRes);
			__args [1] = new JniArgumentValue (defaultValue);
			__args [2] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The result comes back through InvokeSingleMethod because a Java float maps to a .NET
			// Single.
			return _members.StaticMethods.InvokeSingleMethod ("getFloatFromAttrRes.(IFLandroid/content/Context;)F", __args);
		}
	}
}
