/*
 * Exposes the static factory methods of a Java class to C#. Each OfArgb, OfFloat and OfInt
 * overload converts its managed arguments into JNI values. It then calls the matching Java static
 * method through the shared _members table, using the method's name and JNI signature, and wraps
 * the returned Java ObjectAnimator as a managed object. Strings and int arrays are copied into new
 * Java local references, which the finally blocks delete even when the Java call throws. The
 * Property overloads make a fresh local reference for target and release it the same way, while
 * the String overloads pass the target's existing handle directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace QuaviZo.MaterialProgressBar.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='me.quavizo.android.materialprogressbar.internal']/class[@name='ObjectAnimatorCompat']"
	[global::Android.Runtime.Register ("me/quavizo/android/materialprogressbar/internal/ObjectAnimatorCompat", DoNotGenerateAcw=true)]
	public class ObjectAnimatorCompat : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds this managed type to the Java class named by the JNI path. Every static call below
		/// resolves its Java method through this object, which is created once per type because it
		/// is static readonly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/materialprogressbar/internal/ObjectAnimatorCompat", typeof (ObjectAnimatorCompat));

		/// <summary>
		/// Returns the same JNI class handle that ThresholdClass reads, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the same shared peer members, so instance-level interop on this
		/// type uses the Java class bound in _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper stands for. Both come from _members, so they always
		/// describe the same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java instance. The handle and the ownership flag go
		/// straight to the base, which uses transfer to decide whether it takes over the reference.
		/// </summary>
		protected ObjectAnimatorCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar.internal']/class[@name='ObjectAnimatorCompat']/method[@name='ofArgb' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int[]']]"
		[Register ("ofArgb", "(Ljava/lang/Object;Ljava/lang/String;[I)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator OfArgb (global::Java.Lang.Object target, string propertyName, params int[] values)
		{
			// Copies propertyName into a new Java string local reference, which the finally block
			// deletes.
			IntPtr native_propertyName = global::Android.Runtime.JNIEnv.NewString (propertyName);
			// Copies values into a new Java int[] local reference. Because of params, a call such
			// as OfArgb(target, "color", a, b) arrives here as a two-element array.
			IntPtr native_values = global::Android.Runtime.JNIEnv.NewArray (values);
			try {
				// Holds three JNI argument slots on the stack, in Java signature order: Object,
				// String, int[].
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null target is passed as a Java null. Otherwise the wrapper's existing handle
				// is used without creating a new reference, so nothing needs releasing.
				__args [0] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [1] = new JniArgumentValue (native_propertyName);
				__args [2] = new JniArgumentValue (native_values);
				// The name plus JNI signature string must name an existing Java static method with
				// exactly this signature; here it selects the String overload of ofArgb.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofArgb.(Ljava/lang/Object;Ljava/lang/String;[I)Landroid/animation/ObjectAnimator;", __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, so it is
				// not deleted here.
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the temporary string reference never
				// outlives the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_propertyName);
				// The copy-back and release run only when the caller passed a non-null values
				// array.
				if (values != null) {
					// Copies the Java array's elements back into values before the reference is
					// deleted, so any change made on the Java side is visible to the caller.
					// Reversing these two steps would read from a deleted reference.
					global::Android.Runtime.JNIEnv.CopyArray (native_values, values);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar.internal']/class[@name='ObjectAnimatorCompat']/method[@name='ofArgb' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.util.Property'] and parameter[3][@type='int[]']]"
		[Register ("ofArgb", "(Ljava/lang/Object;Landroid/util/Property;[I)Landroid/animation/ObjectAnimator;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Android.Animation.ObjectAnimator OfArgb (global::Java.Lang.Object target, global::Android.Util.Property property, params int[] values)
		{
			// Unlike the String overload, target gets its own new local reference, which is
			// released in the finally block. JavaTypeParameters records that the Java method is
			// generic in T, while the managed side takes an untyped Property.
			IntPtr native_target = JNIEnv.ToLocalJniHandle (target);
			IntPtr native_values = global::Android.Runtime.JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_target);
				// property is passed through its existing handle, or as a Java null.
				__args [1] = new JniArgumentValue (property == null ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				__args [2] = new JniArgumentValue (native_values);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofArgb.(Ljava/lang/Object;Landroid/util/Property;[I)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the reference created for target. The property handle and the
				// returned reference are left alone.
				JNIEnv.DeleteLocalRef (native_target);
				if (values != null) {
					// Uses the same copy-back-then-release order as the String overload.
					global::Android.Runtime.JNIEnv.CopyArray (native_values, values);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar.internal']/class[@name='ObjectAnimatorCompat']/method[@name='ofFloat' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.graphics.Path']]"
		[Register ("ofFloat", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Path;)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator OfFloat (global::Java.Lang.Object target, string xPropertyName, string yPropertyName, global::Android.Graphics.Path path)
		{
			// Both names are converted before the try block, and both are deleted in the finally
			// block.
			IntPtr native_xPropertyName = global::Android.Runtime.JNIEnv.NewString (xPropertyName);
			IntPtr native_yPropertyName = global::Android.Runtime.JNIEnv.NewString (yPropertyName);
			try {
				// Holds four slots in signature order: target, x name, y name, path.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [1] = new JniArgumentValue (native_xPropertyName);
				__args [2] = new JniArgumentValue (native_yPropertyName);
				// path, like target, goes in by its existing handle with no new reference, or as a
				// Java null.
				__args [3] = new JniArgumentValue (path == null ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofFloat.(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Path;)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases both temporary strings whether or not the Java call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_xPropertyName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_yPropertyName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar.internal']/class[@name='ObjectAnimatorCompat']/method[@name='ofFloat' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.util.Property'] and parameter[3][@type='android.util.Property'] and parameter[4][@type='android.graphics.Path']]"
		[Register ("ofFloat", "(Ljava/lang/Object;Landroid/util/Property;Landroid/util/Property;Landroid/graphics/Path;)Landroid/animation/ObjectAnimator;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Android.Animation.ObjectAnimator OfFloat (global::Java.Lang.Object target, global::Android.Util.Property xProperty, global::Android.Util.Property yProperty, global::Android.Graphics.Path path)
		{
			// Only target needs a temporary reference here. Both Property objects and path go
			// through their existing handles.
			IntPtr native_target = JNIEnv.ToLocalJniHandle (target);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_target);
				__args [1] = new JniArgumentValue (xProperty == null ? IntPtr.Zero : ((global::Java.Lang.Object) xProperty).Handle);
				__args [2] = new JniArgumentValue (yProperty == null ? IntPtr.Zero : ((global::Java.Lang.Object) yProperty).Handle);
				__args [3] = new JniArgumentValue (path == null ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				// The signature selects the Property-based four-argument ofFloat, and the result
				// is wrapped with TransferLocalRef like the other factories.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofFloat.(Ljava/lang/Object;Landroid/util/Property;Landroid/util/Property;Landroid/graphics/Path;)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_target);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar.internal']/class[@name='ObjectAnimatorCompat']/method[@name='ofInt' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.graphics.Path']]"
		[Register ("ofInt", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Path;)Landroid/animation/ObjectAnimator;", "")]
		public static unsafe global::Android.Animation.ObjectAnimator OfInt (global::Java.Lang.Object target, string xPropertyName, string yPropertyName, global::Android.Graphics.Path path)
		{
			// Has the same argument handling as the String OfFloat overload, but the call targets
			// the Java ofInt method.
			IntPtr native_xPropertyName = global::Android.Runtime.JNIEnv.NewString (xPropertyName);
			IntPtr native_yPropertyName = global::Android.Runtime.JNIEnv.NewString (yPropertyName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [1] = new JniArgumentValue (native_xPropertyName);
				__args [2] = new JniArgumentValue (native_yPropertyName);
				__args [3] = new JniArgumentValue (path == null ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				// Differs from the matching OfFloat call only in the Java method name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofInt.(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Path;)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_xPropertyName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_yPropertyName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar.internal']/class[@name='ObjectAnimatorCompat']/method[@name='ofInt' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='android.util.Property'] and parameter[3][@type='android.util.Property'] and parameter[4][@type='android.graphics.Path']]"
		[Register ("ofInt", "(Ljava/lang/Object;Landroid/util/Property;Landroid/util/Property;Landroid/graphics/Path;)Landroid/animation/ObjectAnimator;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Android.Animation.ObjectAnimator OfInt (global::Java.Lang.Object target, global::Android.Util.Property xProperty, global::Android.Util.Property yProperty, global::Android.Graphics.Path path)
		{
			// Mirrors the Property overload of OfFloat: one temporary reference for target,
			// deleted in the finally block.
			IntPtr native_target = JNIEnv.ToLocalJniHandle (target);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_target);
				__args [1] = new JniArgumentValue (xProperty == null ? IntPtr.Zero : ((global::Java.Lang.Object) xProperty).Handle);
				__args [2] = new JniArgumentValue (yProperty == null ? IntPtr.Zero : ((global::Java.Lang.Object) yProperty).Handle);
				__args [3] = new JniArgumentValue (path == null ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ofInt.(Ljava/lang/Object;Landroid/util/Property;Landroid/util/Property;Landroid/graphics/Path;)Landroid/animation/ObjectAnimator;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ObjectAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the target reference, not the Property or Path handles.
				JNIEnv.DeleteLocalRef (native_target);
			}
		}
	}
}
