/*
 * Lets the runtime map Java class names in two Java packages to managed types. RegisterPackages
 * gives the runtime both package prefixes, each paired with its own lookup function. When the
 * runtime asks for a class in one of those packages, that function builds its name table on first
 * use and resolves the Java name through the shared Lookup helper.
 */
using System;
using System.Linq;
using Java.Interop;

namespace Java.Interop {

	internal class __TypeRegistrations {

		/// <summary>
		/// Each table is null until its lookup function first runs, and stays filled afterwards.
		/// </summary>
		static string[] package_me_quavizo_android_materialprogressbar_mappings;
		static string[] package_me_quavizo_android_materialprogressbar_internal_mappings;

		/// <summary>
		/// The two arrays are parallel: the first prefix is served by the first converter and the
		/// second by the second, so their order must match.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[]{
							"me/quavizo/android/materialprogressbar",
							"me/quavizo/android/materialprogressbar/internal"
					}, 
					new global::System.Converter<string, global::System.Type>[] {
						__TypeRegistrations.lookup_me_quavizo_android_materialprogressbar_package ,
						__TypeRegistrations.lookup_me_quavizo_android_materialprogressbar_internal_package 
			});
		}

		/// <summary>
		/// Returns null when the Java name has no entry. Otherwise it loads the managed type named
		/// after the colon.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// With no mapping, null tells the caller that this table knows no such class.
			if (t == null) {
				return null;
			}
			// The managed name is not assembly-qualified, so Type.GetType searches the calling
			// assembly and the core library.
			return global::System.Type.GetType (t);
		}

		static global::System.Type lookup_me_quavizo_android_materialprogressbar_package (string klass)
		{
			// Builds the table only the first time a class in this package is looked up.
			if (package_me_quavizo_android_materialprogressbar_mappings == null) {
					// Each entry reads "java/path/Name:Managed.Type". For example,
					// me/quavizo/android/materialprogressbar/MaterialProgressBar resolves to
					// QuaviZo.MaterialProgressBar.MaterialProgressBar.
					package_me_quavizo_android_materialprogressbar_mappings = new string[]{
							"me/quavizo/android/materialprogressbar/AnimationScaleIndeterminateCircularProgressDrawable:QuaviZo.MaterialProgressBar.AnimationScaleIndeterminateCircularProgressDrawable",
							"me/quavizo/android/materialprogressbar/BuildConfig:QuaviZo.MaterialProgressBar.BuildConfig",
							"me/quavizo/android/materialprogressbar/CircularProgressDrawable:QuaviZo.MaterialProgressBar.CircularProgressDrawable",
							"me/quavizo/android/materialprogressbar/HorizontalProgressDrawable:QuaviZo.MaterialProgressBar.HorizontalProgressDrawable",
							"me/quavizo/android/materialprogressbar/IndeterminateCircularProgressDrawable:QuaviZo.MaterialProgressBar.IndeterminateCircularProgressDrawable",
							"me/quavizo/android/materialprogressbar/IndeterminateHorizontalProgressDrawable:QuaviZo.MaterialProgressBar.IndeterminateHorizontalProgressDrawable",
							"me/quavizo/android/materialprogressbar/MaterialProgressBar:QuaviZo.MaterialProgressBar.MaterialProgressBar",
							"me/quavizo/android/materialprogressbar/StaticIndeterminateCircularProgressDrawable:QuaviZo.MaterialProgressBar.StaticIndeterminateCircularProgressDrawable",
					};
			}
			return Lookup (package_me_quavizo_android_materialprogressbar_mappings, klass);
		}

		static global::System.Type lookup_me_quavizo_android_materialprogressbar_internal_package (string klass)
		{
			if (package_me_quavizo_android_materialprogressbar_internal_mappings == null) {
					// Nested Java classes use '$' in the Java name, while the managed side
					// separates the outer and nested type with '/'.
					package_me_quavizo_android_materialprogressbar_internal_mappings = new string[]{
							"me/quavizo/android/materialprogressbar/internal/AnimationScaleListDrawableCompat:QuaviZo.MaterialProgressBar.Internal.AnimationScaleListDrawableCompat",
							"me/quavizo/android/materialprogressbar/internal/AnimationScaleListDrawableCompat$AnimationScaleListState:QuaviZo.MaterialProgressBar.Internal.AnimationScaleListDrawableCompat/AnimationScaleListState",
							"me/quavizo/android/materialprogressbar/internal/DrawableCompat:QuaviZo.MaterialProgressBar.Internal.DrawableCompat",
							"me/quavizo/android/materialprogressbar/internal/DrawableContainerCompat:QuaviZo.MaterialProgressBar.Internal.DrawableContainerCompat",
							"me/quavizo/android/materialprogressbar/internal/DrawableContainerCompat$BlockInvalidateCallback:QuaviZo.MaterialProgressBar.Internal.DrawableContainerCompat/BlockInvalidateCallback",
							"me/quavizo/android/materialprogressbar/internal/DrawableContainerCompat$DrawableContainerState:QuaviZo.MaterialProgressBar.Internal.DrawableContainerCompat/DrawableContainerState",
							"me/quavizo/android/materialprogressbar/internal/ObjectAnimatorCompat:QuaviZo.MaterialProgressBar.Internal.ObjectAnimatorCompat",
							"me/quavizo/android/materialprogressbar/internal/ThemeUtils:QuaviZo.MaterialProgressBar.Internal.ThemeUtils",
							"me/quavizo/android/materialprogressbar/internal/ValueAnimatorCompat:QuaviZo.MaterialProgressBar.Internal.ValueAnimatorCompat",
					};
			}
			// Resolves internal-package names the same way, through the shared Lookup helper.
			return Lookup (package_me_quavizo_android_materialprogressbar_internal_mappings, klass);
		}
	}
}
