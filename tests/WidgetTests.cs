/*
 * Tests the MaterialProgressBar wrapper using attributes parsed from an inline XML element.
 * Constructors must pass their arguments through, and the style and indeterminate attributes pick
 * the drawable. The background and padding flags default by style and follow their attributes and
 * setters, and the four tint lists and modes are stored apart. DrawableInterfaceTests then reaches
 * the same drawable through its Java interfaces with JavaCast, where a cast to an interface the
 * object lacks throws.
 */
using System;
using System.IO;
using System.Xml;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using QuaviZo.MaterialProgressBar;
using Xunit;

public class MaterialProgressBarTests {
	/// <summary>
	/// Wraps the given attribute text in one self-closing element that declares the android and app
	/// namespaces, and exposes the parsed reader as an IAttributeSet. Callers pass raw attribute
	/// text, so quoting is up to them.
	/// </summary>
	internal static IAttributeSet Layout (string attributes)
	{
		var element = "<me.quavizo.android.materialprogressbar.MaterialProgressBar xmlns:android='http://schemas.android.com/apk/res/android'"
			+ $" xmlns:app='http://schemas.android.com/apk/res-auto' {attributes} />";
		return Xml.AsAttributeSet (XmlReader.Create (new StringReader (element)));
	}

	/// <summary>
	/// Puts the horizontal style first, so tests add only the attributes that differ.
	/// </summary>
	static MaterialProgressBar Horizontal (string attributes = "") => new MaterialProgressBar (Application.Context, Layout ("app:mpb_progressStyle='horizontal' " + attributes));

	[Fact]
	public void EachConstructorPassesItsArgumentsToTheJavaSide ()
	{
		var attrs = Layout ("app:mpb_progressStyle='horizontal'");

		// Only the context-only constructor gets no attributes, so it alone shows the circular
		// default; the other three must carry the horizontal style from attrs.
		Assert.Equal (MaterialProgressBar.ProgressStyleCircular, new MaterialProgressBar (Application.Context).ProgressStyle);
		Assert.Equal (MaterialProgressBar.ProgressStyleHorizontal, new MaterialProgressBar (Application.Context, attrs).ProgressStyle);
		Assert.Equal (MaterialProgressBar.ProgressStyleHorizontal, new MaterialProgressBar (Application.Context, attrs, 0).ProgressStyle);
		Assert.Equal (MaterialProgressBar.ProgressStyleHorizontal, new MaterialProgressBar (Application.Context, attrs, 0, 0).ProgressStyle);
	}

	[Fact]
	public void ANullContextFailsOnTheJavaSide ()
	{
		Assert.Throws<NullReferenceException> (() => new MaterialProgressBar (null));
	}

	[Fact]
	public void CurrentDrawableIsTheStylesDrawableInUseWithItsMappedWrapper ()
	{
		var bar = new MaterialProgressBar (Application.Context);

		Assert.IsType<IndeterminateCircularProgressDrawable> (bar.CurrentDrawable);
		// Repeated reads return the same wrapper object, not a new one each time.
		Assert.Same (bar.CurrentDrawable, bar.CurrentDrawable);
		Assert.IsType<CircularProgressDrawable> (new MaterialProgressBar (Application.Context, Layout ("android:indeterminate='false'")).CurrentDrawable);
		Assert.IsType<IndeterminateHorizontalProgressDrawable> (Horizontal ().CurrentDrawable);
		Assert.IsType<HorizontalProgressDrawable> (Horizontal ("android:indeterminate='false'").CurrentDrawable);
	}

	[Fact]
	public void FlagsDefaultByStyleUnlessTheirAttributesSayOtherwise ()
	{
		var circular = new MaterialProgressBar (Application.Context, Layout ("android:indeterminate='false'"));
		var horizontal = Horizontal ();
		var plain = Horizontal ("app:mpb_showProgressBackground='false' app:mpb_useIntrinsicPadding='false'");

		// Circular has no background to show but pads by default, horizontal does both, and the
		// two app attributes turn both off.
		Assert.Equal ((false, true), (circular.ShowProgressBackground, circular.UseIntrinsicPadding));
		Assert.Equal ((true, true), (horizontal.ShowProgressBackground, horizontal.UseIntrinsicPadding));
		Assert.Equal ((false, false), (plain.ShowProgressBackground, plain.UseIntrinsicPadding));
	}

