/*
 * Exposes a Java progress-bar view class to managed code by forwarding each property access and
 * constructor to the Java object over JNI. Managed-to-Java calls go through the shared _members
 * table. That table looks up methods by a "name.signature" key and invokes them virtually on this
 * instance's Java peer. Java-to-managed calls come back through static n_ callbacks, which find
 * the managed peer for the Java object and run the matching virtual property, so a managed
 * override is seen from both sides. Each callback is reached through a handler getter named in a
 * Register attribute, which builds and caches a delegate in a static field on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace QuaviZo.MaterialProgressBar {
	// Metadata.xml XPath class reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']"
	[global::Android.Runtime.Register ("me/quavizo/android/materialprogressbar/MaterialProgressBar", DoNotGenerateAcw=true)]
	public class MaterialProgressBar : global::Android.Widget.ProgressBar {
		/// <summary>
		/// Register ties this constant to the Java field of the given name. Its value 1 is the same
		/// as ProgressStyleHorizontal, so the two families of codes overlap and must not be mixed
		/// when stored or compared.
		/// </summary>
		[Register ("DETERMINATE_CIRCULAR_PROGRESS_STYLE_DYNAMIC")]
		public const int DeterminateCircularProgressStyleDynamic = 1;
		/// <summary>
		/// Shares the value 0 with ProgressStyleCircular, so an int on its own cannot tell which of
		/// the two constants a caller meant; only the property that reads it gives it a meaning.
		/// </summary>
		[Register ("DETERMINATE_CIRCULAR_PROGRESS_STYLE_NORMAL")]
		public const int DeterminateCircularProgressStyleNormal = 0;
		/// <summary>
		/// ProgressStyle returns a plain int, so compare its result with this constant and
		/// ProgressStyleHorizontal. For example, a getter result of 0 matches this one and 1
		/// matches horizontal. Nothing here checks the range, so any other int the Java side
		/// returns passes through unchanged.
		/// </summary>
		[Register ("PROGRESS_STYLE_CIRCULAR")]
		public const int ProgressStyleCircular = 0;
		/// <summary>
		/// Value 1 on the same int scale as ProgressStyleCircular; these are the only two style
		/// codes declared for ProgressStyle.
		/// </summary>
		[Register ("PROGRESS_STYLE_HORIZONTAL")]
		public const int ProgressStyleHorizontal = 1;

		/// <summary>
		/// One lookup table per class for JNI methods and constructors, keyed by the Java class
		/// name and bound to this managed type. Every property body and constructor below goes
		/// through it, and the overrides below hand it to the base runtime, so all of them resolve
		/// against the same Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("me/quavizo/android/materialprogressbar/MaterialProgressBar", typeof (MaterialProgressBar));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from _members on each access. The new
		/// modifier hides the base class member of the same name, so code in this class gets this
		/// Java class and not the ProgressBar one.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's lookup table instead of the base class's, so virtual
		/// invocations made through JniPeerMembers resolve against the Java class named in the
		/// Register attribute above.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type that
		/// this level of the hierarchy answers for. The Java.Lang.Object base reads them, and both
		/// come from _members, so they stay consistent with each other.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type that _members was built with, which is this class and not any
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// wrapper takes over the given reference; no Java constructor runs on this path.
		/// </summary>
		protected MaterialProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the getCurrentDrawable callback. It stays null until
		/// GetGetCurrentDrawableHandler first runs, and holding it in a static field keeps the
		/// delegate reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getCurrentDrawable;
		/// <summary>
		/// Runs when Java calls getCurrentDrawable on the object. It looks up the managed peer
		/// without taking ownership of native__this, since that reference belongs to the caller,
		/// reads the virtual CurrentDrawable, and returns a new local reference that Java receives
		/// as the result.
		/// </summary>
		static IntPtr n_GetCurrentDrawable (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentDrawable);
		}

#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on CurrentDrawable and found
		/// through that name, which is why nothing in C# calls it directly. The first call wraps
		/// n_GetCurrentDrawable with JNINativeWrapper and stores it; later calls return that same
		/// delegate.
		/// </summary>
		static Delegate GetGetCurrentDrawableHandler ()
		{
			if (cb_getCurrentDrawable == null)
				cb_getCurrentDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentDrawable);
			return cb_getCurrentDrawable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reading the property calls the Java getCurrentDrawable virtually, so an override in a
		/// Java subclass runs. There is no setter, so the drawable cannot be replaced through this
		/// property.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Drawables.Drawable CurrentDrawable {
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='getCurrentDrawable' and count(parameter)=0]"
			[Register ("getCurrentDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetCurrentDrawableHandler")]
			get {
				// Key of the form name.signature; "()Landroid/graphics/drawable/Drawable;" means
				// no arguments and a Drawable result. It must match the Java method exactly, or
				// the lookup in _members fails at run time.
				const string __id = "getCurrentDrawable.()Landroid/graphics/drawable/Drawable;";
				// Passing null for the argument pointer is fine because the method takes no
				// arguments; the result is a JNI local reference to the returned object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands that local reference to GetObject, which wraps it and
				// takes over releasing it, so repeated reads do not pile up JNI references.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getProgressStyle, filled once by GetGetProgressStyleHandler
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_getProgressStyle;
		/// <summary>
		/// Java-side entry for getProgressStyle. It finds the managed peer and returns its
		/// ProgressStyle, which a managed subclass may override; the int goes back to Java
		/// unchanged, so 0 and 1 keep their meaning as the style constants above.
		/// </summary>
		static int n_GetProgressStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::QuaviZo.MaterialProgressBar.MaterialProgressBar __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProgressStyle;
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the Func&lt;IntPtr, IntPtr, int&gt; wrapper around n_GetProgressStyle once and
		/// hands back the cached copy afterwards. The runtime finds this method through the name
		/// given in the Register attribute on ProgressStyle.
		/// </summary>
		static Delegate GetGetProgressStyleHandler ()
		{
			if (cb_getProgressStyle == null)
				cb_getProgressStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProgressStyle);
			return cb_getProgressStyle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int view of the Java style. Compare the result with ProgressStyleCircular (0)
		/// or ProgressStyleHorizontal (1) rather than with the determinate circular constants,
		/// which reuse the same numbers.
		/// </summary>
		public virtual unsafe int ProgressStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='getProgressStyle' and count(parameter)=0]"
			[Register ("getProgressStyle", "()I", "GetGetProgressStyleHandler")]
			get {
				// "()I" is the JNI descriptor for a method with no arguments and an int result.
				const string __id = "getProgressStyle.()I";
				try {
					// InvokeVirtualInt32Method returns the Java int directly, so no reference
					// needs releasing here, unlike in the getters that return objects.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the getShowProgressBackground callback once it is built;
		/// cb_setShowProgressBackground_Z plays the same role for the setter.
		/// </summary>
		static Delegate cb_getShowProgressBackground;
		/// <summary>
		/// Java-side entry for the getter. It borrows native__this with DoNotTransfer and returns
		/// the managed property value as a JNI boolean.
		/// </summary>
		static bool n_GetShowProgressBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::QuaviZo.MaterialProgressBar.MaterialProgressBar __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowProgressBackground;
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetShowProgressBackground as a Func&lt;IntPtr, IntPtr, bool&gt;, matching
		/// the boolean return of the Java getter.
		/// </summary>
		static Delegate GetGetShowProgressBackgroundHandler ()
		{
			if (cb_getShowProgressBackground == null)
				cb_getShowProgressBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShowProgressBackground);
			return cb_getShowProgressBackground;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setter callback; the _Z suffix follows the Java signature, where Z
		/// stands for the single boolean parameter.
		/// </summary>
		static Delegate cb_setShowProgressBackground_Z;
		/// <summary>
		/// Runs when Java calls setShowProgressBackground. It forwards show to the managed setter,
		/// so a managed override sees the call.
		/// </summary>
		static void n_SetShowProgressBackground_Z (IntPtr jnienv, IntPtr native__this, bool show)
		{
			global::QuaviZo.MaterialProgressBar.MaterialProgressBar __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowProgressBackground = show;
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handler getters, typed as Action&lt;IntPtr, IntPtr,
		/// bool&gt; because the Java setter returns void.
		/// </summary>
		static Delegate GetSetShowProgressBackground_ZHandler ()
		{
			if (cb_setShowProgressBackground_Z == null)
				cb_setShowProgressBackground_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowProgressBackground_Z);
			return cb_setShowProgressBackground_Z;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes map to the Java getShowProgressBackground and setShowProgressBackground
		/// pair. Every access crosses to Java, and this class keeps no copy of the value.
		/// </summary>
		public virtual unsafe bool ShowProgressBackground {
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='getShowProgressBackground' and count(parameter)=0]"
			[Register ("getShowProgressBackground", "()Z", "GetGetShowProgressBackgroundHandler")]
			get {
				// "()Z" reads as no arguments and a boolean result.
				const string __id = "getShowProgressBackground.()Z";
				try {
					// Returns the Java boolean as a bool; no object reference is created, so
					// nothing has to be released.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='setShowProgressBackground' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowProgressBackground", "(Z)V", "GetSetShowProgressBackground_ZHandler")]
			set {
				const string __id = "setShowProgressBackground.(Z)V";
				// One argument slot on the stack. stackalloc memory lasts only for this call,
				// which is enough because the JNI call finishes before the setter returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Example: setting the property to false stores false in slot 0 and calls
				// setShowProgressBackground(false) on the Java object.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getSupportIndeterminateTintList callback, built on first request and
		/// reused.
		/// </summary>
		static Delegate cb_getSupportIndeterminateTintList;
		static IntPtr n_GetSupportIndeterminateTintList (IntPtr jnienv, IntPtr native__this)
		{
			// Reads SupportIndeterminateTintList from the managed peer and returns it to Java as a
			// fresh local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SupportIndeterminateTintList);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazy builder for the getter callback. It uses Func&lt;IntPtr, IntPtr, IntPtr&gt; because
		/// object results cross JNI as handles.
		/// </summary>
		static Delegate GetGetSupportIndeterminateTintListHandler ()
		{
			if (cb_getSupportIndeterminateTintList == null)
				cb_getSupportIndeterminateTintList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportIndeterminateTintList);
			return cb_getSupportIndeterminateTintList;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setter callback; the long suffix spells out the Java parameter type
		/// android.content.res.ColorStateList.
		/// </summary>
		static Delegate cb_setSupportIndeterminateTintList_Landroid_content_res_ColorStateList_;
		/// <summary>
		/// Java-side entry for setSupportIndeterminateTintList. The this-pointer and the tint
		/// handle are both borrowed, and then the wrapped tint is handed to the managed setter.
		/// </summary>
		static void n_SetSupportIndeterminateTintList_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tint)
		{
			global::QuaviZo.MaterialProgressBar.MaterialProgressBar __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because native_tint belongs to the Java caller; taking ownership would
			// release a reference the caller still holds.
			global::Android.Content.Res.ColorStateList tint = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_tint, JniHandleOwnership.DoNotTransfer);
			__this.SupportIndeterminateTintList = tint;
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the Action wrapper for the setter callback on first use and returns the same
		/// delegate afterwards.
		/// </summary>
		static Delegate GetSetSupportIndeterminateTintList_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setSupportIndeterminateTintList_Landroid_content_res_ColorStateList_ == null)
				cb_setSupportIndeterminateTintList_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportIndeterminateTintList_Landroid_content_res_ColorStateList_);
			return cb_setSupportIndeterminateTintList_Landroid_content_res_ColorStateList_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes forward to the Java getSupportIndeterminateTintList and
		/// setSupportIndeterminateTintList methods; the getter returns a wrapper around whatever
		/// list the Java object reports.
		/// </summary>
		public virtual unsafe global::Android.Content.Res.ColorStateList SupportIndeterminateTintList {
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='getSupportIndeterminateTintList' and count(parameter)=0]"
			[Register ("getSupportIndeterminateTintList", "()Landroid/content/res/ColorStateList;", "GetGetSupportIndeterminateTintListHandler")]
			get {
				// Descriptor for no arguments and a ColorStateList result; it must stay in step
				// with the Register attribute above.
				const string __id = "getSupportIndeterminateTintList.()Landroid/content/res/ColorStateList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned local reference passes to the wrapper here, so each
				// read does not leak a JNI reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='setSupportIndeterminateTintList' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
			[Register ("setSupportIndeterminateTintList", "(Landroid/content/res/ColorStateList;)V", "GetSetSupportIndeterminateTintList_Landroid_content_res_ColorStateList_Handler")]
			set {
				const string __id = "setSupportIndeterminateTintList.(Landroid/content/res/ColorStateList;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as the zero handle, which Java receives as null.
				// ColorStateList derives from Java.Lang.Object, so the cast always succeeds, and
				// the wrapper's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getSupportIndeterminateTintMode callback, created lazily like the
		/// others.
		/// </summary>
		static Delegate cb_getSupportIndeterminateTintMode;
		static IntPtr n_GetSupportIndeterminateTintMode (IntPtr jnienv, IntPtr native__this)
		{
			// PorterDuff.Mode is a Java object type here, so the result crosses as a handle
			// through ToLocalJniHandle, just like the tint lists, rather than as an int.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SupportIndeterminateTintMode);
		}

#pragma warning disable 0169
		static Delegate GetGetSupportIndeterminateTintModeHandler ()
		{
			if (cb_getSupportIndeterminateTintMode == null)
				cb_getSupportIndeterminateTintMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportIndeterminateTintMode);
			return cb_getSupportIndeterminateTintMode;
		}
#pragma warning restore 0169

		static Delegate cb_setSupportIndeterminateTintMode_Landroid_graphics_PorterDuff_Mode_;
		/// <summary>
		/// Java-side entry for setSupportIndeterminateTintMode. It borrows both references and
		/// passes the wrapped mode to the managed setter.
		/// </summary>
		static void n_SetSupportIndeterminateTintMode_Landroid_graphics_PorterDuff_Mode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tintMode)
		{
			global::QuaviZo.MaterialProgressBar.MaterialProgressBar __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject wraps the borrowed mode handle; DoNotTransfer leaves the caller's
			// reference in place.
			global::Android.Graphics.PorterDuff.Mode tintMode = global::Java.Lang.Object.GetObject<global::Android.Graphics.PorterDuff.Mode> (native_tintMode, JniHandleOwnership.DoNotTransfer);
			__this.SupportIndeterminateTintMode = tintMode;
		}

#pragma warning disable 0169
		static Delegate GetSetSupportIndeterminateTintMode_Landroid_graphics_PorterDuff_Mode_Handler ()
		{
			if (cb_setSupportIndeterminateTintMode_Landroid_graphics_PorterDuff_Mode_ == null)
				cb_setSupportIndeterminateTintMode_Landroid_graphics_PorterDuff_Mode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportIndeterminateTintMode_Landroid_graphics_PorterDuff_Mode_);
			return cb_setSupportIndeterminateTintMode_Landroid_graphics_PorterDuff_Mode_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes forward to getSupportIndeterminateTintMode and
		/// setSupportIndeterminateTintMode. The mode travels as a Java object reference, so null is
		/// a possible value in both directions.
		/// </summary>
		public virtual unsafe global::Android.Graphics.PorterDuff.Mode SupportIndeterminateTintMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='getSupportIndeterminateTintMode' and count(parameter)=0]"
			[Register ("getSupportIndeterminateTintMode", "()Landroid/graphics/PorterDuff$Mode;", "GetGetSupportIndeterminateTintModeHandler")]
			get {
				// The $ in PorterDuff$Mode is JNI's separator for a nested class. Writing a dot
				// instead would name a different class, and the method lookup would fail.
				const string __id = "getSupportIndeterminateTintMode.()Landroid/graphics/PorterDuff$Mode;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference and takes ownership of it, as in the
				// tint-list getters.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PorterDuff.Mode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='setSupportIndeterminateTintMode' and count(parameter)=1 and parameter[1][@type='android.graphics.PorterDuff.Mode']]"
			[Register ("setSupportIndeterminateTintMode", "(Landroid/graphics/PorterDuff$Mode;)V", "GetSetSupportIndeterminateTintMode_Landroid_graphics_PorterDuff_Mode_Handler")]
			set {
				const string __id = "setSupportIndeterminateTintMode.(Landroid/graphics/PorterDuff$Mode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the same null rule as the tint-list setters: null becomes the zero handle,
				// and any other mode passes its own handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getSupportProgressBackgroundTintList callback. Its setter partner is
		/// the cb_setSupportProgressBackgroundTintList field below, and both are filled lazily by
		/// their handler getters.
		/// </summary>
		static Delegate cb_getSupportProgressBackgroundTintList;
		static IntPtr n_GetSupportProgressBackgroundTintList (IntPtr jnienv, IntPtr native__this)
		{
			// Java-side getter entry. It reads SupportProgressBackgroundTintList from the managed
			// peer and returns it as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SupportProgressBackgroundTintList);
		}

#pragma warning disable 0169
		static Delegate GetGetSupportProgressBackgroundTintListHandler ()
		{
			if (cb_getSupportProgressBackgroundTintList == null)
				cb_getSupportProgressBackgroundTintList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportProgressBackgroundTintList);
			return cb_getSupportProgressBackgroundTintList;
		}
#pragma warning restore 0169

		static Delegate cb_setSupportProgressBackgroundTintList_Landroid_content_res_ColorStateList_;
		/// <summary>
		/// Forwards a Java call to setSupportProgressBackgroundTintList into the managed setter
		/// after wrapping the borrowed tint handle.
		/// </summary>
		static void n_SetSupportProgressBackgroundTintList_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tint)
		{
			global::QuaviZo.MaterialProgressBar.MaterialProgressBar __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList tint = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_tint, JniHandleOwnership.DoNotTransfer);
			__this.SupportProgressBackgroundTintList = tint;
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the setter's Action&lt;IntPtr, IntPtr, IntPtr&gt; delegate once and then keeps
		/// returning it.
		/// </summary>
		static Delegate GetSetSupportProgressBackgroundTintList_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setSupportProgressBackgroundTintList_Landroid_content_res_ColorStateList_ == null)
				cb_setSupportProgressBackgroundTintList_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportProgressBackgroundTintList_Landroid_content_res_ColorStateList_);
			return cb_setSupportProgressBackgroundTintList_Landroid_content_res_ColorStateList_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Background tint-list counterpart of the properties above, with the same get and set
		/// round trip through Java.
		/// </summary>
		public virtual unsafe global::Android.Content.Res.ColorStateList SupportProgressBackgroundTintList {
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='getSupportProgressBackgroundTintList' and count(parameter)=0]"
			[Register ("getSupportProgressBackgroundTintList", "()Landroid/content/res/ColorStateList;", "GetGetSupportProgressBackgroundTintListHandler")]
			get {
				const string __id = "getSupportProgressBackgroundTintList.()Landroid/content/res/ColorStateList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped with TransferLocalRef, matching the other object getters.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='setSupportProgressBackgroundTintList' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
			[Register ("setSupportProgressBackgroundTintList", "(Landroid/content/res/ColorStateList;)V", "GetSetSupportProgressBackgroundTintList_Landroid_content_res_ColorStateList_Handler")]
			set {
				const string __id = "setSupportProgressBackgroundTintList.(Landroid/content/res/ColorStateList;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Example: assigning a list passes its handle in slot 0; assigning null passes
				// IntPtr.Zero, so Java receives null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getSupportProgressBackgroundTintMode callback.
		/// </summary>
		static Delegate cb_getSupportProgressBackgroundTintMode;
		static IntPtr n_GetSupportProgressBackgroundTintMode (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the mode from the managed property as a handle that Java receives as the
			// method result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SupportProgressBackgroundTintMode);
		}

#pragma warning disable 0169
		static Delegate GetGetSupportProgressBackgroundTintModeHandler ()
		{
			if (cb_getSupportProgressBackgroundTintMode == null)
				cb_getSupportProgressBackgroundTintMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportProgressBackgroundTintMode);
			return cb_getSupportProgressBackgroundTintMode;
		}
#pragma warning restore 0169

		static Delegate cb_setSupportProgressBackgroundTintMode_Landroid_graphics_PorterDuff_Mode_;
		/// <summary>
		/// Java-side entry for setSupportProgressBackgroundTintMode. It forwards to the managed
		/// setter without taking ownership of either reference.
		/// </summary>
		static void n_SetSupportProgressBackgroundTintMode_Landroid_graphics_PorterDuff_Mode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tintMode)
		{
			global::QuaviZo.MaterialProgressBar.MaterialProgressBar __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PorterDuff.Mode tintMode = global::Java.Lang.Object.GetObject<global::Android.Graphics.PorterDuff.Mode> (native_tintMode, JniHandleOwnership.DoNotTransfer);
			__this.SupportProgressBackgroundTintMode = tintMode;
		}

#pragma warning disable 0169
		static Delegate GetSetSupportProgressBackgroundTintMode_Landroid_graphics_PorterDuff_Mode_Handler ()
		{
			if (cb_setSupportProgressBackgroundTintMode_Landroid_graphics_PorterDuff_Mode_ == null)
				cb_setSupportProgressBackgroundTintMode_Landroid_graphics_PorterDuff_Mode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportProgressBackgroundTintMode_Landroid_graphics_PorterDuff_Mode_);
			return cb_setSupportProgressBackgroundTintMode_Landroid_graphics_PorterDuff_Mode_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Background tint mode. Reads and writes go straight to the Java getter and setter, so the
		/// value seen is whatever Java currently holds.
		/// </summary>
		public virtual unsafe global::Android.Graphics.PorterDuff.Mode SupportProgressBackgroundTintMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='getSupportProgressBackgroundTintMode' and count(parameter)=0]"
			[Register ("getSupportProgressBackgroundTintMode", "()Landroid/graphics/PorterDuff$Mode;", "GetGetSupportProgressBackgroundTintModeHandler")]
			get {
				const string __id = "getSupportProgressBackgroundTintMode.()Landroid/graphics/PorterDuff$Mode;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference while wrapping it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PorterDuff.Mode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='setSupportProgressBackgroundTintMode' and count(parameter)=1 and parameter[1][@type='android.graphics.PorterDuff.Mode']]"
			[Register ("setSupportProgressBackgroundTintMode", "(Landroid/graphics/PorterDuff$Mode;)V", "GetSetSupportProgressBackgroundTintMode_Landroid_graphics_PorterDuff_Mode_Handler")]
			set {
				const string __id = "setSupportProgressBackgroundTintMode.(Landroid/graphics/PorterDuff$Mode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero in slot 0; otherwise the existing handle of the mode
				// wrapper is sent.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getSupportProgressTintList callback, paired with the setter delegate
		/// below.
		/// </summary>
		static Delegate cb_getSupportProgressTintList;
		static IntPtr n_GetSupportProgressTintList (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed property's list to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SupportProgressTintList);
		}

#pragma warning disable 0169
		static Delegate GetGetSupportProgressTintListHandler ()
		{
			if (cb_getSupportProgressTintList == null)
				cb_getSupportProgressTintList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportProgressTintList);
			return cb_getSupportProgressTintList;
		}
#pragma warning restore 0169

		static Delegate cb_setSupportProgressTintList_Landroid_content_res_ColorStateList_;
		/// <summary>
		/// Java-side entry for setSupportProgressTintList. It wraps the borrowed tint and assigns
		/// it through the managed setter.
		/// </summary>
		static void n_SetSupportProgressTintList_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tint)
		{
			global::QuaviZo.MaterialProgressBar.MaterialProgressBar __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList tint = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_tint, JniHandleOwnership.DoNotTransfer);
			__this.SupportProgressTintList = tint;
		}

#pragma warning disable 0169
		static Delegate GetSetSupportProgressTintList_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setSupportProgressTintList_Landroid_content_res_ColorStateList_ == null)
				cb_setSupportProgressTintList_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportProgressTintList_Landroid_content_res_ColorStateList_);
			return cb_setSupportProgressTintList_Landroid_content_res_ColorStateList_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Progress tint list. As with the other tint properties, each access is one JNI call, and
		/// nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe global::Android.Content.Res.ColorStateList SupportProgressTintList {
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='getSupportProgressTintList' and count(parameter)=0]"
			[Register ("getSupportProgressTintList", "()Landroid/content/res/ColorStateList;", "GetGetSupportProgressTintListHandler")]
			get {
				const string __id = "getSupportProgressTintList.()Landroid/content/res/ColorStateList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference returned by the Java getter.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='setSupportProgressTintList' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
			[Register ("setSupportProgressTintList", "(Landroid/content/res/ColorStateList;)V", "GetSetSupportProgressTintList_Landroid_content_res_ColorStateList_Handler")]
			set {
				const string __id = "setSupportProgressTintList.(Landroid/content/res/ColorStateList;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to the zero handle; any other list passes its existing handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getSupportProgressTintMode callback.
		/// </summary>
		static Delegate cb_getSupportProgressTintMode;
		static IntPtr n_GetSupportProgressTintMode (IntPtr jnienv, IntPtr native__this)
		{
			// Hands the managed property's mode back to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SupportProgressTintMode);
		}

#pragma warning disable 0169
		static Delegate GetGetSupportProgressTintModeHandler ()
		{
			if (cb_getSupportProgressTintMode == null)
				cb_getSupportProgressTintMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportProgressTintMode);
			return cb_getSupportProgressTintMode;
		}
#pragma warning restore 0169

		static Delegate cb_setSupportProgressTintMode_Landroid_graphics_PorterDuff_Mode_;
		/// <summary>
		/// Java-side entry for setSupportProgressTintMode, forwarding the wrapped mode to the
		/// managed setter.
		/// </summary>
		static void n_SetSupportProgressTintMode_Landroid_graphics_PorterDuff_Mode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tintMode)
		{
			global::QuaviZo.MaterialProgressBar.MaterialProgressBar __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PorterDuff.Mode tintMode = global::Java.Lang.Object.GetObject<global::Android.Graphics.PorterDuff.Mode> (native_tintMode, JniHandleOwnership.DoNotTransfer);
			__this.SupportProgressTintMode = tintMode;
		}

#pragma warning disable 0169
		static Delegate GetSetSupportProgressTintMode_Landroid_graphics_PorterDuff_Mode_Handler ()
		{
			if (cb_setSupportProgressTintMode_Landroid_graphics_PorterDuff_Mode_ == null)
				cb_setSupportProgressTintMode_Landroid_graphics_PorterDuff_Mode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportProgressTintMode_Landroid_graphics_PorterDuff_Mode_);
			return cb_setSupportProgressTintMode_Landroid_graphics_PorterDuff_Mode_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Progress tint mode, read and written through the matching Java getter and setter.
		/// </summary>
		public virtual unsafe global::Android.Graphics.PorterDuff.Mode SupportProgressTintMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='getSupportProgressTintMode' and count(parameter)=0]"
			[Register ("getSupportProgressTintMode", "()Landroid/graphics/PorterDuff$Mode;", "GetGetSupportProgressTintModeHandler")]
			get {
				const string __id = "getSupportProgressTintMode.()Landroid/graphics/PorterDuff$Mode;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef: the wrapper releases the returned reference, not this getter.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PorterDuff.Mode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='setSupportProgressTintMode' and count(parameter)=1 and parameter[1][@type='android.graphics.PorterDuff.Mode']]"
			[Register ("setSupportProgressTintMode", "(Landroid/graphics/PorterDuff$Mode;)V", "GetSetSupportProgressTintMode_Landroid_graphics_PorterDuff_Mode_Handler")]
			set {
				const string __id = "setSupportProgressTintMode.(Landroid/graphics/PorterDuff$Mode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero-handle rule as every other object setter in this class.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getSupportSecondaryProgressTintList callback.
		/// </summary>
		static Delegate cb_getSupportSecondaryProgressTintList;
		static IntPtr n_GetSupportSecondaryProgressTintList (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed peer's secondary tint list to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SupportSecondaryProgressTintList);
		}

#pragma warning disable 0169
		static Delegate GetGetSupportSecondaryProgressTintListHandler ()
		{
			if (cb_getSupportSecondaryProgressTintList == null)
				cb_getSupportSecondaryProgressTintList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportSecondaryProgressTintList);
			return cb_getSupportSecondaryProgressTintList;
		}
#pragma warning restore 0169

		static Delegate cb_setSupportSecondaryProgressTintList_Landroid_content_res_ColorStateList_;
		/// <summary>
		/// Java-side entry for setSupportSecondaryProgressTintList. The tint handle is borrowed,
		/// wrapped, and then assigned through the managed setter.
		/// </summary>
		static void n_SetSupportSecondaryProgressTintList_Landroid_content_res_ColorStateList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tint)
		{
			global::QuaviZo.MaterialProgressBar.MaterialProgressBar __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.ColorStateList tint = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (native_tint, JniHandleOwnership.DoNotTransfer);
			__this.SupportSecondaryProgressTintList = tint;
		}

#pragma warning disable 0169
		static Delegate GetSetSupportSecondaryProgressTintList_Landroid_content_res_ColorStateList_Handler ()
		{
			if (cb_setSupportSecondaryProgressTintList_Landroid_content_res_ColorStateList_ == null)
				cb_setSupportSecondaryProgressTintList_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportSecondaryProgressTintList_Landroid_content_res_ColorStateList_);
			return cb_setSupportSecondaryProgressTintList_Landroid_content_res_ColorStateList_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Secondary progress tint list, with the same round trip through Java as the other tint
		/// lists.
		/// </summary>
		public virtual unsafe global::Android.Content.Res.ColorStateList SupportSecondaryProgressTintList {
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='getSupportSecondaryProgressTintList' and count(parameter)=0]"
			[Register ("getSupportSecondaryProgressTintList", "()Landroid/content/res/ColorStateList;", "GetGetSupportSecondaryProgressTintListHandler")]
			get {
				const string __id = "getSupportSecondaryProgressTintList.()Landroid/content/res/ColorStateList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is owned and released by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='setSupportSecondaryProgressTintList' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
			[Register ("setSupportSecondaryProgressTintList", "(Landroid/content/res/ColorStateList;)V", "GetSetSupportSecondaryProgressTintList_Landroid_content_res_ColorStateList_Handler")]
			set {
				const string __id = "setSupportSecondaryProgressTintList.(Landroid/content/res/ColorStateList;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes the zero handle; otherwise the list's own handle is sent.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getSupportSecondaryProgressTintMode callback.
		/// </summary>
		static Delegate cb_getSupportSecondaryProgressTintMode;
		static IntPtr n_GetSupportSecondaryProgressTintMode (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed mode back to a JNI handle for the Java caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SupportSecondaryProgressTintMode);
		}

#pragma warning disable 0169
		static Delegate GetGetSupportSecondaryProgressTintModeHandler ()
		{
			if (cb_getSupportSecondaryProgressTintMode == null)
				cb_getSupportSecondaryProgressTintMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportSecondaryProgressTintMode);
			return cb_getSupportSecondaryProgressTintMode;
		}
#pragma warning restore 0169

		static Delegate cb_setSupportSecondaryProgressTintMode_Landroid_graphics_PorterDuff_Mode_;
		/// <summary>
		/// Java-side entry for setSupportSecondaryProgressTintMode, forwarding the borrowed and
		/// wrapped mode to the managed setter.
		/// </summary>
		static void n_SetSupportSecondaryProgressTintMode_Landroid_graphics_PorterDuff_Mode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tintMode)
		{
			global::QuaviZo.MaterialProgressBar.MaterialProgressBar __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PorterDuff.Mode tintMode = global::Java.Lang.Object.GetObject<global::Android.Graphics.PorterDuff.Mode> (native_tintMode, JniHandleOwnership.DoNotTransfer);
			__this.SupportSecondaryProgressTintMode = tintMode;
		}

#pragma warning disable 0169
		static Delegate GetSetSupportSecondaryProgressTintMode_Landroid_graphics_PorterDuff_Mode_Handler ()
		{
			if (cb_setSupportSecondaryProgressTintMode_Landroid_graphics_PorterDuff_Mode_ == null)
				cb_setSupportSecondaryProgressTintMode_Landroid_graphics_PorterDuff_Mode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportSecondaryProgressTintMode_Landroid_graphics_PorterDuff_Mode_);
			return cb_setSupportSecondaryProgressTintMode_Landroid_graphics_PorterDuff_Mode_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Secondary progress tint mode, carried as a Java PorterDuff$Mode object in both
		/// directions.
		/// </summary>
		public virtual unsafe global::Android.Graphics.PorterDuff.Mode SupportSecondaryProgressTintMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='getSupportSecondaryProgressTintMode' and count(parameter)=0]"
			[Register ("getSupportSecondaryProgressTintMode", "()Landroid/graphics/PorterDuff$Mode;", "GetGetSupportSecondaryProgressTintModeHandler")]
			get {
				const string __id = "getSupportSecondaryProgressTintMode.()Landroid/graphics/PorterDuff$Mode;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the local reference while wrapping it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PorterDuff.Mode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='setSupportSecondaryProgressTintMode' and count(parameter)=1 and parameter[1][@type='android.graphics.PorterDuff.Mode']]"
			[Register ("setSupportSecondaryProgressTintMode", "(Landroid/graphics/PorterDuff$Mode;)V", "GetSetSupportSecondaryProgressTintMode_Landroid_graphics_PorterDuff_Mode_Handler")]
			set {
				const string __id = "setSupportSecondaryProgressTintMode.(Landroid/graphics/PorterDuff$Mode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is passed as IntPtr.Zero, and a mode is passed as its existing handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getUseIntrinsicPadding callback.
		/// </summary>
		static Delegate cb_getUseIntrinsicPadding;
		static bool n_GetUseIntrinsicPadding (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this-reference to find the managed peer, whose UseIntrinsicPadding
			// value is returned as a JNI boolean.
			global::QuaviZo.MaterialProgressBar.MaterialProgressBar __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseIntrinsicPadding;
		}

#pragma warning disable 0169
		static Delegate GetGetUseIntrinsicPaddingHandler ()
		{
			if (cb_getUseIntrinsicPadding == null)
				cb_getUseIntrinsicPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseIntrinsicPadding);
			return cb_getUseIntrinsicPadding;
		}
#pragma warning restore 0169

		static Delegate cb_setUseIntrinsicPadding_Z;
		/// <summary>
		/// Runs when Java calls setUseIntrinsicPadding and passes the boolean to the managed
		/// setter, so a managed override sees it.
		/// </summary>
		static void n_SetUseIntrinsicPadding_Z (IntPtr jnienv, IntPtr native__this, bool useIntrinsicPadding)
		{
			global::QuaviZo.MaterialProgressBar.MaterialProgressBar __this = global::Java.Lang.Object.GetObject<global::QuaviZo.MaterialProgressBar.MaterialProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UseIntrinsicPadding = useIntrinsicPadding;
		}

#pragma warning disable 0169
		static Delegate GetSetUseIntrinsicPadding_ZHandler ()
		{
			if (cb_setUseIntrinsicPadding_Z == null)
				cb_setUseIntrinsicPadding_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseIntrinsicPadding_Z);
			return cb_setUseIntrinsicPadding_Z;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean property backed by getUseIntrinsicPadding and setUseIntrinsicPadding; like
		/// ShowProgressBackground, it crosses JNI with no object references involved.
		/// </summary>
		public virtual unsafe bool UseIntrinsicPadding {
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='getUseIntrinsicPadding' and count(parameter)=0]"
			[Register ("getUseIntrinsicPadding", "()Z", "GetGetUseIntrinsicPaddingHandler")]
			get {
				const string __id = "getUseIntrinsicPadding.()Z";
				try {
					// Returns the Java boolean directly; nothing has to be released.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/method[@name='setUseIntrinsicPadding' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseIntrinsicPadding", "(Z)V", "GetSetUseIntrinsicPadding_ZHandler")]
			set {
				const string __id = "setUseIntrinsicPadding.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Example: setting true places true in the single slot and calls
				// setUseIntrinsicPadding(true).
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/constructor[@name='MaterialProgressBar' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MaterialProgressBar (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above starts the wrapper with no Java peer. Handle is already non-zero
			// only if a peer was attached before this body runs; returning then avoids creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Construction is split into a start step and a finish step so that the handle is in
			// place before the Java constructor finishes.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as the zero handle; what happens next is up to the Java
				// constructor.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance receives GetType(), so a managed subclass gets an instance
				// of its own registered Java type rather than of this class. The result is a local
				// reference to the new Java object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// SetHandle takes over that local reference and links this wrapper to it. It must
				// come before FinishCreateInstance so that any callback made during Java
				// construction can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments; a signature that
				// differs from the one given to StartCreateInstance would refer to a different
				// Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/constructor[@name='MaterialProgressBar' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe MaterialProgressBar (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the one-argument constructor: an already attached peer means no
			// Java object is created here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, in the Java parameter order of context followed by attrs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs is an interface, so the explicit cast throws InvalidCastException if the
				// implementation does not derive from Java.Lang.Object; null skips the cast and
				// sends the zero handle.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The descriptor names the Context and AttributeSet constructor; the same string
				// is repeated in the finish call.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/constructor[@name='MaterialProgressBar' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe MaterialProgressBar (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a peer already exists; otherwise it builds the three-argument Java
			// constructor call.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is passed as a plain JNI int without any check; for example, 0
				// reaches Java as 0.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='me.quavizo.android.materialprogressbar']/class[@name='MaterialProgressBar']/constructor[@name='MaterialProgressBar' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe MaterialProgressBar (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other public constructors when a handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots for context, attrs, defStyleAttr and defStyleRes, in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				__args [3] = new JniArgumentValue (defStyleRes);
				// Start, SetHandle and finish run in the same order as in the shorter
				// constructors, with this four-argument signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
			} finally {
			}
		}
	}
}
