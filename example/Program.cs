// The library's example: its internal helpers on inputs made here, with the results printed.
using System;
using Android.Animation;
using Android.App;
using Android.Graphics;
using Android.Util;
using QuaviZo.MaterialProgressBar.Internal;

class Program {
	const int ColorAccent = 0x01010435;    // android.R.attr.colorAccent, in the app's theme
	const int DisabledAlpha = 0x01010033;  // android.R.attr.disabledAlpha, in the app's theme
	const int ColorPrimary = 0x01010433;   // android.R.attr.colorPrimary, not in it

	static void Main ()
	{
		var context = Application.Context;
		var bar = new QuaviZo.MaterialProgressBar.MaterialProgressBar (context);

		var colour = ObjectAnimatorCompat.OfArgb (bar, "outlineSpotShadowColor", unchecked ((int) 0xFFFF0000), unchecked ((int) 0xFF0000FF));
		colour.SetCurrentFraction (0.5f);
		Console.WriteLine ($"ofArgb red to blue at 0.5: #{(int) colour.AnimatedValue:X8}");

		var path = new Path ();
		path.MoveTo (0, 0);
		path.LineTo (30, 40);
		path.LineTo (30, 90);
		var xy = ObjectAnimatorCompat.OfFloat (bar, "x", "y", path);
		xy.SetCurrentFraction (0.5f);
		Console.WriteLine ($"ofFloat halfway along (0,0)-(30,40)-(30,90): x={(float) xy.GetAnimatedValue ("x")} y={(float) xy.GetAnimatedValue ("y")}");
		var scroll = ObjectAnimatorCompat.OfInt (bar, Property.Of (typeof (QuaviZo.MaterialProgressBar.MaterialProgressBar), typeof (int), "scrollX"),
			Property.Of (typeof (QuaviZo.MaterialProgressBar.MaterialProgressBar), typeof (int), "scrollY"), path);
		scroll.SetCurrentFraction (0.75f);
		Console.WriteLine ($"ofInt three quarters along: scrollX={(int) scroll.GetAnimatedValue ("scrollX")} scrollY={(int) scroll.GetAnimatedValue ("scrollY")}");

		Console.WriteLine ($"theme colorAccent: #{ThemeUtils.GetColorFromAttrRes (ColorAccent, 0, context):X8}");
		Console.WriteLine ($"theme disabledAlpha: {ThemeUtils.GetFloatFromAttrRes (DisabledAlpha, 1, context)}");
		Console.WriteLine ($"theme colorPrimary (not set, default #FF3F51B5): #{ThemeUtils.GetColorFromAttrRes (ColorPrimary, unchecked ((int) 0xFF3F51B5), context):X8}");

		Console.WriteLine ($"AreAnimatorsEnabled: {ValueAnimatorCompat.AreAnimatorsEnabled ()}");
		ValueAnimator.DurationScale = 0;
		Console.WriteLine ($"AreAnimatorsEnabled with the duration scale at 0: {ValueAnimatorCompat.AreAnimatorsEnabled ()}");
	}
}
