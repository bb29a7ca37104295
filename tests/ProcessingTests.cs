/*
 * Tests the processing wrappers on sample pages: several binarizers, background normalization,
 * contrast stretching, unsharp masking, Sobel edges, rotation, scaling, skew detection and
 * clipping. Each result is checked by its size and by sampled pixels or whole-image measures, not
 * by exact output. AssertInkSet is also used by the recognition tests to judge the engine's own
 * thresholded image.
 */
using System;
using System.Linq;
using Com.Googlecode.Leptonica.Android;
using Xunit;

namespace IxroDex.Android.Tesseract.Tests
{
	public class ProcessingTests
	{
		static Pix Read (string name) => ReadFile.InvokeReadFile (new Java.IO.File (TestData.Path (name)));

		static void AssertSize (Pix expected, Pix actual) => Assert.Equal ((expected.Width, expected.Height), (actual.Width, actual.Height));

		// Where the page is clearly ink the binary image is set (black when written as bytes), where it is clearly paper it is not.
		internal static void AssertInkSet (byte[] page, Pix binary)
		{
			Assert.Equal (1, binary.Depth);
			var bytes = WriteFile.WriteBytes8 (binary);
			int ink = Enumerable.Range (0, page.Length).Count (i => page [i] < 64);
			// Only clearly dark (<64) or clearly light (>192) page pixels are judged, and mid
			// grays are ignored; more than 1000 ink pixels must exist, so a blank image cannot
			// pass. For a 640x200 page up to 1279 of 128000 pixels may be wrong.
			int wrong = Enumerable.Range (0, page.Length).Count (i => (page [i] < 64 && bytes [i] != 0) || (page [i] > 192 && bytes [i] != 255));
			Assert.True (ink > 1000 && wrong < page.Length / 100, $"{wrong} of {page.Length} pixels wrong");
		}

		/// <summary>
		/// Sums absolute differences between neighbouring bytes in row-major order, across row ends
		/// too; more contrast or sharper edges give a larger sum.
		/// </summary>
		static int Roughness (byte[] gray) => Enumerable.Range (1, gray.Length - 1).Sum (i => Math.Abs (gray [i] - gray [i - 1]));

		[Fact]
		public void DarkTextOnLightPaperBinarizes ()
		{
			var page = Read ("page.png");
			var gray = WriteFile.WriteBytes8 (page);
			// Default and explicit-parameter forms of each method, plus a plain threshold at 128,
			// must all agree with the page.
			foreach (var binary in new [] {
				Binarize.OtsuAdaptiveThreshold (page), Binarize.OtsuAdaptiveThreshold (page, 64, 64, 1, 1, 0.2f),
				Binarize.SauvolaBinarizeTiled (page), Binarize.SauvolaBinarizeTiled (page, 12, 0.3f, 2, 2),
				GrayQuant.PixThresholdToBinary (page, 128) }) {
				AssertSize (page, binary);
				AssertInkSet (gray, binary);
			}
		}

		[Fact]
		public void CleanUpEvensTheBackgroundSharpensAndFindsEdges ()
		{
			var uneven = Read ("uneven.png");
			// Near the left and right ends of the top row the page brightness differs by 120 to
			// 160, and normalization must bring this within 30.
			Assert.InRange (uneven.GetPixel (5, 5) - uneven.GetPixel (634, 5), 120, 160);
			foreach (var even in new [] { AdaptiveMap.BackgroundNormMorph (uneven), AdaptiveMap.BackgroundNormMorph (uneven, 8, 5, 220) }) {
				AssertSize (uneven, even);
				Assert.InRange (Math.Abs (even.GetPixel (5, 5) - even.GetPixel (634, 5)), 0, 30);
			}
			foreach (var stretched in new [] { AdaptiveMap.PixContrastNorm (uneven), AdaptiveMap.PixContrastNorm (uneven, 20, 20, 50, 1, 1) }) {
				AssertSize (uneven, stretched);
				// Integer form of "at least 10% rougher than the input".
				Assert.True (Roughness (WriteFile.WriteBytes8 (stretched)) > Roughness (WriteFile.WriteBytes8 (uneven)) * 11 / 10);
			}

			var page = Read ("page.png");
			foreach (var sharp in new [] { Enhance.UnsharpMasking (page), Enhance.UnsharpMasking (page, 2, 0.6f) }) {
				AssertSize (page, sharp);
				Assert.True (Roughness (WriteFile.WriteBytes8 (sharp)) > Roughness (WriteFile.WriteBytes8 (page)));
			}

			// A 40x40 step: columns 0..19 are black and 20..39 white, so the only edge is
			// vertical.
			var step = ReadFile.ReadBytes8 (Enumerable.Range (0, 40 * 40).Select (i => (byte) (i % 40 < 20 ? 0 : 255)).ToArray (), 40, 40);
			int Strongest (int flag) {
				var edges = Edge.PixSobelEdgeFilter (step, flag);
				AssertSize (step, edges);
				// Scans row 20, skipping two columns at each border.
				return Enumerable.Range (2, 36).Max (x => edges.GetPixel (x, 20));
			}
			Assert.True (Strongest (Edge.LVerticalEdges) > 100);
			Assert.True (Strongest (Edge.LAllEdges) > 100);
			// Values never change down a column, so the horizontal-edge filter must stay near
			// zero.
			Assert.True (Strongest (Edge.LHorizontalEdges) < 10);
		}

