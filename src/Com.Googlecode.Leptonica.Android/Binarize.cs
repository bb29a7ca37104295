/*
 * Exposes static Java thresholding calls on Pix images to C# through JNI, along with constants
 * bound to Java fields. Each method builds a JNI argument array matching its descriptor and
 * invokes the static Java method through the shared _members table. It wraps the Java result as a
 * managed Pix and keeps the input peer alive until the call ends. No state is shared between calls
 * apart from the cached class and method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android
{
	[Register ("com/googlecode/leptonica/android/Binarize", DoNotGenerateAcw = true)]
	public class Binarize : Java.Lang.Object
	{
		/// <summary>
		/// A float const is bound like the int fields. Its value is baked into C# callers at build
		/// time and is not read back from Java.
		/// </summary>
		[Register ("OTSU_SCORE_FRACTION")]
		public const float OtsuScoreFraction = 0.1f;

		[Register ("OTSU_SIZE_X")]
		public const int OtsuSizeX = 32;

		[Register ("OTSU_SIZE_Y")]
		public const int OtsuSizeY = 32;

		[Register ("OTSU_SMOOTH_X")]
		public const int OtsuSmoothX = 2;

		[Register ("OTSU_SMOOTH_Y")]
		public const int OtsuSmoothY = 2;

		[Register ("SAUVOLA_DEFAULT_NUM_TILES_X")]
		public const int SauvolaDefaultNumTilesX = 1;

		[Register ("SAUVOLA_DEFAULT_NUM_TILES_Y")]
		public const int SauvolaDefaultNumTilesY = 1;

		[Register ("SAUVOLA_DEFAULT_REDUCTION_FACTOR")]
		public const float SauvolaDefaultReductionFactor = 0.35f;

		[Register ("SAUVOLA_DEFAULT_WINDOW_HALFWIDTH")]
		public const int SauvolaDefaultWindowHalfwidth = 8;

		/// <summary>
		/// Every __id below is resolved against this table to a Java method ID. A name or
		/// descriptor that does not match the Java class fails only when the method is first
		/// called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/leptonica/android/Binarize", typeof (Binarize));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Binarize (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Binarize ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means Java is activating this peer for an object it
			// created itself, so a new Java instance must not be allocated.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// This must run before FinishCreateInstance so that this peer is registered while the
			// Java constructor executes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("otsuAdaptiveThreshold", "(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;", "")]
		public static unsafe Pix OtsuAdaptiveThreshold (Pix pixs)
		{
			const string __id = "otsuAdaptiveThreshold.(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null pixs is passed to Java as a null reference rather than rejected here.
			__args [0] = new JniArgumentValue (pixs == null ? IntPtr.Zero : pixs.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned local reference is taken over by the Pix wrapper, so nothing here
			// deletes it.
			Pix result = Java.Lang.Object.GetObject<Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Without this, pixs could be finalized during the Java call, and the handle copied
			// into __args would be released while still in use.
			GC.KeepAlive (pixs);
			return result;
		}

		[Register ("otsuAdaptiveThreshold", "(Lcom/googlecode/leptonica/android/Pix;IIIIF)Lcom/googlecode/leptonica/android/Pix;", "")]
		public static unsafe Pix OtsuAdaptiveThreshold (Pix pixs, int sizeX, int sizeY, int smoothX, int smoothY, float scoreFraction)
		{
			// In the descriptor IIIIF, four ints come before one float, matching sizeX, sizeY,
			// smoothX, smoothY and then scoreFraction. The float slot must stay last, or the JNI
			// call would read its bits with the wrong type.
			const string __id = "otsuAdaptiveThreshold.(Lcom/googlecode/leptonica/android/Pix;IIIIF)Lcom/googlecode/leptonica/android/Pix;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (pixs == null ? IntPtr.Zero : pixs.Handle);
			__args [1] = new JniArgumentValue (sizeX);
			__args [2] = new JniArgumentValue (sizeY);
			__args [3] = new JniArgumentValue (smoothX);
			__args [4] = new JniArgumentValue (smoothY);
			// This JniArgumentValue overload stores a float, which matches the F in the
			// descriptor. Passing a double here would not match.
			__args [5] = new JniArgumentValue (scoreFraction);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			Pix result = Java.Lang.Object.GetObject<Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (pixs);
			return result;
		}

		[Register ("sauvolaBinarizeTiled", "(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;", "")]
		public static unsafe Pix SauvolaBinarizeTiled (Pix pixs)
		{
			const string __id = "sauvolaBinarizeTiled.(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pixs == null ? IntPtr.Zero : pixs.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			Pix result = Java.Lang.Object.GetObject<Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (pixs);
			return result;
		}

		[Register ("sauvolaBinarizeTiled", "(Lcom/googlecode/leptonica/android/Pix;IFII)Lcom/googlecode/leptonica/android/Pix;", "")]
		public static unsafe Pix SauvolaBinarizeTiled (Pix pixs, int whsize, float factor, int nx, int ny)
		{
			// In the descriptor IFII, whsize is the int, factor is the float, and nx and ny are
			// the two trailing ints, in that order.
			const string __id = "sauvolaBinarizeTiled.(Lcom/googlecode/leptonica/android/Pix;IFII)Lcom/googlecode/leptonica/android/Pix;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (pixs == null ? IntPtr.Zero : pixs.Handle);
			__args [1] = new JniArgumentValue (whsize);
			__args [2] = new JniArgumentValue (factor);
			__args [3] = new JniArgumentValue (nx);
			__args [4] = new JniArgumentValue (ny);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The wrapper owns the result's local reference from here on, and a zero handle comes
			// back as null.
			Pix result = Java.Lang.Object.GetObject<Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (pixs);
			return result;
		}
	}
}
