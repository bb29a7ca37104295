// Stand-in for Mono.Android's android.graphics and android.util bindings (Bitmap, Rect, Pair)
// and for their Java-side classes, with only the members that the binding and its users call.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed class Rect : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Rect", typeof (Rect));

		internal Rect (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe Rect (int left, int top, int right, int bottom) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var args = stackalloc JniArgumentValue [4];
			args [0] = new JniArgumentValue (left);
			args [1] = new JniArgumentValue (top);
			args [2] = new JniArgumentValue (right);
			args [3] = new JniArgumentValue (bottom);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(IIII)V", GetType (), args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public int Left => _members.InstanceFields.GetInt32Value ("left.I", this);
		public int Top => _members.InstanceFields.GetInt32Value ("top.I", this);
		public int Right => _members.InstanceFields.GetInt32Value ("right.I", this);
		public int Bottom => _members.InstanceFields.GetInt32Value ("bottom.I", this);
	}

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed unsafe class Bitmap : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap", typeof (Bitmap));

		internal Bitmap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static Bitmap CreateBitmap (int[] colors, int width, int height, Config config)
		{
			IntPtr native_colors = JNIEnv.NewArray (colors);
			try {
				var args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (native_colors);
				args [1] = new JniArgumentValue (width);
				args [2] = new JniArgumentValue (height);
				args [3] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
				var r = _members.StaticMethods.InvokeObjectMethod ("createBitmap.([IIILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", args);
				return GetObject<Bitmap> (r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_colors);
			}
		}

		public int Width => _members.InstanceMethods.InvokeVirtualInt32Method ("getWidth.()I", this, null);
		public int Height => _members.InstanceMethods.InvokeVirtualInt32Method ("getHeight.()I", this, null);

		public int GetPixel (int x, int y)
		{
			var args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (x);
			args [1] = new JniArgumentValue (y);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getPixel.(II)I", this, args);
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap$Config", typeof (Config));

			internal Config (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

			public static Config Argb8888 =>
				GetObject<Config> (_members.StaticFields.GetObjectValue ("ARGB_8888.Landroid/graphics/Bitmap$Config;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public sealed class Pair : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/util/Pair", typeof (Pair));

		internal Pair (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Java.Lang.Object First =>
			GetObject<Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("first.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);

		public Java.Lang.Object Second =>
			GetObject<Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("second.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
	}
}

namespace JavaSide
{
	[JavaClass ("android/graphics/Rect")]
	public sealed class Rect
	{
		[Jni ("left.I")] public int left;
		[Jni ("top.I")] public int top;
		[Jni ("right.I")] public int right;
		[Jni ("bottom.I")] public int bottom;

		[Jni ("(IIII)V")]
		public Rect (int left, int top, int right, int bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}
	}

	[JavaClass ("android/graphics/Bitmap$Config")]
	public sealed class BitmapConfig
	{
		[Jni ("ARGB_8888.Landroid/graphics/Bitmap$Config;")]
		public static readonly BitmapConfig ARGB_8888 = new BitmapConfig ();
	}

	// ARGB_8888 pixels, one int each, row by row.
	[JavaClass ("android/graphics/Bitmap")]
	public sealed class Bitmap
	{
		public Bitmap (int width, int height, int[] pixels)
		{
			Width = width;
			Height = height;
			Pixels = pixels;
		}

		public int Width { get; }
		public int Height { get; }
		public int[] Pixels { get; }

		[Jni ("createBitmap.([IIILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;")]
		public static Bitmap createBitmap (int[] colors, int width, int height, BitmapConfig config)
		{
			// Only ARGB_8888 is accepted here, and any other config throws. Android's createBitmap
			// also takes other configs, such as RGB_565, and ignores the alpha bytes of the colors
			// for configs without per-pixel alpha.
			if (config != BitmapConfig.ARGB_8888 || colors.Length < width * height)
				throw new ArgumentException ("ARGB_8888 colors of width * height expected");
			return new Bitmap (width, height, (int[]) colors.Clone ());
		}

		[Jni ("getWidth.()I")] public int getWidth () => Width;
		[Jni ("getHeight.()I")] public int getHeight () => Height;
		/// <summary>
		/// No bounds check is made here, so an x at or past Width reads a pixel from a later row or
		/// throws IndexOutOfRangeException. Android's getPixel throws IllegalArgumentException for
		/// coordinates outside the bitmap.
		/// </summary>
		[Jni ("getPixel.(II)I")] public int getPixel (int x, int y) => Pixels [y * Width + x];
	}

	[JavaClass ("android/util/Pair")]
	public sealed class Pair
	{
		[Jni ("first.Ljava/lang/Object;")] public readonly object first;
		[Jni ("second.Ljava/lang/Object;")] public readonly object second;

		public Pair (object first, object second)
		{
			this.first = first;
			this.second = second;
		}
	}
}
