// Stand-in for tess-two's image processing classes (com.googlecode.leptonica.android: Binarize,
// GrayQuant, AdaptiveMap, Enhance, Edge, Rotate, Scale, Skew, Clip) over Debian's Leptonica.
using System;
using System.Linq;
using Java.Interop;

namespace TessTwo.Leptonica
{
	[JavaClass ("com/googlecode/leptonica/android/Binarize")]
	public sealed class Binarize
	{
		[Jni ("()V")] public Binarize () { }

		[Jni ("otsuAdaptiveThreshold.(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix otsuAdaptiveThreshold (Pix pixs) => otsuAdaptiveThreshold (pixs, 32, 32, 2, 2, 0.1f);

		[Jni ("otsuAdaptiveThreshold.(Lcom/googlecode/leptonica/android/Pix;IIIIF)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix otsuAdaptiveThreshold (Pix pixs, int sizeX, int sizeY, int smoothX, int smoothY, float scoreFraction) =>
			Lept.pixOtsuAdaptiveThreshold (pixs.Native, sizeX, sizeY, smoothX, smoothY, scoreFraction, IntPtr.Zero, out IntPtr pixd) == 0 ? Lept.Wrap (pixd) : null;

		[Jni ("sauvolaBinarizeTiled.(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix sauvolaBinarizeTiled (Pix pixs) => sauvolaBinarizeTiled (pixs, 8, 0.35f, 1, 1);

		[Jni ("sauvolaBinarizeTiled.(Lcom/googlecode/leptonica/android/Pix;IFII)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix sauvolaBinarizeTiled (Pix pixs, int whsize, float factor, int nx, int ny) =>
			Lept.pixSauvolaBinarizeTiled (pixs.Native, whsize, factor, nx, ny, IntPtr.Zero, out IntPtr pixd) == 0 ? Lept.Wrap (pixd) : null;
	}

	[JavaClass ("com/googlecode/leptonica/android/GrayQuant")]
	public sealed class GrayQuant
	{
		[Jni ("()V")] public GrayQuant () { }

		[Jni ("pixThresholdToBinary.(Lcom/googlecode/leptonica/android/Pix;I)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix pixThresholdToBinary (Pix pixs, int thresh) => Lept.Wrap (Lept.pixThresholdToBinary (pixs.Native, thresh));
	}

	[JavaClass ("com/googlecode/leptonica/android/AdaptiveMap")]
	public sealed class AdaptiveMap
	{
		[Jni ("()V")] public AdaptiveMap () { }

		[Jni ("backgroundNormMorph.(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix backgroundNormMorph (Pix pixs) => backgroundNormMorph (pixs, 16, 7, 200);

		[Jni ("backgroundNormMorph.(Lcom/googlecode/leptonica/android/Pix;III)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix backgroundNormMorph (Pix pixs, int normReduction, int normSize, int normBgValue) =>
			Lept.Wrap (Lept.pixBackgroundNormMorph (pixs.Native, IntPtr.Zero, normReduction, normSize, normBgValue));

		[Jni ("pixContrastNorm.(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix pixContrastNorm (Pix pixs) => pixContrastNorm (pixs, 10, 15, 40, 2, 1);

		[Jni ("pixContrastNorm.(Lcom/googlecode/leptonica/android/Pix;IIIII)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix pixContrastNorm (Pix pixs, int sizeX, int sizeY, int minDiff, int smoothX, int smoothY) =>
			Lept.Wrap (Lept.pixContrastNorm (IntPtr.Zero, pixs.Native, sizeX, sizeY, minDiff, smoothX, smoothY));
	}

	[JavaClass ("com/googlecode/leptonica/android/Enhance")]
	public sealed class Enhance
	{
		[Jni ("()V")] public Enhance () { }

		[Jni ("unsharpMasking.(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix unsharpMasking (Pix pixs) => unsharpMasking (pixs, 1, 0.3f);

		[Jni ("unsharpMasking.(Lcom/googlecode/leptonica/android/Pix;IF)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix unsharpMasking (Pix pixs, int halfwidth, float fraction) => Lept.Wrap (Lept.pixUnsharpMasking (pixs.Native, halfwidth, fraction));
	}

	[JavaClass ("com/googlecode/leptonica/android/Edge")]
	public sealed class Edge
	{
		[Jni ("()V")] public Edge () { }

		[Jni ("pixSobelEdgeFilter.(Lcom/googlecode/leptonica/android/Pix;I)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix pixSobelEdgeFilter (Pix pixs, int orientFlag) => Lept.Wrap (Lept.pixSobelEdgeFilter (pixs.Native, orientFlag));
	}

	[JavaClass ("com/googlecode/leptonica/android/Rotate")]
	public sealed class Rotate
	{
		[Jni ("()V")] public Rotate () { }

		[Jni ("rotate.(Lcom/googlecode/leptonica/android/Pix;F)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix rotate (Pix pixs, float degrees) => rotate (pixs, degrees, false);

		[Jni ("rotate.(Lcom/googlecode/leptonica/android/Pix;FZ)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix rotate (Pix pixs, float degrees, bool quality) => rotate (pixs, degrees, quality, true);

		// With resize the result grows to hold the whole turned image; without, it keeps the input's size.
		[Jni ("rotate.(Lcom/googlecode/leptonica/android/Pix;FZZ)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix rotate (Pix pixs, float degrees, bool quality, bool resize)
		{
			const int areaMap = 1, sampling = 3, bringInWhite = 1;
			int width = resize ? pixs.getWidth () : 0, height = resize ? pixs.getHeight () : 0;
			return Lept.Wrap (Lept.pixRotate (pixs.Native, (float) (degrees * Math.PI / 180), quality ? areaMap : sampling, bringInWhite, width, height));
		}

		[Jni ("rotateOrth.(Lcom/googlecode/leptonica/android/Pix;I)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix rotateOrth (Pix pixs, int quads) => Lept.Wrap (Lept.pixRotateOrth (pixs.Native, quads));
	}

	[JavaClass ("com/googlecode/leptonica/android/Scale")]
	public sealed class Scale
	{
		[Jni ("()V")] public Scale () { }

		[Jni ("scale.(Lcom/googlecode/leptonica/android/Pix;F)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix scale (Pix pixs, float scale) => Scale.scale (pixs, scale, scale);

		[Jni ("scale.(Lcom/googlecode/leptonica/android/Pix;FF)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix scale (Pix pixs, float scaleX, float scaleY) => Lept.Wrap (Lept.pixScale (pixs.Native, scaleX, scaleY));

		[Jni ("scaleWithoutSharpening.(Lcom/googlecode/leptonica/android/Pix;F)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix scaleWithoutSharpening (Pix pixs, float scale) => Lept.Wrap (Lept.pixScaleGeneral (pixs.Native, scale, scale, 0, 0));

		// FILL stretches to the size; FIT keeps the aspect ratio within it; FIT_SHRINK does so without enlarging.
		[Jni ("scaleToSize.(Lcom/googlecode/leptonica/android/Pix;IILcom/googlecode/leptonica/android/Scale$ScaleType;)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix scaleToSize (Pix pixs, int width, int height, ScaleType type)
		{
			float scaleX = width / (float) pixs.getWidth (), scaleY = height / (float) pixs.getHeight ();
			if (type == ScaleType.FILL)
				return scale (pixs, scaleX, scaleY);
			float fit = Math.Min (scaleX, scaleY);
			return scale (pixs, type == ScaleType.FIT_SHRINK ? Math.Min (1, fit) : fit);
		}

		[JavaClass ("com/googlecode/leptonica/android/Scale$ScaleType")]
		public sealed class ScaleType
		{
			[Jni ("FILL.Lcom/googlecode/leptonica/android/Scale$ScaleType;")] public static readonly ScaleType FILL = new ScaleType ("FILL");
			[Jni ("FIT.Lcom/googlecode/leptonica/android/Scale$ScaleType;")] public static readonly ScaleType FIT = new ScaleType ("FIT");
			[Jni ("FIT_SHRINK.Lcom/googlecode/leptonica/android/Scale$ScaleType;")] public static readonly ScaleType FIT_SHRINK = new ScaleType ("FIT_SHRINK");

			readonly string name;

			ScaleType (string name) { this.name = name; }

			public override string ToString () => name;

			[Jni ("values.()[Lcom/googlecode/leptonica/android/Scale$ScaleType;")]
			public static ScaleType[] values () => new [] { FILL, FIT, FIT_SHRINK };

			/// <summary>
			/// A null name matches no constant here and gets the ArgumentException, while a Java
			/// enum's valueOf throws NullPointerException for a null name.
			/// </summary>
			[Jni ("valueOf.(Ljava/lang/String;)Lcom/googlecode/leptonica/android/Scale$ScaleType;")]
			public static ScaleType valueOf (string name) =>
				values ().FirstOrDefault (t => t.name == name) ?? throw new ArgumentException ("No enum constant Scale.ScaleType." + name);
		}
	}

	[JavaClass ("com/googlecode/leptonica/android/Skew")]
	public sealed class Skew
	{
		[Jni ("()V")] public Skew () { }

		[Jni ("findSkew.(Lcom/googlecode/leptonica/android/Pix;)F")]
		public static float findSkew (Pix pixs) => findSkew (pixs, 30f, 5f, 8, 4, 0.01f);

		[Jni ("findSkew.(Lcom/googlecode/leptonica/android/Pix;FFIIF)F")]
		public static float findSkew (Pix pixs, float sweepRange, float sweepDelta, int sweepReduction, int searchReduction, float searchMinDelta)
		{
			Lept.pixFindSkewSweepAndSearch (pixs.Native, out float angle, out _, sweepReduction, searchReduction, sweepRange, sweepDelta, searchMinDelta);
			return angle;
		}
	}

	[JavaClass ("com/googlecode/leptonica/android/Clip")]
	public sealed class Clip
	{
		[Jni ("()V")] public Clip () { }

		[Jni ("clipRectangle.(Lcom/googlecode/leptonica/android/Pix;Lcom/googlecode/leptonica/android/Box;)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix clipRectangle (Pix source, Box box) => Lept.Wrap (Lept.pixClipRectangle (source.Native, box.Native, IntPtr.Zero));
	}
}
