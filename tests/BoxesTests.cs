/*
 * Tests for the Leptonica box, box-array and pix-array wrappers. Box and Boxa geometry must match
 * the native values and turn into Android Rect edges. A Pixa collects images and boxes, then it is
 * sorted, iterated, written as a colour-mapped image, copied and joined, and has entries replaced
 * and merged. The native box array is built directly through the C library, so the Boxa wrapper is
 * tested on a pointer it did not create.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Com.Googlecode.Leptonica.Android;
using Xunit;

namespace IxroDex.Android.Tesseract.Tests
{
	public class BoxesTests
	{
		/// <summary>
		/// Plain ints handed straight to the Pixa add and sort calls below.
		/// </summary>
		const int Copy = 1, Clone = 2, SortByX = 1, SortDecreasing = 2;

		/// <summary>
		/// Direct native entry points, used only to build a box array outside the wrapper.
		/// </summary>
		[DllImport ("liblept.so.5")] static extern IntPtr boxaCreate (int n);
		[DllImport ("liblept.so.5")] static extern int boxaAddBox (IntPtr boxa, IntPtr box, int copyflag);
		[DllImport ("liblept.so.5")] static extern IntPtr boxCreate (int x, int y, int w, int h);

		static Pix Ink (int width, int height) => GrayQuant.PixThresholdToBinary (ReadFile.ReadBytes8 (new byte [width * height], width, height), 128);

		/// <summary>
		/// Rect keeps edges, not sizes, so a box (10, 20, 30, 40) gives (10, 20, 40, 60); a tuple
		/// lets xUnit compare by value.
		/// </summary>
		static (int, int, int, int) Edges (global::Android.Graphics.Rect r) => (r.Left, r.Top, r.Right, r.Bottom);

		[Fact]
		public void BoxesKeepTheirGeometry ()
		{
			var box = new Box (10, 20, 30, 40);
			Assert.Equal ((10, 20, 30, 40), (box.GetX (), box.GetY (), box.Width, box.Height));
			Assert.Equal (new [] { 10, 20, 30, 40 }, box.GetGeometry ());
			var geometry = new int [4];
			// The overload taking a caller's array fills it and reports success.
			Assert.True (box.GetGeometry (geometry));
			Assert.Equal (new [] { 10, 20, 30, 40 }, geometry);
			Assert.Equal ((10, 20, 40, 60), Edges (box.Rect));
			Assert.NotEqual (0, box.NativeBox);
			box.Recycle ();

			var native = boxaCreate (2);
			// Flag 0 is passed instead of Copy, so the array takes the new box itself.
			boxaAddBox (native, boxCreate (1, 2, 3, 4), 0);
			boxaAddBox (native, boxCreate (5, 6, 7, 8), 0);
			// The wrapper adopts the raw pointer, and NativeBoxa must hand the same pointer back.
			var boxa = new Boxa ((long) native);
			Assert.Equal ((2, (long) native), (boxa.Count, boxa.NativeBoxa));
			Assert.Equal (new [] { 5, 6, 7, 8 }, boxa.GetGeometry (1));
			Assert.True (boxa.GetGeometry (0, geometry));
			Assert.Equal (new [] { 1, 2, 3, 4 }, geometry);
			// Box (5, 6, 7, 8) ends at 5 + 7 = 12 across and 6 + 8 = 14 down.
			Assert.Equal ((5, 6, 12, 14), Edges (boxa.GetRect (1)));
			boxa.Recycle ();
		}

		[Fact]
		public void PixaCollectsSortsJoinsMergesAndWrites ()
		{
			var pixa = Pixa.CreatePixa (4, 100, 80);
			Assert.Equal ((100, 80, 0), (pixa.Width, pixa.Height, pixa.Size ()));
			Assert.Equal ((0, 0, 100, 80), Edges (pixa.Rect));
			Assert.NotEqual (0, pixa.NativePixa);
			pixa.Add (Ink (10, 10), new Box (0, 0, 10, 10), Copy);
			pixa.AddPix (Ink (20, 10), Clone);
			// AddPix and AddBox each add one side only, so together they make the second entry,
			// and Size counts 2, not 3.
			pixa.AddBox (new Box (50, 30, 20, 10), Copy);
			Assert.Equal (2, pixa.Size ());
			Assert.Equal ((20, 1), (pixa.GetPix (1).Width, pixa.GetPix (1).Depth));
			Assert.Equal (50, pixa.GetBox (1).GetX ());
			Assert.Equal ((50, 30, 70, 40), Edges (pixa.GetBoxRect (1)));
			Assert.Equal (new [] { (0, 0, 10, 10), (50, 30, 70, 40) }, pixa.BoxRects.Select (Edges));
			Assert.Equal (new [] { 0, 0, 10, 10 }, pixa.GetBoxGeometry (0));
			var geometry = new int [4];
			Assert.True (pixa.GetBoxGeometry (1, geometry));
			Assert.Equal (new [] { 50, 30, 20, 10 }, geometry);

			// Sort returns a new Pixa ordered by box x, largest first (50 before 0), and is called
			// once per index; the original keeps its order, as the iterator below shows.
			Assert.Equal (new [] { 50, 0 }, Enumerable.Range (0, 2).Select (i => pixa.Sort (SortByX, SortDecreasing).GetBoxGeometry (i) [0]));
			var widths = new System.Collections.Generic.List<int> ();
			for (var iterator = pixa.Iterator (); iterator.HasNext ();)
				widths.Add (((Pix) iterator.Next ()).Width);
			Assert.Equal (new [] { 10, 20 }, widths);

			using (var dir = new TestData.TempDir ()) {
				// Point (0,0) lies in the first component and (55,35) in the second, so the test
				// expects each to be painted in its own colour.
				Assert.True (pixa.WriteToFileRandomCmap (new Java.IO.File (dir.File ("components.png"))));
				var written = ReadFile.InvokeReadFile (new Java.IO.File (dir.File ("components.png")));
				Assert.Equal ((100, 80), (written.Width, written.Height));
				Assert.NotEqual (written.GetPixel (0, 0), written.GetPixel (55, 35));
			}

			var copy = pixa.Copy ();
			// Join appends the two entries of pixa to the copy and leaves pixa itself at 2.
			Assert.True (copy.Join (pixa));
			Assert.Equal ((4, 2), (copy.Size (), pixa.Size ()));
			copy.ReplacePix (3, Ink (5, 5), new Box (1, 1, 5, 5));
			Assert.Equal ((5, 1), (copy.GetPix (3).Width, copy.GetBoxGeometry (3) [0]));

			// Entry 1 is merged into entry 0: boxes (0,0,10,10) and (50,30,20,10) unite to x 0..70
			// and y 0..40, so the merged box is (0,0,70,40).
			pixa.MergeAndReplacePix (0, 1);
			Assert.Equal (new [] { 0, 0, 70, 40 }, pixa.GetBoxGeometry (0));
			var merged = pixa.GetPix (0);
			Assert.Equal ((70, 40), (merged.Width, merged.Height));
			// Ink comes from the first image at (5,5) and from the second at (55,35); (30,20) lies
			// in the gap between them and stays 0.
			Assert.Equal ((1, 1, 0), (merged.GetPixel (5, 5), merged.GetPixel (55, 35), merged.GetPixel (30, 20)));
			pixa.Recycle ();
		}
	}
}