	[Fact]
	public void SettersReachTheDrawableInUse ()
	{
		var bar = Horizontal ();
		bar.ShowProgressBackground = false;
		bar.UseIntrinsicPadding = false;

		Assert.Equal ((false, false), (bar.ShowProgressBackground, bar.UseIntrinsicPadding));
	}

	[Fact]
	public void ShowProgressBackgroundIsFalseWhereTheDrawableHasNoBackground ()
	{
		var bar = new MaterialProgressBar (Application.Context);
		// The circular drawable has no background, so the read stays false after the set.
		bar.ShowProgressBackground = true;

		Assert.False (bar.ShowProgressBackground);
	}

	[Fact]
	public void EachPartKeepsItsOwnTintListAndMode ()
	{
		var bar = Horizontal ("android:indeterminate='false'");
		// Four distinct lists and modes, so a part that read or wrote another part's slot would
		// fail the comparison.
		var lists = new[] { ColorStateList.ValueOf (1), ColorStateList.ValueOf (2), ColorStateList.ValueOf (3), ColorStateList.ValueOf (4) };
		bar.SupportProgressTintList = lists [0];
		bar.SupportSecondaryProgressTintList = lists [1];
		bar.SupportProgressBackgroundTintList = lists [2];
		bar.SupportIndeterminateTintList = lists [3];
		bar.SupportProgressTintMode = PorterDuff.Mode.SrcIn;
		bar.SupportSecondaryProgressTintMode = PorterDuff.Mode.SrcAtop;
		bar.SupportProgressBackgroundTintMode = PorterDuff.Mode.Multiply;
		bar.SupportIndeterminateTintMode = PorterDuff.Mode.Screen;

		Assert.Equal (lists, new[] { bar.SupportProgressTintList, bar.SupportSecondaryProgressTintList, bar.SupportProgressBackgroundTintList, bar.SupportIndeterminateTintList });
		Assert.Equal (new[] { PorterDuff.Mode.SrcIn, PorterDuff.Mode.SrcAtop, PorterDuff.Mode.Multiply, PorterDuff.Mode.Screen },
			new[] { bar.SupportProgressTintMode, bar.SupportSecondaryProgressTintMode, bar.SupportProgressBackgroundTintMode, bar.SupportIndeterminateTintMode });
	}

	[Fact]
	public void ANullTintClearsOnlyThatListOrMode ()
	{
		var bar = Horizontal ();
		bar.SupportProgressTintList = ColorStateList.ValueOf (1);
		bar.SupportProgressTintMode = PorterDuff.Mode.Add;
		bar.SupportProgressTintList = null;

		Assert.Null (bar.SupportProgressTintList);
		// Setting the list to null must leave the mode set just before it.
		Assert.Same (PorterDuff.Mode.Add, bar.SupportProgressTintMode);
	}
}

public class DrawableInterfaceTests {
	[Fact]
	public void TheCurrentDrawableIsReachedThroughItsInterfaces ()
	{
		var bar = new MaterialProgressBar (Application.Context, MaterialProgressBarTests.Layout ("app:mpb_progressStyle='horizontal'"));
		var drawable = bar.CurrentDrawable;
		// Writes go through the drawable's Java interfaces and must show up in the bar's own
		// properties. The tint calls are only exercised, with no assertion on their effect.
		drawable.JavaCast<IShowBackgroundDrawable> ().ShowBackground = false;
		drawable.JavaCast<IIntrinsicPaddingDrawable> ().UseIntrinsicPadding = false;
		var tintable = drawable.JavaCast<ITintableDrawable> ();
		tintable.SetTint (unchecked ((int) 0xFF00FF00));
		tintable.SetTintList (null);
		tintable.SetTintMode (PorterDuff.Mode.SrcOver);

		Assert.False (drawable.JavaCast<IShowBackgroundDrawable> ().ShowBackground);
		Assert.Equal ((false, false), (bar.ShowProgressBackground, bar.UseIntrinsicPadding));
	}

	[Fact]
	public void CastingToAnInterfaceTheDrawableLacksThrows ()
	{
		var bar = new MaterialProgressBar (Application.Context);
		var drawable = bar.CurrentDrawable;

		Assert.Throws<InvalidCastException> (() => drawable.JavaCast<IShowBackgroundDrawable> ());
		// The bar itself is not a drawable, so this cast fails too. The circular drawable does
		// implement the padding interface and reports true by default.
		Assert.Throws<InvalidCastException> (() => bar.JavaCast<IIntrinsicPaddingDrawable> ());
		Assert.True (drawable.JavaCast<IIntrinsicPaddingDrawable> ().UseIntrinsicPadding);
	}
}
