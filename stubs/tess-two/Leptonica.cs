// Stand-in for tess-two's Java package com.googlecode.leptonica.android: one class for each
// Java class the binding names, with the methods its Register attributes name, doing the work
// through Debian's Leptonica (liblept.so.5).
using System;
using System.Runtime.InteropServices;
using Java.Interop;
using JavaSide;

namespace TessTwo.Leptonica
{
	/// <summary>
	/// Wraps Leptonica's C functions through P/Invoke and exposes them as the Java-named classes
	/// Pix, ReadFile, WriteFile and JpegIO. A Pix owns one native handle. recycle frees it through
	/// the ref parameter and zeroes the field, so any later call through Native throws
	/// InvalidOperationException. ReadFile builds a Pix in one of three ways: from a file, from
	/// encoded bytes, or by creating an empty 8- or 32-bit image and setting it pixel by pixel.
	/// WriteFile reads pixels back from a temporary 8- or 32-bit converted copy and destroys that
	/// copy afterwards. JpegIO copies Leptonica's JPEG buffer into a managed array and then frees
	/// the buffer. Colors move between Leptonica's RGBA word and Android's ARGB int by an 8-bit
	/// shift. On the way out, RgbaToArgb forces alpha to 0xFF, so 0x11223344 becomes 0xFF112233.
	/// </summary>
	static class Lept
	{
		const string Lib = "liblept.so.5";
		public const int L_INSERT = 0, L_COPY = 1, L_CLONE = 2;

		[DllImport (Lib)] public static extern IntPtr pixRead (string filename);
		[DllImport (Lib)] public static extern IntPtr pixReadMem (byte[] data, UIntPtr size);
		[DllImport (Lib)] public static extern int pixWriteImpliedFormat (string filename, IntPtr pix, int quality, int progressive);
		[DllImport (Lib)] public static extern int pixWriteMemJpeg (out IntPtr data, out UIntPtr size, IntPtr pix, int quality, int progressive);
		[DllImport (Lib)] public static extern void lept_free (IntPtr ptr);
		[DllImport (Lib)] public static extern IntPtr pixCreate (int width, int height, int depth);
		[DllImport (Lib)] public static extern IntPtr pixClone (IntPtr pix);
		[DllImport (Lib)] public static extern void pixDestroy (ref IntPtr pix);
		[DllImport (Lib)] public static extern int pixGetWidth (IntPtr pix);
		[DllImport (Lib)] public static extern int pixGetHeight (IntPtr pix);
		[DllImport (Lib)] public static extern int pixGetDepth (IntPtr pix);
		[DllImport (Lib)] public static extern int pixGetPixel (IntPtr pix, int x, int y, out uint value);
		[DllImport (Lib)] public static extern int pixSetPixel (IntPtr pix, int x, int y, uint value);
		[DllImport (Lib)] public static extern IntPtr pixConvertTo8 (IntPtr pix, int cmapflag);
		[DllImport (Lib)] public static extern IntPtr pixConvertTo32 (IntPtr pix);
		[DllImport (Lib)] public static extern int pixRasterop (IntPtr pixd, int dx, int dy, int dw, int dh, int op, IntPtr pixs, int sx, int sy);
		[DllImport (Lib)] public static extern IntPtr boxCreate (int x, int y, int w, int h);
		[DllImport (Lib)] public static extern IntPtr boxClone (IntPtr box);
		[DllImport (Lib)] public static extern void boxDestroy (ref IntPtr box);
		[DllImport (Lib)] public static extern int boxGetGeometry (IntPtr box, out int x, out int y, out int w, out int h);
		[DllImport (Lib)] public static extern IntPtr boxBoundingRegion (IntPtr box1, IntPtr box2);
		[DllImport (Lib)] public static extern int boxaGetCount (IntPtr boxa);
		[DllImport (Lib)] public static extern int boxaGetBoxGeometry (IntPtr boxa, int index, out int x, out int y, out int w, out int h);
		[DllImport (Lib)] public static extern void boxaDestroy (ref IntPtr boxa);
		[DllImport (Lib)] public static extern IntPtr pixaCreate (int n);
		[DllImport (Lib)] public static extern void pixaDestroy (ref IntPtr pixa);
		[DllImport (Lib)] public static extern IntPtr pixaCopy (IntPtr pixa, int copyflag);
		[DllImport (Lib)] public static extern int pixaAddPix (IntPtr pixa, IntPtr pix, int copyflag);
		[DllImport (Lib)] public static extern int pixaAddBox (IntPtr pixa, IntPtr box, int copyflag);
		[DllImport (Lib)] public static extern int pixaGetCount (IntPtr pixa);
		[DllImport (Lib)] public static extern IntPtr pixaGetPix (IntPtr pixa, int index, int accesstype);
		[DllImport (Lib)] public static extern IntPtr pixaGetBox (IntPtr pixa, int index, int accesstype);
		[DllImport (Lib)] public static extern int pixaGetBoxGeometry (IntPtr pixa, int index, out int x, out int y, out int w, out int h);
		[DllImport (Lib)] public static extern int pixaReplacePix (IntPtr pixa, int index, IntPtr pix, IntPtr box);
		[DllImport (Lib)] public static extern int pixaJoin (IntPtr pixad, IntPtr pixas, int istart, int iend);
		[DllImport (Lib)] public static extern IntPtr pixaSort (IntPtr pixas, int sorttype, int sortorder, IntPtr pnaindex, int copyflag);
		[DllImport (Lib)] public static extern IntPtr pixaDisplayRandomCmap (IntPtr pixa, int w, int h);
		[DllImport (Lib)] public static extern int pixOtsuAdaptiveThreshold (IntPtr pixs, int sx, int sy, int smoothx, int smoothy, float scorefract, IntPtr ppixth, out IntPtr ppixd);
		[DllImport (Lib)] public static extern int pixSauvolaBinarizeTiled (IntPtr pixs, int whsize, float factor, int nx, int ny, IntPtr ppixth, out IntPtr ppixd);
		[DllImport (Lib)] public static extern IntPtr pixThresholdToBinary (IntPtr pixs, int thresh);
		[DllImport (Lib)] public static extern IntPtr pixBackgroundNormMorph (IntPtr pixs, IntPtr pixim, int reduction, int size, int bgval);
		[DllImport (Lib)] public static extern IntPtr pixContrastNorm (IntPtr pixd, IntPtr pixs, int sx, int sy, int mindiff, int smoothx, int smoothy);
		[DllImport (Lib)] public static extern IntPtr pixUnsharpMasking (IntPtr pixs, int halfwidth, float fract);
		[DllImport (Lib)] public static extern IntPtr pixSobelEdgeFilter (IntPtr pixs, int orientflag);
		[DllImport (Lib)] public static extern IntPtr pixRotate (IntPtr pixs, float angle, int type, int incolor, int width, int height);
		[DllImport (Lib)] public static extern IntPtr pixRotateOrth (IntPtr pixs, int quads);
		[DllImport (Lib)] public static extern IntPtr pixScale (IntPtr pixs, float scalex, float scaley);
		[DllImport (Lib)] public static extern IntPtr pixScaleGeneral (IntPtr pixs, float scalex, float scaley, float sharpfract, int sharpwidth);
		[DllImport (Lib)] public static extern int pixFindSkewSweepAndSearch (IntPtr pixs, out float angle, out float conf, int redsweep, int redsearch, float sweeprange, float sweepdelta, float minbsdelta);
		[DllImport (Lib)] public static extern IntPtr pixClipRectangle (IntPtr pixs, IntPtr box, IntPtr pboxc);

