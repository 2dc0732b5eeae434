// Replacement for the bound Java library's MaterialProgressBar (Java side), written from src/MaterialProgressBar.cs:
// the members it binds, by their Java names and signatures, doing what its comments describe.
using System;
using android.content;
using android.content.res;
using android.graphics;
using android.graphics.drawable;
using android.util;
using android.widget;

namespace me.quavizo.android.materialprogressbar {
	public class MaterialProgressBar : ProgressBar {
		public const int PROGRESS_STYLE_CIRCULAR = 0;
		public const int PROGRESS_STYLE_HORIZONTAL = 1;
		const string ANDROID = "http://schemas.android.com/apk/res/android";
		const string APP = "http://schemas.android.com/apk/res-auto";

		readonly int mProgressStyle;
		// Each part's tint: the three layers of the determinate drawable (BaseProgressLayerDrawable's indexes), then the
		// indeterminate drawable.
		const int BACKGROUND = 0, SECONDARY_PROGRESS = 1, PROGRESS = 2, INDETERMINATE = 3;
		readonly ColorStateList[] mTintLists = new ColorStateList [4];
		readonly PorterDuff.Mode[] mTintModes = new PorterDuff.Mode [4];

		public MaterialProgressBar (Context context) : this (context, null)
		{
		}

		public MaterialProgressBar (Context context, AttributeSet attrs) : this (context, attrs, 0)
		{
		}

		public MaterialProgressBar (Context context, AttributeSet attrs, int defStyleAttr) : this (context, attrs, defStyleAttr, 0)
		{
		}

		// The style, the drawables and their flags come from the layout attributes, through this class's own
		// overridable methods.
		public MaterialProgressBar (Context context, AttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes)
		{
			mProgressStyle = attrs?.getAttributeValue (APP, "mpb_progressStyle") == "horizontal" ? PROGRESS_STYLE_HORIZONTAL : PROGRESS_STYLE_CIRCULAR;
			bool horizontal = getProgressStyle () == PROGRESS_STYLE_HORIZONTAL;
			setIndeterminate (attrs?.getAttributeBooleanValue (ANDROID, "indeterminate", true) ?? true);
			setIndeterminateDrawable (horizontal ? new IndeterminateHorizontalProgressDrawable () : new IndeterminateCircularProgressDrawable ());
			setProgressDrawable (horizontal ? new HorizontalProgressDrawable () : new CircularProgressDrawable ());
			setShowProgressBackground (attrs?.getAttributeBooleanValue (APP, "mpb_showProgressBackground", horizontal) ?? horizontal);
			setUseIntrinsicPadding (attrs?.getAttributeBooleanValue (APP, "mpb_useIntrinsicPadding", true) ?? true);
		}

		public virtual int getProgressStyle () => mProgressStyle;

		public virtual bool getShowProgressBackground () => getCurrentDrawable () is ShowBackgroundDrawable drawable && drawable.getShowBackground ();

		public virtual void setShowProgressBackground (bool show) => setOnBoth<ShowBackgroundDrawable> (drawable => drawable.setShowBackground (show));

		public virtual bool getUseIntrinsicPadding () => getCurrentDrawable () is IntrinsicPaddingDrawable drawable && drawable.getUseIntrinsicPadding ();

		public virtual void setUseIntrinsicPadding (bool useIntrinsicPadding) => setOnBoth<IntrinsicPaddingDrawable> (drawable => drawable.setUseIntrinsicPadding (useIntrinsicPadding));

		void setOnBoth<T> (Action<T> set) where T : class
		{
			if (getIndeterminateDrawable () is T indeterminate)
				set (indeterminate);
			if (getProgressDrawable () is T progress)
				set (progress);
		}

		public virtual ColorStateList getSupportProgressTintList () => mTintLists [PROGRESS];
		public virtual void setSupportProgressTintList (ColorStateList tint) => setTintList (PROGRESS, tint);
		public virtual PorterDuff.Mode getSupportProgressTintMode () => mTintModes [PROGRESS];
		public virtual void setSupportProgressTintMode (PorterDuff.Mode tintMode) => setTintMode (PROGRESS, tintMode);
		public virtual ColorStateList getSupportSecondaryProgressTintList () => mTintLists [SECONDARY_PROGRESS];
		public virtual void setSupportSecondaryProgressTintList (ColorStateList tint) => setTintList (SECONDARY_PROGRESS, tint);
		public virtual PorterDuff.Mode getSupportSecondaryProgressTintMode () => mTintModes [SECONDARY_PROGRESS];
		public virtual void setSupportSecondaryProgressTintMode (PorterDuff.Mode tintMode) => setTintMode (SECONDARY_PROGRESS, tintMode);
		public virtual ColorStateList getSupportProgressBackgroundTintList () => mTintLists [BACKGROUND];
		public virtual void setSupportProgressBackgroundTintList (ColorStateList tint) => setTintList (BACKGROUND, tint);
		public virtual PorterDuff.Mode getSupportProgressBackgroundTintMode () => mTintModes [BACKGROUND];
		public virtual void setSupportProgressBackgroundTintMode (PorterDuff.Mode tintMode) => setTintMode (BACKGROUND, tintMode);
		public virtual ColorStateList getSupportIndeterminateTintList () => mTintLists [INDETERMINATE];
		public virtual void setSupportIndeterminateTintList (ColorStateList tint) => setTintList (INDETERMINATE, tint);
		public virtual PorterDuff.Mode getSupportIndeterminateTintMode () => mTintModes [INDETERMINATE];
		public virtual void setSupportIndeterminateTintMode (PorterDuff.Mode tintMode) => setTintMode (INDETERMINATE, tintMode);

		void setTintList (int part, ColorStateList tint)
		{
			mTintLists [part] = tint;
			getTintTarget (part)?.setTintList (tint);
		}

		void setTintMode (int part, PorterDuff.Mode tintMode)
		{
			mTintModes [part] = tintMode;
			getTintTarget (part)?.setTintMode (tintMode);
		}

		// Where a part's tint goes: that layer of the determinate drawable, or the indeterminate drawable.
		TintableDrawable getTintTarget (int part)
			=> part == INDETERMINATE ? getIndeterminateDrawable () as TintableDrawable : (getProgressDrawable () as BaseProgressLayerDrawable)?.mLayers [part];
	}
}
