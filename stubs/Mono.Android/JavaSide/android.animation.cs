// Java side of Android's ValueAnimator and ObjectAnimator, as the stand-in VM runs them: the values of each property
// at a fraction of the animation, and the target's properties set to them. Only the members that something calls.
using System;
using System.Reflection;
using android.graphics;
using android.util;

namespace android.animation {
	public class ValueAnimator {
		static float sDurationScale = 1;

		internal PropertyValuesHolder[] mValues;

		public static float getDurationScale () => sDurationScale;

		// Hidden on a device, where the scale is a developer option.
		public static void setDurationScale (float durationScale) => sDurationScale = durationScale;

		public static bool areAnimatorsEnabled () => sDurationScale != 0;

		/// <summary>
		/// The fraction is clamped to 0..1 and the values are computed from it as it is; Android's
		/// ValueAnimator lets it run past 1 for repeats and passes it through the interpolator,
		/// accelerate-decelerate by default, before computing values.
		/// </summary>
		public virtual void setCurrentFraction (float fraction)
		{
			fraction = Math.Clamp (fraction, 0, 1);
			foreach (var value in mValues)
				value.mAnimatedValue = value.mValueAt (fraction);
		}

		public virtual object getAnimatedValue () => mValues [0].mAnimatedValue;

		public virtual object getAnimatedValue (string propertyName) => Array.Find (mValues, value => value.mPropertyName == propertyName)?.mAnimatedValue;
	}

	public sealed class ObjectAnimator : ValueAnimator {
		readonly object mTarget;

		ObjectAnimator (object target, params PropertyValuesHolder[] values)
		{
			mTarget = target;
			mValues = values;
		}

		public static ObjectAnimator ofArgb (object target, string propertyName, params int[] values)
			=> new ObjectAnimator (target, PropertyValuesHolder.ofArgb (propertyName, null, values));

		public static ObjectAnimator ofArgb (object target, Property property, params int[] values)
			=> new ObjectAnimator (target, PropertyValuesHolder.ofArgb (property.getName (), property, values));

		public static ObjectAnimator ofFloat (object target, string xPropertyName, string yPropertyName, Path path)
			=> ofPath (target, xPropertyName, null, yPropertyName, null, path, typeof (float));

		public static ObjectAnimator ofFloat (object target, Property xProperty, Property yProperty, Path path)
			=> ofPath (target, xProperty.getName (), xProperty, yProperty.getName (), yProperty, path, typeof (float));

		public static ObjectAnimator ofInt (object target, string xPropertyName, string yPropertyName, Path path)
			=> ofPath (target, xPropertyName, null, yPropertyName, null, path, typeof (int));

		public static ObjectAnimator ofInt (object target, Property xProperty, Property yProperty, Path path)
			=> ofPath (target, xProperty.getName (), xProperty, yProperty.getName (), yProperty, path, typeof (int));

		// The two properties follow the path's x and y at each fraction of its length.
		static ObjectAnimator ofPath (object target, string xName, Property x, string yName, Property y, Path path, Type valueType)
		{
			var points = path.approximate (0.5f);
			if (points.Length == 0)
				throw new ArgumentException ("The path must not be null or empty");
			return new ObjectAnimator (target,
				new PropertyValuesHolder (xName, x, valueType, fraction => along (points, 1, fraction, valueType)),
				new PropertyValuesHolder (yName, y, valueType, fraction => along (points, 2, fraction, valueType)));
		}

		static object along (float[] points, int axis, float fraction, Type valueType)
		{
			int i = 3;
			while (i < points.Length - 3 && points [i] < fraction)
				i += 3;
			float value = points [axis];
			if (i < points.Length) {
				float start = points [i - 3], span = points [i] - start;
				value = points [i - 3 + axis] + (span > 0 ? (fraction - start) / span : 1) * (points [i + axis] - points [i - 3 + axis]);
			}
			return valueType == typeof (int) ? (object) (int) MathF.Floor (value + 0.5f) : value;
		}

		public override void setCurrentFraction (float fraction)
		{
			base.setCurrentFraction (fraction);
			if (mTarget != null)
				foreach (var value in mValues)
					value.setAnimatedValue (mTarget);
		}
	}

	public sealed class PropertyValuesHolder {
		internal readonly string mPropertyName;
		internal readonly Func<float, object> mValueAt;
		internal object mAnimatedValue;
		readonly Property mProperty;
		readonly Type mValueType;
		readonly string mSetterName;

		internal PropertyValuesHolder (string propertyName, Property property, Type valueType, Func<float, object> valueAt)
		{
			mPropertyName = propertyName;
			mProperty = property;
			mValueType = valueType;
			mValueAt = valueAt;
			mSetterName = "set" + char.ToUpperInvariant (propertyName [0]) + propertyName.Substring (1);
		}

		// Colours spaced evenly over the animation, each ARGB channel interpolated on its own.
		internal static PropertyValuesHolder ofArgb (string propertyName, Property property, int[] values)
		{
			values = (int[]) values.Clone ();
			// Channels are blended straight on their 0..255 values and truncated; Android's
			// ArgbEvaluator, from API 26, blends red, green and blue in linear light and rounds
			// each channel, so in-between colours differ.
			return new PropertyValuesHolder (propertyName, property, typeof (int), fraction => {
				if (values.Length == 1)
					return values [0];
				float position = fraction * (values.Length - 1);
				int i = Math.Min ((int) position, values.Length - 2), start = values [i], end = values [i + 1], result = 0;
				for (int shift = 24; shift >= 0; shift -= 8) {
					int from = (start >> shift) & 0xff, to = (end >> shift) & 0xff;
					result |= (from + (int) ((position - i) * (to - from))) << shift;
				}
				return result;
			});
		}

		// Through the Property, else the target's setter of that name; a target without one is left as it is.
		internal void setAnimatedValue (object target)
		{
			if (mProperty != null)
				mProperty.set (target, mAnimatedValue);
			else
				target.GetType ().GetMethod (mSetterName, new[] { mValueType })?.Invoke (target, BindingFlags.DoNotWrapExceptions, null, new[] { mAnimatedValue }, null);
		}
	}
}