		public static Pix Wrap (IntPtr pix) => pix == IntPtr.Zero ? null : new Pix (pix);
	}

	[JavaClass ("com/googlecode/leptonica/android/Pix")]
	public sealed class Pix
	{
		IntPtr native;

		public Pix (IntPtr native) { this.native = native; }

		public IntPtr Native => native != IntPtr.Zero ? native : throw new InvalidOperationException ("Pix already recycled");

		[Jni ("getWidth.()I")] public int getWidth () => Lept.pixGetWidth (Native);
		[Jni ("getHeight.()I")] public int getHeight () => Lept.pixGetHeight (Native);
		[Jni ("getDepth.()I")] public int getDepth () => Lept.pixGetDepth (Native);

		// A 32-bit pixel comes back as an Android color (ARGB), others as their value.
		[Jni ("getPixel.(II)I")]
		public int getPixel (int x, int y)
		{
			if (x < 0 || y < 0 || x >= getWidth () || y >= getHeight ())
				throw new ArgumentOutOfRangeException (nameof (x), "outside the image");
			Lept.pixGetPixel (Native, x, y, out uint value);
			return getDepth () == 32 ? RgbaToArgb (value) : (int) value;
		}

		[Jni ("recycle.()V")]
		public void recycle () => Lept.pixDestroy (ref native);

		internal static int RgbaToArgb (uint rgba) => unchecked ((int) (0xFF000000u | (rgba >> 8)));

		internal static uint ArgbToRgba (int argb) => unchecked (((uint) argb << 8) | ((uint) argb >> 24));
	}

	[JavaClass ("com/googlecode/leptonica/android/ReadFile")]
	public sealed class ReadFile
	{
		[Jni ("()V")] public ReadFile () { }

