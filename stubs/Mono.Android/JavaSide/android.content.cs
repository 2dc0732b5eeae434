// Java side of Android's Context, Application, ColorStateList and TypedArray, as the stand-in VM runs them:
// only the members that something calls.
using System;
using System.Collections.Generic;
using android.content.res;

namespace android.content {
	public abstract class Context {
		public abstract TypedArray obtainStyledAttributes (int[] attrs);
	}
}

namespace android.app {
	// The app's context; its theme holds one colour and one float attribute of Android's own.
	public class Application : android.content.Context {
		const int colorAccent = 0x01010435;
		const int disabledAlpha = 0x01010033;

		readonly Dictionary<int, object> mTheme = new () {
			[colorAccent] = unchecked ((int) 0xFF009688),
			[disabledAlpha] = 0.26f,
		};

		public override TypedArray obtainStyledAttributes (int[] attrs)
		{
			return new TypedArray (Array.ConvertAll (attrs, attr => mTheme.GetValueOrDefault (attr)));
		}
	}
}

namespace android.content.res {
	public class ColorStateList {
		readonly int mDefaultColor;

		ColorStateList (int color)
		{
			mDefaultColor = color;
		}

		public static ColorStateList valueOf (int color) => new ColorStateList (color);

		public virtual int getDefaultColor () => mDefaultColor;
	}

	// The theme's values of the asked attributes, in their order; null where the theme has none.
	public class TypedArray {
		readonly object[] mValues;

		internal TypedArray (object[] values)
		{
			mValues = values;
		}

		public virtual int getColor (int index, int defValue) => mValues [index] is int color ? color : defValue;

		public virtual float getFloat (int index, float defValue) => mValues [index] is float value ? value : defValue;
	}
}
