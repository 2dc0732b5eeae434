// The library's example: bars made from code and from a layout element, their drawables and tints, and the
// library's internal helpers, all on inputs made here, with the results printed.
using System;
using System.Xml;
using Android.Animation;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using QuaviZo.MaterialProgressBar;
using QuaviZo.MaterialProgressBar.Internal;

// A C# subclass, whose overrides the Java side reaches: its constructor picks its drawables by ProgressStyle, and its
// ShowProgressBackground and UseIntrinsicPadding read CurrentDrawable.
class HorizontalBar : MaterialProgressBar {
	/// <summary>
	/// Passing only a context gives the Java constructor no layout attributes, so the style comes
	/// from the ProgressStyle override alone.
	/// </summary>
	public HorizontalBar (Android.Content.Context context) : base (context) {}

	/// <summary>
	/// Stays null until set, and while it is null CurrentDrawable falls back to the bar's own
	/// drawable.
	/// </summary>
	public Drawable Replacement;

	public override int ProgressStyle => ProgressStyleHorizontal;

	public override Drawable CurrentDrawable => Replacement ?? base.CurrentDrawable;
}

/// <summary>
/// Its flag is a plain C# property, so the bar sees a change only when it reads the flag again
/// through CurrentDrawable.
/// </summary>
class Track : Drawable, IShowBackgroundDrawable {
	public bool ShowBackground { get; set; }
}

class Program {
	const int ColorAccent = 0x01010435;    // android.R.attr.colorAccent, in the app's theme
	const int DisabledAlpha = 0x01010033;  // android.R.attr.disabledAlpha, in the app's theme
	const int ColorPrimary = 0x01010433;   // android.R.attr.colorPrimary, not in it

	/// <summary>
	/// AsAttributeSet skips the xmlns declarations, and the two namespaces must match the ones the
	/// bar reads its attributes under.
	/// </summary>
	const string Layout = @"<me.quavizo.android.materialprogressbar.MaterialProgressBar
		xmlns:android='http://schemas.android.com/apk/res/android'
		xmlns:app='http://schemas.android.com/apk/res-auto'
		android:indeterminate='false'
		app:mpb_progressStyle='horizontal' />";