		[Jni ("readFile.(Ljava/io/File;)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix readFile (File file) => System.IO.File.Exists (file.Path) ? Lept.Wrap (Lept.pixRead (file.Path)) : null;

		[Jni ("readMem.([B)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix readMem (byte[] encodedData) => Lept.Wrap (Lept.pixReadMem (encodedData, (UIntPtr) encodedData.Length));

		[Jni ("readBytes8.([BII)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix readBytes8 (byte[] pixelData, int width, int height)
		{
			var pix = new Pix (Lept.pixCreate (width, height, 8));
			if (!replaceBytes8 (pix, pixelData, width, height)) {
				pix.recycle ();
				return null;
			}
			return pix;
		}

		[Jni ("replaceBytes8.(Lcom/googlecode/leptonica/android/Pix;[BII)Z")]
		public static bool replaceBytes8 (Pix pixs, byte[] pixelData, int width, int height)
		{
			if (pixs.getWidth () != width || pixs.getHeight () != height || pixs.getDepth () != 8 || pixelData.Length < width * height)
				return false;
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
					Lept.pixSetPixel (pixs.Native, x, y, pixelData [y * width + x]);
			return true;
		}

		[Jni ("readBitmap.(Landroid/graphics/Bitmap;)Lcom/googlecode/leptonica/android/Pix;")]
		public static Pix readBitmap (Bitmap bmp)
		{
			var pix = new Pix (Lept.pixCreate (bmp.Width, bmp.Height, 32));
			for (int y = 0; y < bmp.Height; y++)
				for (int x = 0; x < bmp.Width; x++)
					Lept.pixSetPixel (pix.Native, x, y, Pix.ArgbToRgba (bmp.Pixels [y * bmp.Width + x]));
			return pix;
		}
	}

	[JavaClass ("com/googlecode/leptonica/android/WriteFile")]
	public sealed class WriteFile
	{
		[Jni ("()V")] public WriteFile () { }

		[Jni ("writeBytes8.(Lcom/googlecode/leptonica/android/Pix;)[B")]
		public static byte[] writeBytes8 (Pix pixs)
		{
			var data = new byte [pixs.getWidth () * pixs.getHeight ()];
			writeBytes8 (pixs, data);
			return data;
		}

		[Jni ("writeBytes8.(Lcom/googlecode/leptonica/android/Pix;[B)I")]
		public static int writeBytes8 (Pix pixs, byte[] data)
		{
			int width = pixs.getWidth (), height = pixs.getHeight ();
			if (data.Length < width * height)
				throw new ArgumentException ("data holds fewer than width * height bytes");
			var pix8 = Lept.pixConvertTo8 (pixs.Native, 0);
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++) {
					Lept.pixGetPixel (pix8, x, y, out uint value);
					data [y * width + x] = (byte) value;
				}
			Lept.pixDestroy (ref pix8);
			return width * height;
		}

		[Jni ("writeImpliedFormat.(Lcom/googlecode/leptonica/android/Pix;Ljava/io/File;)Z")]
		public static bool writeImpliedFormat (Pix pixs, File file) => Lept.pixWriteImpliedFormat (file.Path, pixs.Native, 0, 0) == 0;

		[Jni ("writeBitmap.(Lcom/googlecode/leptonica/android/Pix;)Landroid/graphics/Bitmap;")]
		public static Bitmap writeBitmap (Pix pixs)
		{
			int width = pixs.getWidth (), height = pixs.getHeight ();
			var pix32 = Lept.pixConvertTo32 (pixs.Native);
			var pixels = new int [width * height];
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++) {
					Lept.pixGetPixel (pix32, x, y, out uint value);
					pixels [y * width + x] = Pix.RgbaToArgb (value);
				}
			Lept.pixDestroy (ref pix32);
			return new Bitmap (width, height, pixels);
		}
	}

	[JavaClass ("com/googlecode/leptonica/android/JpegIO")]
	public sealed class JpegIO
	{
		[Jni ("()V")] public JpegIO () { }

		[Jni ("compressToJpeg.(Lcom/googlecode/leptonica/android/Pix;)[B")]
		public static byte[] compressToJpeg (Pix pixs) => compressToJpeg (pixs, 85, false);

		[Jni ("compressToJpeg.(Lcom/googlecode/leptonica/android/Pix;IZ)[B")]
		public static byte[] compressToJpeg (Pix pixs, int quality, bool progressive)
		{
			if (Lept.pixWriteMemJpeg (out IntPtr data, out UIntPtr size, pixs.Native, quality, progressive ? 1 : 0) != 0)
				return null;
			var bytes = new byte [(int) size];
			Marshal.Copy (data, bytes, 0, bytes.Length);
			Lept.lept_free (data);
			return bytes;
		}
	}
}
