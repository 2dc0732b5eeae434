// Replacement for the bound Java library's package me.quavizo.android.materialprogressbar.internal (Java side),
// written from src/Internal's bindings: the members they call, by their Java names and signatures.
using android.animation;
using android.content;
using android.graphics;
using android.util;

namespace me.quavizo.android.materialprogressbar.@internal {
	public class ObjectAnimatorCompat {
		public static ObjectAnimator ofArgb (object target, string propertyName, params int[] values) => ObjectAnimator.ofArgb (target, propertyName, values);

		public static ObjectAnimator ofArgb (object target, Property property, params int[] values) => ObjectAnimator.ofArgb (target, property, values);

		public static ObjectAnimator ofFloat (object target, string xPropertyName, string yPropertyName, Path path)
			=> ObjectAnimator.ofFloat (target, xPropertyName, yPropertyName, path);

		public static ObjectAnimator ofFloat (object target, Property xProperty, Property yProperty, Path path) => ObjectAnimator.ofFloat (target, xProperty, yProperty, path);

		public static ObjectAnimator ofInt (object target, string xPropertyName, string yPropertyName, Path path)
			=> ObjectAnimator.ofInt (target, xPropertyName, yPropertyName, path);

		public static ObjectAnimator ofInt (object target, Property xProperty, Property yProperty, Path path) => ObjectAnimator.ofInt (target, xProperty, yProperty, path);
	}

	// An attribute's value in the context's theme, or the default where the theme has none.
	public class ThemeUtils {
		public static int getColorFromAttrRes (int attrRes, int defaultValue, Context context)
			=> context.obtainStyledAttributes (new[] { attrRes }).getColor (0, defaultValue);

		public static float getFloatFromAttrRes (int attrRes, float defaultValue, Context context)
			=> context.obtainStyledAttributes (new[] { attrRes }).getFloat (0, defaultValue);
	}

	public class ValueAnimatorCompat {
		public static bool areAnimatorsEnabled () => ValueAnimator.areAnimatorsEnabled ();
	}
}