		[Fact]
		public void GeometryFollowsTheArguments ()
		{
			var page = Read ("page.png");
			// 640 cos 30 + 200 sin 30 = 654.3 wide, 640 sin 30 + 200 cos 30 = 493.2 high
			Assert.Equal ((654, 493), Size (Rotate.InvokeRotate (page, 30)));
			Assert.Equal ((654, 493), Size (Rotate.InvokeRotate (page, -30, true)));
			// With the last argument false the output keeps the input size.
			Assert.Equal ((640, 200), Size (Rotate.InvokeRotate (page, 30, true, false)));
			var turned = Rotate.RotateOrth (page, 1);
			Assert.Equal ((200, 640), Size (turned));
			// A quarter turn maps (x, y) to (199 - y, x) in a 200-wide result, so (45,70) lands at
			// (129,45).
			Assert.Equal (page.GetPixel (45, 70), turned.GetPixel (199 - 70, 45));

			Assert.Equal ((320, 100), Size (Scale.InvokeScale (page, 0.5f)));
			Assert.Equal ((1280, 100), Size (Scale.InvokeScale (page, 2f, 0.5f)));
			Assert.Equal ((160, 50), Size (Scale.ScaleWithoutSharpening (page, 0.25f)));
			// Fill stretches to the exact target; Fit keeps the aspect ratio: into 320x320 the
			// factor is min(0.5, 1.6) = 0.5, giving 320x100, and into 1280x1000 it is 2, giving
			// 1280x400. FitShrink never enlarges, so 1280x1000 leaves 640x200.
			Assert.Equal ((320, 320), Size (Scale.ScaleToSize (page, 320, 320, Scale.ScaleType.Fill)));
			Assert.Equal ((320, 100), Size (Scale.ScaleToSize (page, 320, 320, Scale.ScaleType.Fit)));
			Assert.Equal ((1280, 400), Size (Scale.ScaleToSize (page, 1280, 1000, Scale.ScaleType.Fit)));
			Assert.Equal ((640, 200), Size (Scale.ScaleToSize (page, 1280, 1000, Scale.ScaleType.FitShrink)));
			Assert.Equal ((320, 100), Size (Scale.ScaleToSize (page, 320, 1000, Scale.ScaleType.FitShrink)));
			// ValueOf takes the upper-case constant name and returns the same shared instance.
			Assert.Same (Scale.ScaleType.Fit, Scale.ScaleType.ValueOf ("FIT"));
			Assert.Equal (new [] { Scale.ScaleType.Fill, Scale.ScaleType.Fit, Scale.ScaleType.FitShrink }, Scale.ScaleType.Values ());

			var binary = GrayQuant.PixThresholdToBinary (page, 128);
			// The binary page is turned 3 degrees without growing the canvas, so the text is the
			// only skew.
			var skewed = Rotate.InvokeRotate (binary, 3, false, false);
			// the skew found is the turn that puts the page straight again
			Assert.InRange (Skew.FindSkew (skewed), -3.3f, -2.7f);
			Assert.InRange (Skew.FindSkew (skewed, 10, 1, 2, 1, 0.01f), -3.3f, -2.7f);
			Assert.InRange (Skew.FindSkew (binary), -0.5f, 0.5f);

			var clipped = Clip.ClipRectangle (page, new Box (30, 40, 100, 50));
			Assert.Equal ((100, 50), Size (clipped));
			// The clip starts at (30,40), so clipped (15,30) is page (45,70) and (99,49), its last
			// pixel, is page (129,89).
			Assert.Equal (new [] { page.GetPixel (45, 70), page.GetPixel (129, 89) }, new [] { clipped.GetPixel (15, 30), clipped.GetPixel (99, 49) });
		}

		static (int, int) Size (Pix pix) => (pix.Width, pix.Height);

		[Fact]
		public void AnUnknownScaleTypeIsRefused ()
		{
			// An unknown name throws rather than returning null.
			Assert.Throws<ArgumentException> (() => Scale.ScaleType.ValueOf ("STRETCH"));
		}
	}
}
