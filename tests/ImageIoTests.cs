/*
 * Round-trip tests for image I/O on a 32x24 test image whose quadrants are red, lime, blue and
 * white. The image is read from file and from memory, converted to and from Android bitmaps and
 * 8-bit byte arrays, and written as PNG and JPEG. Lossy JPEG paths are checked with a per-channel
 * tolerance. Input that is not an image must read as null, and 8-bit buffers whose size does not
 * match are rejected.
 */
using System.IO;
using Com.Googlecode.Leptonica.Android;
using Xunit;

namespace IxroDex.Android.Tesseract.Tests
{
	public class ImageIoTests
	{
		/// <summary>
		/// ARGB colours as signed ints; unchecked lets values above int.MaxValue through, and White
		/// is 0xFFFFFFFF.
		/// </summary>
		const int Red = unchecked ((int) 0xFFFF0000), Lime = unchecked ((int) 0xFF00FF00), Blue = unchecked ((int) 0xFF0000FF), White = -1;

		static void AssertQuadrants (Pix pix)
		{
			Assert.Equal ((32, 24), (pix.Width, pix.Height));
			// One sample point inside each quadrant, well away from the borders.
			Assert.Equal (new [] { Red, Lime, Blue, White }, new [] { pix.GetPixel (3, 3), pix.GetPixel (28, 3), pix.GetPixel (3, 20), pix.GetPixel (28, 20) });
		}

		/// <summary>
		/// Checks all four 8-bit channels, alpha included, within ±24, e.g. an expected green of 0
		/// accepts actual values from -24 to 24.
		/// </summary>
		static void AssertNear (int expected, int actual)
		{
			for (int shift = 0; shift < 32; shift += 8)
				Assert.InRange ((actual >> shift) & 0xFF, ((expected >> shift) & 0xFF) - 24, ((expected >> shift) & 0xFF) + 24);
		}

		[Fact]
		public void ImagesSurviveFilesMemoryBitmapsAndBytes ()
		{
			var pix = ReadFile.InvokeReadFile (new Java.IO.File (TestData.Path ("colors.png")));
			Assert.Equal (32, pix.Depth);
			AssertQuadrants (pix);
			AssertQuadrants (ReadFile.ReadMem (File.ReadAllBytes (TestData.Path ("colors.png"))));
			var jpeg = ReadFile.ReadMem (File.ReadAllBytes (TestData.Path ("colors.jpg")));
			Assert.Equal ((32, 24), (jpeg.Width, jpeg.Height));
			AssertNear (Lime, jpeg.GetPixel (28, 3));

			var bitmap = WriteFile.WriteBitmap (pix);
			Assert.Equal ((32, 24, Blue), (bitmap.Width, bitmap.Height, bitmap.GetPixel (3, 20)));
			AssertQuadrants (ReadFile.ReadBitmap (bitmap));
			var colors = new [] { Red, Lime, Blue, White, 0x7F102030, Lime };
			var small = ReadFile.ReadBitmap (global::Android.Graphics.Bitmap.CreateBitmap (colors, 3, 2, global::Android.Graphics.Bitmap.Config.Argb8888));
			Assert.Equal ((3, 2, unchecked ((int) 0xFF102030)), (small.Width, small.Height, small.GetPixel (1, 1)));

			var gray = WriteFile.WriteBytes8 (pix);
			Assert.Equal (32 * 24, gray.Length);
			// Row-major index, row 20 column 28, is in the white quadrant, so the gray value is
			// 255.
			Assert.Equal (255, gray [20 * 32 + 28]);
			var pix8 = ReadFile.ReadBytes8 (gray, 32, 24);
			Assert.Equal ((8, gray [3 * 32 + 3]), (pix8.Depth, pix8.GetPixel (3, 3)));
			var buffer = new byte [32 * 24];
			// Filling a caller's buffer returns the number of bytes written.
			Assert.Equal (buffer.Length, WriteFile.WriteBytes8 (pix8, buffer));
			Assert.Equal (gray, buffer);
			var inverted = System.Array.ConvertAll (gray, b => (byte) (255 - b));
			// Overwrites the pixels of pix8 in place when width, height and length all match.
			Assert.True (ReadFile.ReplaceBytes8 (pix8, inverted, 32, 24));
			Assert.Equal (inverted, WriteFile.WriteBytes8 (pix8));

			using var dir = new TestData.TempDir ();
			Assert.True (WriteFile.WriteImpliedFormat (pix, new Java.IO.File (dir.File ("out.png"))));
			AssertQuadrants (ReadFile.InvokeReadFile (new Java.IO.File (dir.File ("out.png"))));
			Assert.True (WriteFile.WriteImpliedFormat (pix, new Java.IO.File (dir.File ("out.jpg"))));
			// Every JPEG file begins with the start-of-image marker FF D8.
			Assert.Equal (new byte [] { 0xFF, 0xD8 }, File.ReadAllBytes (dir.File ("out.jpg")) [..2]);
			AssertNear (Blue, ReadFile.InvokeReadFile (new Java.IO.File (dir.File ("out.jpg"))).GetPixel (3, 20));
			AssertNear (Red, ReadFile.ReadMem (JpegIO.CompressToJpeg (pix)).GetPixel (3, 3));
			// Quality 60 with progressive encoding; the stream still starts with the same marker.
			var progressive = JpegIO.CompressToJpeg (pix, 60, true);
			Assert.Equal ((byte) 0xD8, progressive [1]);
			AssertNear (White, ReadFile.ReadMem (progressive).GetPixel (28, 20));
		}

		[Fact]
		public void WhatIsNoImageReadsAsNull ()
		{
			// A missing file and bytes in no image format both give null rather than an exception.
			Assert.Null (ReadFile.InvokeReadFile (new Java.IO.File ("/nonexistent/page.png")));
			Assert.Null (ReadFile.ReadMem (new byte [] { 1, 2, 3, 4 }));
		}

		[Fact]
		public void EightBitPixelsMustMatchTheirSize ()
		{
			var pix8 = ReadFile.ReadBytes8 (new byte [12], 4, 3);
			// 12 bytes would fit, but swapped dimensions are refused, as is a buffer one byte
			// short.
			Assert.False (ReadFile.ReplaceBytes8 (pix8, new byte [12], 3, 4));
			Assert.False (ReadFile.ReplaceBytes8 (pix8, new byte [11], 4, 3));
			// A 32-bit image is refused even with a buffer of the right pixel count.
			Assert.False (ReadFile.ReplaceBytes8 (ReadFile.InvokeReadFile (new Java.IO.File (TestData.Path ("colors.png"))), new byte [768], 32, 24));
			// Five bytes cannot fill 4x3, so no image is made.
			Assert.Null (ReadFile.ReadBytes8 (new byte [5], 4, 3));
		}
	}
}
