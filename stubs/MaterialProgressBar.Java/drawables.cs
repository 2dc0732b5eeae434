// Replacement for the bound Java library's drawables and their interfaces (Java side), written from src/'s bindings:
// the members they call, by their Java names and signatures. Nothing is drawn here, so each drawable keeps the state
// it would draw with.
using android.content.res;
using android.graphics;
using android.graphics.drawable;
using android.support.v4.graphics.drawable;

namespace me.quavizo.android.materialprogressbar {
	public interface ShowBackgroundDrawable {
		bool getShowBackground ();
		void setShowBackground (bool show);
	}

	public interface IntrinsicPaddingDrawable {
		bool getUseIntrinsicPadding ();
		void setUseIntrinsicPadding (bool useIntrinsicPadding);
	}

	public interface TintableDrawable : TintAwareDrawable {
		void setTint (int tintColor);
		void setTintList (ColorStateList tint);
		void setTintMode (PorterDuff.Mode tintMode);
	}

	// The intrinsic padding flag and the tint, which every drawable of the library keeps.
	public class BaseDrawable : Drawable, IntrinsicPaddingDrawable, TintableDrawable {
		bool mUseIntrinsicPadding = true;
		ColorStateList mTintList;
		PorterDuff.Mode mTintMode = PorterDuff.Mode.SRC_IN;

		public virtual bool getUseIntrinsicPadding () => mUseIntrinsicPadding;
		public virtual void setUseIntrinsicPadding (bool useIntrinsicPadding) => mUseIntrinsicPadding = useIntrinsicPadding;
		public virtual void setTint (int tintColor) => setTintList (ColorStateList.valueOf (tintColor));
		public virtual void setTintList (ColorStateList tint) => mTintList = tint;
		public virtual void setTintMode (PorterDuff.Mode tintMode) => mTintMode = tintMode;
	}

	public class BaseShowBackgroundDrawable : BaseDrawable, ShowBackgroundDrawable {
		bool mShowBackground;

		public virtual bool getShowBackground () => mShowBackground;
		public virtual void setShowBackground (bool show) => mShowBackground = show;
	}

	// Background, secondary progress and progress layers, in that order, each tinted on its own; the drawable's own tint goes to all three.
	public class BaseProgressLayerDrawable : BaseShowBackgroundDrawable {
		internal readonly BaseDrawable[] mLayers = { new BaseDrawable (), new BaseDrawable (), new BaseDrawable () };

		public override void setTintList (ColorStateList tint)
		{
			foreach (var layer in mLayers)
				layer.setTintList (tint);
		}

		public override void setTintMode (PorterDuff.Mode tintMode)
		{
			foreach (var layer in mLayers)
				layer.setTintMode (tintMode);
		}
	}

	public class HorizontalProgressDrawable : BaseProgressLayerDrawable {
	}

	public class CircularProgressDrawable : BaseProgressLayerDrawable {
	}

	public class IndeterminateHorizontalProgressDrawable : BaseShowBackgroundDrawable {
	}

	public class IndeterminateCircularProgressDrawable : BaseDrawable {
	}
}
