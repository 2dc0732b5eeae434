// Java side of Android's View and ProgressBar, as the stand-in VM runs them: only the members that something calls
// (the library, and animators that set a view's properties by name).
using System;
using android.content;
using android.graphics.drawable;
using android.util;

namespace android.view {
	public class View {
		float mX, mY;
		int mScrollX, mScrollY;
		int mOutlineSpotShadowColor = unchecked ((int) 0xFF000000);

		public View (Context context, AttributeSet attrs, int defStyleAttr, int defStyleRes)
		{
			// Android's View reads its attributes through the context, so a null one fails there.
			if (context == null)
				throw new NullReferenceException ("Attempt to invoke virtual method 'android.content.res.TypedArray android.content.Context.obtainStyledAttributes()' on a null object reference");
		}

		public virtual float getX () => mX;
		public virtual void setX (float x) => mX = x;
		public virtual float getY () => mY;
		public virtual void setY (float y) => mY = y;
		public virtual int getScrollX () => mScrollX;
		public virtual void setScrollX (int value) => mScrollX = value;
		public virtual int getScrollY () => mScrollY;
		public virtual void setScrollY (int value) => mScrollY = value;
		public virtual int getOutlineSpotShadowColor () => mOutlineSpotShadowColor;
		public virtual void setOutlineSpotShadowColor (int color) => mOutlineSpotShadowColor = color;
	}
}

namespace android.widget {
	public class ProgressBar : android.view.View {
		bool mIndeterminate;
		Drawable mIndeterminateDrawable, mProgressDrawable;

		public ProgressBar (Context context, AttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes)
		{
		}

		public virtual void setIndeterminate (bool indeterminate) => mIndeterminate = indeterminate;
		public virtual Drawable getIndeterminateDrawable () => mIndeterminateDrawable;
		public virtual void setIndeterminateDrawable (Drawable d) => mIndeterminateDrawable = d;
		public virtual Drawable getProgressDrawable () => mProgressDrawable;
		public virtual void setProgressDrawable (Drawable d) => mProgressDrawable = d;

		// The drawable in use: the indeterminate one while the bar is indeterminate, else the progress one.
		public virtual Drawable getCurrentDrawable () => mIndeterminate ? mIndeterminateDrawable : mProgressDrawable;
	}
}
