/*
 * Tests the internal helpers against a live bar and the application context. Animators built by
 * name or by property must report the interpolated value and also write it into the bar. Theme
 * lookups must return the theme's value, or the given default when the theme lacks the attribute.
 * The animator-enabled check must follow the global duration scale.
 */
using System;
using Android.Animation;
using Android.App;
using Android.Graphics;
using Android.Util;
using QuaviZo.MaterialProgressBar.Internal;
using Xunit;
using Bar = QuaviZo.MaterialProgressBar.MaterialProgressBar;

public class ObjectAnimatorCompatTests {
	const int Red = unchecked ((int) 0xFFFF0000), Blue = unchecked ((int) 0x800000FF);
	readonly Bar bar = new Bar (Application.Context);

	/// <summary>
	/// Two segments of length 50 each, so fraction f lands 100·f along the path: 0.25 gives
	/// (15,20), 0.5 gives (30,40), 0.75 gives (30,65) and 1 gives (30,90).
	/// </summary>
	static Path TwoSegments ()
	{
		var path = new Path ();
		path.MoveTo (0, 0);
		path.LineTo (30, 40);
		path.LineTo (30, 90);
		return path;
	}

	/// <summary>
	/// Reads the bar's current int value through a named property, so asserts check that the
	/// animator wrote to the target and not only computed a value.
	/// </summary>
	int Read (string property) => (int) Property.Of (typeof (Bar), typeof (int), property).Get (bar);

	[Fact]
	public void OfArgbGivesEachChannelsMidpointAndSetsTheTargetByName ()
	{
		var animator = ObjectAnimatorCompat.OfArgb (bar, "outlineSpotShadowColor", Red, Blue);
		animator.SetCurrentFraction (0.5f);

		// Each channel sits halfway: alpha 0xFF to 0x80 gives 0xC0, red 0xFF to 0x00 gives 0x80,
		// and blue 0x00 to 0xFF gives 0x7F.
		Assert.Equal (unchecked ((int) 0xC080007F), (int) animator.AnimatedValue);
		Assert.Equal (unchecked ((int) 0xC080007F), Read ("outlineSpotShadowColor"));
	}

	[Fact]
	public void OfArgbSetsTheTargetThroughAProperty ()
	{
		var animator = ObjectAnimatorCompat.OfArgb (bar, Property.Of (typeof (Bar), typeof (int), "outlineSpotShadowColor"), Red, Blue);
		animator.SetCurrentFraction (1);

		Assert.Equal (Blue, Read ("outlineSpotShadowColor"));
	}

	[Fact]
	public void OfFloatAndOfIntFollowThePathByName ()
	{
		var floats = ObjectAnimatorCompat.OfFloat (bar, "x", "y", TwoSegments ());
		var ints = ObjectAnimatorCompat.OfInt (bar, "scrollX", "scrollY", TwoSegments ());
		floats.SetCurrentFraction (0.5f);
		ints.SetCurrentFraction (0.75f);

		Assert.Equal ((30f, 40f), ((float) floats.GetAnimatedValue ("x"), (float) floats.GetAnimatedValue ("y")));
		Assert.Equal ((30, 65), ((int) ints.GetAnimatedValue ("scrollX"), (int) ints.GetAnimatedValue ("scrollY")));
		Assert.Equal ((30, 65), (Read ("scrollX"), Read ("scrollY")));
	}

	[Fact]
	public void OfFloatAndOfIntFollowThePathThroughProperties ()
	{
		var floats = ObjectAnimatorCompat.OfFloat (bar, Property.Of (typeof (Bar), typeof (float), "x"), Property.Of (typeof (Bar), typeof (float), "y"), TwoSegments ());
		var ints = ObjectAnimatorCompat.OfInt (bar, Property.Of (typeof (Bar), typeof (int), "scrollX"), Property.Of (typeof (Bar), typeof (int), "scrollY"), TwoSegments ());
		floats.SetCurrentFraction (0.25f);
		ints.SetCurrentFraction (1);

		// AnimatedValue with no name returns the first property's value, here x.
		Assert.Equal ((15f, 20f), ((float) floats.AnimatedValue, (float) floats.GetAnimatedValue ("y")));
		Assert.Equal ((30, 90), (Read ("scrollX"), Read ("scrollY")));
	}

	[Fact]
	public void NullArgumentsFailOnTheJavaSideAndReachTheCaller ()
	{
		// Each call passes one null: the values array, the property, the x property name and the
		// path. The failure raised inside the Java call surfaces as a NullReferenceException.
		Assert.Throws<NullReferenceException> (() => ObjectAnimatorCompat.OfArgb (bar, "outlineSpotShadowColor", null));
		Assert.Throws<NullReferenceException> (() => ObjectAnimatorCompat.OfArgb (bar, (Property) null, Red));
		Assert.Throws<NullReferenceException> (() => ObjectAnimatorCompat.OfFloat (bar, null, "y", TwoSegments ()));
		Assert.Throws<NullReferenceException> (() => ObjectAnimatorCompat.OfInt (bar, "scrollX", "scrollY", null));
	}
}

public class ThemeUtilsTests {
	const int ColorAccent = 0x01010435, DisabledAlpha = 0x01010033, ColorPrimary = 0x01010433;

	[Fact]
	public void ReadsTheThemesColourAndFloat ()
	{
		Assert.Equal (unchecked ((int) 0xFF009688), ThemeUtils.GetColorFromAttrRes (ColorAccent, 0, Application.Context));
		Assert.Equal (0.26f, ThemeUtils.GetFloatFromAttrRes (DisabledAlpha, 1, Application.Context));
	}

	[Fact]
	public void GivesTheDefaultWhereTheThemeLacksTheAttribute ()
	{
		// The same missing attribute serves both lookups, so each returns the default it is given:
		// 7 for the colour and 0.5 for the float.
		Assert.Equal (7, ThemeUtils.GetColorFromAttrRes (ColorPrimary, 7, Application.Context));
		Assert.Equal (0.5f, ThemeUtils.GetFloatFromAttrRes (ColorPrimary, 0.5f, Application.Context));
	}

	[Fact]
	public void ANullContextFailsOnTheJavaSide ()
	{
		Assert.Throws<NullReferenceException> (() => ThemeUtils.GetColorFromAttrRes (ColorAccent, 0, null));
	}
}

public class ValueAnimatorCompatTests {
	[Fact]
	public void AnimatorsAreEnabledUnlessTheDurationScaleIsZero ()
	{
		// Assumes the scale starts non-zero. The finally block sets it back to 1 even if the
		// assertion fails, so the process-wide setting doesn't leak into other tests.
		Assert.True (ValueAnimatorCompat.AreAnimatorsEnabled ());
		ValueAnimator.DurationScale = 0;
		try {
			Assert.False (ValueAnimatorCompat.AreAnimatorsEnabled ());
		} finally {
			ValueAnimator.DurationScale = 1;
		}
	}
}
