// Stand-in for tess-two's Box, Boxa and Pixa (com.googlecode.leptonica.android) over Debian's Leptonica.
using System;
using Java.Interop;
using JavaSide;

namespace TessTwo.Leptonica
{
	[JavaClass ("com/googlecode/leptonica/android/Box")]
	public sealed class Box
	{
		IntPtr native;

		public Box (IntPtr native) { this.native = native; }

		[Jni ("(IIII)V")]
		public Box (int x, int y, int w, int h) : this (Lept.boxCreate (x, y, w, h))
		{
			if (native == IntPtr.Zero)
				throw new ArgumentException ("invalid box " + x + "," + y + " " + w + "x" + h);
		}

		public IntPtr Native => native != IntPtr.Zero ? native : throw new InvalidOperationException ("Box already recycled");

		[Jni ("getNativeBox.()J")] public long getNativeBox () => (long) native;
		[Jni ("getX.()I")] public int getX () => getGeometry () [0];
		[Jni ("getY.()I")] public int getY () => getGeometry () [1];
		[Jni ("getWidth.()I")] public int getWidth () => getGeometry () [2];
		[Jni ("getHeight.()I")] public int getHeight () => getGeometry () [3];

		[Jni ("getGeometry.()[I")]
		public int[] getGeometry ()
		{
			var geometry = new int [4];
			getGeometry (geometry);
			return geometry;
		}

		[Jni ("getGeometry.([I)Z")]
		public bool getGeometry (int[] geometry)
		{
			var g = FourInts (geometry);
			return Lept.boxGetGeometry (Native, out g [0], out g [1], out g [2], out g [3]) == 0;
		}

		[Jni ("getRect.()Landroid/graphics/Rect;")]
		public Rect getRect () => ToRect (getGeometry ());

		[Jni ("recycle.()V")]
		public void recycle () => Lept.boxDestroy (ref native);

		internal static int[] FourInts (int[] geometry) => geometry.Length >= 4 ? geometry : throw new ArgumentException ("x, y, width and height need 4 elements");

		internal static Rect ToRect (int[] g) => new Rect (g [0], g [1], g [0] + g [2], g [1] + g [3]);
	}

	[JavaClass ("com/googlecode/leptonica/android/Boxa")]
	public sealed class Boxa
	{
		IntPtr native;

		[Jni ("(J)V")]
		public Boxa (long nativeBoxa) { native = (IntPtr) nativeBoxa; }

		[Jni ("getNativeBoxa.()J")] public long getNativeBoxa () => (long) native;
		[Jni ("getCount.()I")] public int getCount () => Lept.boxaGetCount (native);

		[Jni ("getGeometry.(I)[I")]
		public int[] getGeometry (int index)
		{
			var geometry = new int [4];
			return getGeometry (index, geometry) ? geometry : null;
		}

		[Jni ("getGeometry.(I[I)Z")]
		public bool getGeometry (int index, int[] geometry)
		{
			var g = Box.FourInts (geometry);
			return Lept.boxaGetBoxGeometry (native, index, out g [0], out g [1], out g [2], out g [3]) == 0;
		}

		[Jni ("getRect.(I)Landroid/graphics/Rect;")]
		public Rect getRect (int index) => getGeometry (index) is int[] g ? Box.ToRect (g) : null;

		[Jni ("recycle.()V")]
		public void recycle () => Lept.boxaDestroy (ref native);
	}

	[JavaClass ("com/googlecode/leptonica/android/Pixa")]
	public sealed class Pixa
	{
		IntPtr native;
		readonly int width, height;

		[Jni ("(JII)V")]
		public Pixa (long nativePixa, int width, int height)
		{
			native = (IntPtr) nativePixa;
			this.width = width;
			this.height = height;
		}

		[Jni ("createPixa.(I)Lcom/googlecode/leptonica/android/Pixa;")]
		public static Pixa createPixa (int size) => createPixa (size, 0, 0);

		[Jni ("createPixa.(III)Lcom/googlecode/leptonica/android/Pixa;")]
		public static Pixa createPixa (int size, int width, int height)
		{
			var native = Lept.pixaCreate (size);
			return native == IntPtr.Zero ? throw new OutOfMemoryException ("no Pixa of " + size) : new Pixa ((long) native, width, height);
		}

		[Jni ("getNativePixa.()J")] public long getNativePixa () => (long) native;
		[Jni ("getWidth.()I")] public int getWidth () => width;
		[Jni ("getHeight.()I")] public int getHeight () => height;
		[Jni ("getRect.()Landroid/graphics/Rect;")] public Rect getRect () => new Rect (0, 0, width, height);
		[Jni ("size.()I")] public int size () => Lept.pixaGetCount (native);

		[Jni ("copy.()Lcom/googlecode/leptonica/android/Pixa;")]
		public Pixa copy () => new Pixa ((long) Lept.pixaCopy (native, Lept.L_COPY), width, height);

		[Jni ("add.(Lcom/googlecode/leptonica/android/Pix;Lcom/googlecode/leptonica/android/Box;I)V")]
		public void add (Pix pix, Box box, int mode)
		{
			addPix (pix, mode);
			addBox (box, mode);
		}

		[Jni ("addPix.(Lcom/googlecode/leptonica/android/Pix;I)V")]
		public void addPix (Pix pix, int mode) => Lept.pixaAddPix (native, pix.Native, mode);

