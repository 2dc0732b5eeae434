// Stand-in for Mono.Android's Android.* peer types: what src/ names, and what a user of the library needs to make its
// inputs and read its results. Each reaches its Java-side class (JavaSide/) by JNI name.
using System;
using System.Collections.Generic;
using System.Xml;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : Android.Content.Context {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Application", typeof (Application));
		static Android.Content.Context context;

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The app's context, made at its first use as the runtime makes it at the app's start.
		public static Android.Content.Context Context => context ??= JavaVM.Peer<Application> (_members.Call ("()V", null));
	}
}

namespace Android.Content.Res {
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw=true)]
	public class ColorStateList : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/res/ColorStateList", typeof (ColorStateList));

		protected ColorStateList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static ColorStateList ValueOf (int color)
			=> JavaVM.Peer<ColorStateList> (_members.Call ("valueOf.(I)Landroid/content/res/ColorStateList;", null, color));

		public int DefaultColor => (int) _members.Call ("getDefaultColor.()I", this);
	}
}

namespace Android.Graphics {
	public static class PorterDuff {
		[Register ("android/graphics/PorterDuff$Mode", DoNotGenerateAcw=true)]
		public sealed class Mode : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/PorterDuff$Mode", typeof (Mode));

			Mode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public static Mode ValueOf (string name)
				=> JavaVM.Peer<Mode> (_members.Call ("valueOf.(Ljava/lang/String;)Landroid/graphics/PorterDuff$Mode;", null, name));

			// The modes a drawable's tint takes.
			public static Mode Add => ValueOf ("ADD");
			public static Mode Multiply => ValueOf ("MULTIPLY");
			public static Mode Screen => ValueOf ("SCREEN");
			public static Mode SrcAtop => ValueOf ("SRC_ATOP");
			public static Mode SrcIn => ValueOf ("SRC_IN");
			public static Mode SrcOver => ValueOf ("SRC_OVER");
		}
	}

	[Register ("android/graphics/Path", DoNotGenerateAcw=true)]
	public class Path : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Path", typeof (Path));

		protected Path (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Path () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JavaVM.NewRef (_members.Call ("()V", null), false), JniHandleOwnership.TransferLocalRef);
		}

		public void MoveTo (float x, float y) => _members.Call ("moveTo.(FF)V", this, x, y);
		public void LineTo (float x, float y) => _members.Call ("lineTo.(FF)V", this, x, y);
	}
}

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	public class Drawable : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/Drawable", typeof (Drawable));

		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// For a managed subclass, as src/ builds its own: the Java object is of the class made for it.
		protected unsafe Drawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}

namespace Android.Support.V4.Graphics.Drawable {
	// Stands in for the Android support library's binding of this interface.
	[Register ("android/support/v4/graphics/drawable/TintAwareDrawable")]
	public interface ITintAwareDrawable : IJavaObject, IDisposable {
	}
}

namespace Android.Util {
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject, IDisposable {
	}

	[Register ("android/util/AttributeSet", DoNotGenerateAcw=true)]
	internal class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet {
		public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	public static class Xml {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/util/XmlPullAttributes", typeof (Xml));

		// The attributes of the reader's element (its first one when it has not started reading), as Android's
		// Xml.asAttributeSet gives those of a layout parser's element.
		public static IAttributeSet AsAttributeSet (XmlReader parser)
		{
			parser.MoveToContent ();
			var attributes = new List<string> ();
			for (bool more = parser.MoveToFirstAttribute (); more; more = parser.MoveToNextAttribute ())
				if (parser.NamespaceURI != "http://www.w3.org/2000/xmlns/")
					attributes.AddRange (new[] { parser.NamespaceURI, parser.LocalName, parser.Value });
			parser.MoveToElement ();
			return JavaVM.Peer<IAttributeSet> (_members.Call ("([Ljava/lang/String;)V", null, (object) attributes.ToArray ()));
		}
	}

	[Register ("android/util/Property", DoNotGenerateAcw=true)]
	public class Property : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/util/Property", typeof (Property));

		protected Property (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The property of that name of hostType, a bound type, with values of valueType (typeof (int) or typeof (float)),
		// read and written through its getter and setter.
		public static Property Of (Type hostType, Type valueType, string name)
			=> JavaVM.Peer<Property> (_members.Call ("of.(Ljava/lang/Class;Ljava/lang/Class;Ljava/lang/String;)Landroid/util/Property;", null, JavaVM.JavaClass (hostType), JavaVM.JavaClass (valueType), name));

		public Java.Lang.Object Get (Java.Lang.Object @object)
			=> JavaVM.Peer<Java.Lang.Object> (_members.Call ("get.(Ljava/lang/Object;)Ljava/lang/Object;", this, @object));
	}
}

namespace Android.Animation {
	[Register ("android/animation/ValueAnimator", DoNotGenerateAcw=true)]
	public class ValueAnimator : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/animation/ValueAnimator", typeof (ValueAnimator));

		protected ValueAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The animator duration scale, a developer option on a device; 0 turns animators off.
		public static float DurationScale {
			get => (float) _members.Call ("getDurationScale.()F", null);
			set => _members.Call ("setDurationScale.(F)V", null, value);
		}

		public Java.Lang.Object AnimatedValue => JavaVM.Peer<Java.Lang.Object> (_members.Call ("getAnimatedValue.()Ljava/lang/Object;", this));

		public Java.Lang.Object GetAnimatedValue (string propertyName)
			=> JavaVM.Peer<Java.Lang.Object> (_members.Call ("getAnimatedValue.(Ljava/lang/String;)Ljava/lang/Object;", this, propertyName));

		public void SetCurrentFraction (float fraction) => _members.Call ("setCurrentFraction.(F)V", this, fraction);
	}

	[Register ("android/animation/ObjectAnimator", DoNotGenerateAcw=true)]
	public sealed class ObjectAnimator : ValueAnimator {
		ObjectAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Widget {
	[Register ("android/widget/ProgressBar", DoNotGenerateAcw=true)]
	public class ProgressBar : Java.Lang.Object {
		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
