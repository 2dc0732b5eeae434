/*
 * Checks that a C# subclass's overrides are seen by the Java side: the overridden style picks the
 * drawable built during construction, and the bar's flags read through the overridden
 * CurrentDrawable.
 */
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using QuaviZo.MaterialProgressBar;
using Xunit;

public class SubclassTests {
	class HorizontalBar : MaterialProgressBar {
		public HorizontalBar (Context context) : base (context) {}

		public Drawable Replacement;

		public override int ProgressStyle => ProgressStyleHorizontal;

		public override Drawable CurrentDrawable => Replacement ?? base.CurrentDrawable;
	}

	class Track : Drawable, IShowBackgroundDrawable {
		public bool ShowBackground { get; set; }
	}

	[Fact]
	public void TheJavaConstructorFollowsTheOverriddenStyle ()
	{
		var bar = new HorizontalBar (Application.Context);

		Assert.IsType<IndeterminateHorizontalProgressDrawable> (bar.CurrentDrawable);
		Assert.True (bar.ShowProgressBackground);
	}

	[Fact]
	public void TheJavaSideReadsThroughTheOverriddenCurrentDrawable ()
	{
		// The initializer runs after the constructor, so construction sees a null Replacement.
		// Track implements only IShowBackgroundDrawable, so padding reads false.
		var bar = new HorizontalBar (Application.Context) { Replacement = new Track () };

		Assert.Equal ((false, false), (bar.ShowProgressBackground, bar.UseIntrinsicPadding));
		((Track) bar.Replacement).ShowBackground = true;
		Assert.True (bar.ShowProgressBackground);
	}
}