	static void Main ()
	{
		var context = Application.Context;

		var circular = new MaterialProgressBar (context);
		Show ("circular bar from code", circular);
		var attrs = Xml.AsAttributeSet (XmlReader.Create (new System.IO.StringReader (Layout)));
		var horizontal = new MaterialProgressBar (context, attrs);
		Show ("horizontal determinate bar from a layout element", horizontal);

		// 0xFF3F51B5 is above int.MaxValue, so unchecked keeps its bits as -12627531: alpha 0xFF,
		// red 0x3F, green 0x51, blue 0xB5.
		horizontal.SupportProgressTintList = ColorStateList.ValueOf (unchecked ((int) 0xFF3F51B5));
		horizontal.SupportProgressTintMode = PorterDuff.Mode.SrcAtop;
		// The same colour with alpha 0x40, which is 64 of 255, or about a quarter opacity.
		horizontal.SupportProgressBackgroundTintList = ColorStateList.ValueOf (unchecked ((int) 0x403F51B5));
		// X8 prints a negative int as its two's-complement bits, so -12627531 comes out as
		// FF3F51B5. The background mode is never set and may be null, hence the fallback text.
		Console.WriteLine ($"progress tint: #{horizontal.SupportProgressTintList.DefaultColor:X8} {horizontal.SupportProgressTintMode}; "
			+ $"background tint: #{horizontal.SupportProgressBackgroundTintList.DefaultColor:X8} {horizontal.SupportProgressBackgroundTintMode?.ToString () ?? "(no mode)"}");

		var drawable = horizontal.CurrentDrawable;
		// JavaCast returns the object itself when it already is the managed type, and otherwise
		// wraps its handle in the interface's invoker.
		drawable.JavaCast<IShowBackgroundDrawable> ().ShowBackground = true;
		drawable.JavaCast<IIntrinsicPaddingDrawable> ().UseIntrinsicPadding = true;
		drawable.JavaCast<ITintableDrawable> ().SetTint (unchecked ((int) 0xFF009688));
		Console.WriteLine ($"after setting both through the drawable's interfaces: ShowProgressBackground={horizontal.ShowProgressBackground} UseIntrinsicPadding={horizontal.UseIntrinsicPadding}");
		try {
			// If the circular bar's current drawable does not implement ShowBackgroundDrawable,
			// the invoker's handle check throws InvalidCastException naming the drawable's Java
			// class.
			circular.CurrentDrawable.JavaCast<IShowBackgroundDrawable> ();
		} catch (InvalidCastException e) {
			Console.WriteLine ($"circular indeterminate drawable as IShowBackgroundDrawable: {e.Message}");
		}

		var subclass = new HorizontalBar (context);
		Console.WriteLine ($"C# subclass overriding ProgressStyle: CurrentDrawable={subclass.CurrentDrawable.GetType ().Name} ShowProgressBackground={subclass.ShowProgressBackground}");
		var track = new Track ();
		// From here CurrentDrawable returns the Track, which has no intrinsic padding interface
		// for UseIntrinsicPadding to find.
		subclass.Replacement = track;
		Console.WriteLine ($"  with CurrentDrawable overridden to a C# drawable: ShowProgressBackground={subclass.ShowProgressBackground} UseIntrinsicPadding={subclass.UseIntrinsicPadding}");
		track.ShowBackground = true;
		Console.WriteLine ($"  after the C# drawable's ShowBackground is set: ShowProgressBackground={subclass.ShowProgressBackground}");

		var colour = ObjectAnimatorCompat.OfArgb (circular, "outlineSpotShadowColor", unchecked ((int) 0xFFFF0000), unchecked ((int) 0xFF0000FF));
		// Setting the fraction updates the animated value without starting the animator, so the
		// value can be read at once.
		colour.SetCurrentFraction (0.5f);
		Console.WriteLine ($"ofArgb red to blue at 0.5: #{(int) colour.AnimatedValue:X8}");

		// The path has two segments of length 50 each, 100 in all, so fraction 0.5 lands on the
		// corner (30,40). The default accelerate-decelerate interpolator also maps 0.5 to 0.5.
		var path = new Path ();
		path.MoveTo (0, 0);
		path.LineTo (30, 40);
		path.LineTo (30, 90);
		var xy = ObjectAnimatorCompat.OfFloat (circular, "x", "y", path);
		xy.SetCurrentFraction (0.5f);
		Console.WriteLine ($"ofFloat halfway along (0,0)-(30,40)-(30,90): x={(float) xy.GetAnimatedValue ("x")} y={(float) xy.GetAnimatedValue ("y")}");
		var scrollX = Property.Of (typeof (MaterialProgressBar), typeof (int), "scrollX");
		// The int form gives the same point, 30 and 40, and the animator writes these values to
		// the bar, so Property.Get reads the 30 back.
		var scroll = ObjectAnimatorCompat.OfInt (circular, scrollX, Property.Of (typeof (MaterialProgressBar), typeof (int), "scrollY"), path);
		scroll.SetCurrentFraction (0.5f);
		Console.WriteLine ($"ofInt halfway along it: scrollX={(int) scroll.GetAnimatedValue ("scrollX")} scrollY={(int) scroll.GetAnimatedValue ("scrollY")}, and the bar's scrollX is now {(int) scrollX.Get (circular)}");

		Console.WriteLine ($"theme colorAccent: #{ThemeUtils.GetColorFromAttrRes (ColorAccent, 0, context):X8}");
		Console.WriteLine ($"theme disabledAlpha: {ThemeUtils.GetFloatFromAttrRes (DisabledAlpha, 1, context)}");
		Console.WriteLine ($"theme colorPrimary, which the theme lacks (default #FF3F51B5): #{ThemeUtils.GetColorFromAttrRes (ColorPrimary, unchecked ((int) 0xFF3F51B5), context):X8}");

		Console.WriteLine ($"AreAnimatorsEnabled: {ValueAnimatorCompat.AreAnimatorsEnabled ()}");
		// DurationScale is static, so it stays 0 for anything that runs after this in the process.
		ValueAnimator.DurationScale = 0;
		Console.WriteLine ($"AreAnimatorsEnabled with the animator duration scale at 0: {ValueAnimatorCompat.AreAnimatorsEnabled ()}");
	}

	/// <summary>
	/// Flipping each flag and reading it back shows whether the bar keeps what it is given.
	/// </summary>
	static void Show (string title, MaterialProgressBar bar)
	{
		var style = bar.ProgressStyle == MaterialProgressBar.ProgressStyleHorizontal ? "horizontal" : "circular";
		Console.WriteLine ($"{title}: ProgressStyle={style} CurrentDrawable={bar.CurrentDrawable.GetType ().Name}");
		Console.WriteLine ($"  ShowProgressBackground={bar.ShowProgressBackground} UseIntrinsicPadding={bar.UseIntrinsicPadding}");
		bar.ShowProgressBackground = !bar.ShowProgressBackground;
		bar.UseIntrinsicPadding = !bar.UseIntrinsicPadding;
		Console.WriteLine ($"  after setting both to the opposite: ShowProgressBackground={bar.ShowProgressBackground} UseIntrinsicPadding={bar.UseIntrinsicPadding}");
	}
}