		[Jni ("addBox.(Lcom/googlecode/leptonica/android/Box;I)V")]
		public void addBox (Box box, int mode) => Lept.pixaAddBox (native, box.Native, mode);

		[Jni ("getPix.(I)Lcom/googlecode/leptonica/android/Pix;")]
		public Pix getPix (int index) => Lept.Wrap (Lept.pixaGetPix (native, index, Lept.L_CLONE));

		[Jni ("getBox.(I)Lcom/googlecode/leptonica/android/Box;")]
		public Box getBox (int index)
		{
			var box = Lept.pixaGetBox (native, index, Lept.L_CLONE);
			return box == IntPtr.Zero ? null : new Box (box);
		}

		[Jni ("getBoxGeometry.(I)[I")]
		public int[] getBoxGeometry (int index)
		{
			var geometry = new int [4];
			return getBoxGeometry (index, geometry) ? geometry : null;
		}

		[Jni ("getBoxGeometry.(I[I)Z")]
		public bool getBoxGeometry (int index, int[] dimensions)
		{
			var g = Box.FourInts (dimensions);
			return Lept.pixaGetBoxGeometry (native, index, out g [0], out g [1], out g [2], out g [3]) == 0;
		}

		[Jni ("getBoxRect.(I)Landroid/graphics/Rect;")]
		public Rect getBoxRect (int index) => getBoxGeometry (index) is int[] g ? Box.ToRect (g) : null;

		[Jni ("getBoxRects.()Ljava/util/ArrayList;")]
		public ArrayList getBoxRects ()
		{
			var rects = new ArrayList ();
			for (int i = 0; i < size (); i++)
				rects.Add (getBoxRect (i));
			return rects;
		}

		[Jni ("join.(Lcom/googlecode/leptonica/android/Pixa;)Z")]
		public bool join (Pixa otherPixa) => Lept.pixaJoin (native, otherPixa.native, 0, -1) == 0;

		// The pix at indexA becomes both pixes painted into the box that bounds them both.
		[Jni ("mergeAndReplacePix.(II)V")]
		public void mergeAndReplacePix (int indexA, int indexB)
		{
			Box boxA = getBox (indexA), boxB = getBox (indexB);
			Pix pixA = getPix (indexA), pixB = getPix (indexB);
			var bounds = new Box (Lept.boxBoundingRegion (boxA.Native, boxB.Native));
			int[] a = boxA.getGeometry (), b = boxB.getGeometry (), g = bounds.getGeometry ();
			var merged = new Pix (Lept.pixCreate (g [2], g [3], pixA.getDepth ()));
			const int paint = 0xc | 0xa;
			Lept.pixRasterop (merged.Native, a [0] - g [0], a [1] - g [1], a [2], a [3], paint, pixA.Native, 0, 0);
			Lept.pixRasterop (merged.Native, b [0] - g [0], b [1] - g [1], b [2], b [3], paint, pixB.Native, 0, 0);
			replacePix (indexA, merged, bounds);
			foreach (var pix in new [] { pixA, pixB, merged })
				pix.recycle ();
			foreach (var box in new [] { boxA, boxB, bounds })
				box.recycle ();
		}

		[Jni ("replacePix.(ILcom/googlecode/leptonica/android/Pix;Lcom/googlecode/leptonica/android/Box;)V")]
		public void replacePix (int index, Pix pix, Box box) =>
			Lept.pixaReplacePix (native, index, Lept.pixClone (pix.Native), box == null ? IntPtr.Zero : Lept.boxClone (box.Native));

		[Jni ("sort.(II)Lcom/googlecode/leptonica/android/Pixa;")]
		public Pixa sort (int field, int order)
		{
			var sorted = Lept.pixaSort (native, field, order, IntPtr.Zero, Lept.L_CLONE);
			return sorted == IntPtr.Zero ? null : new Pixa ((long) sorted, width, height);
		}

		[Jni ("writeToFileRandomCmap.(Ljava/io/File;)Z")]
		public bool writeToFileRandomCmap (File file)
		{
			var pix = Lept.pixaDisplayRandomCmap (native, width, height);
			if (pix == IntPtr.Zero)
				return false;
			bool written = Lept.pixWriteImpliedFormat (file.Path, pix, 0, 0) == 0;
			Lept.pixDestroy (ref pix);
			return written;
		}

		[Jni ("iterator.()Ljava/util/Iterator;")]
		public PixIterator iterator () => new PixIterator (this);

		[Jni ("recycle.()V")]
		public void recycle () => Lept.pixaDestroy (ref native);

		[JavaClass ("com/googlecode/leptonica/android/Pixa$PixIterator")]
		public sealed class PixIterator
		{
			readonly Pixa pixa;
			int index;

			internal PixIterator (Pixa pixa) { this.pixa = pixa; }

			[Jni ("hasNext.()Z")] public bool hasNext () => index < pixa.size ();

			/// <summary>
			/// Past the end this stub throws InvalidOperationException, whereas the
			/// java.util.Iterator contract calls for NoSuchElementException.
			/// </summary>
			[Jni ("next.()Ljava/lang/Object;")]
			public object next () => hasNext () ? pixa.getPix (index++) : throw new InvalidOperationException ("no more elements");
		}
	}
}
