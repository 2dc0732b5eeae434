// Java side of Android's Path, PorterDuff.Mode, Drawable and the support library's TintAwareDrawable, as the stand-in VM
// runs them: only the members that something calls.
using System;
using System.Collections.Generic;

namespace android.graphics {
	// Straight lines, as MoveTo and LineTo make them.
	public class Path {
		readonly List<(float X, float Y, bool Move)> mPoints = new ();

		public virtual void moveTo (float x, float y) => mPoints.Add ((x, y, true));

		public virtual void lineTo (float x, float y)
		{
			if (mPoints.Count == 0)
				moveTo (0, 0);
			mPoints.Add ((x, y, false));
		}

		// (fraction of the path's length, x, y) for each point; a move starts again at the fraction where it is.
		public virtual float[] approximate (float acceptableError)
		{
			var points = new float [mPoints.Count * 3];
			float length = 0;
			for (int i = 0; i < mPoints.Count; i++) {
				var (x, y, move) = mPoints [i];
				if (!move)
					length += MathF.Sqrt ((x - mPoints [i - 1].X) * (x - mPoints [i - 1].X) + (y - mPoints [i - 1].Y) * (y - mPoints [i - 1].Y));
				(points [3 * i], points [3 * i + 1], points [3 * i + 2]) = (length, x, y);
			}
			for (int i = 0; i < points.Length; i += 3)
				points [i] = length > 0 ? points [i] / length : 0;
			return points;
		}
	}

	public class PorterDuff {
		public sealed class Mode {
			public static readonly Mode SRC_OVER = new Mode ("SRC_OVER");
			public static readonly Mode SRC_IN = new Mode ("SRC_IN");
			public static readonly Mode SRC_ATOP = new Mode ("SRC_ATOP");
			public static readonly Mode MULTIPLY = new Mode ("MULTIPLY");
			public static readonly Mode SCREEN = new Mode ("SCREEN");
			public static readonly Mode ADD = new Mode ("ADD");
			static readonly Mode[] sValues = { SRC_OVER, SRC_IN, SRC_ATOP, MULTIPLY, SCREEN, ADD };

			readonly string mName;

			Mode (string name)
			{
				mName = name;
			}

			public static Mode valueOf (string name)
				=> Array.Find (sValues, mode => mode.mName == name) ?? throw new ArgumentException ("No enum constant android.graphics.PorterDuff.Mode." + name);

			public override string ToString () => mName;
		}
	}
}

namespace android.graphics.drawable {
	public abstract class Drawable {
	}
}

namespace android.support.v4.graphics.drawable {
	public interface TintAwareDrawable {
	}
}
