/*
 * Gives C# code access to static Java image operations that take and return Pix objects, through
 * JNI. Each static method packs its arguments into a stack-allocated JNI argument array and calls
 * the Java static method named by its __id string through the shared _members table. It then wraps
 * the returned Java reference as a managed Pix. The class keeps no per-instance state; its
 * constructors only create or wrap a Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android
{
	[Register ("com/googlecode/leptonica/android/AdaptiveMap", DoNotGenerateAcw = true)]
	public class AdaptiveMap : Java.Lang.Object
	{
		/// <summary>
		/// Bound to the Java field of the same name. Because this is a C# const, callers copy its
		/// value at build time, so editing it here does not change the value the Java side uses.
		/// </summary>
		[Register ("DEFAULT_MIN_COUNT")]
		public const int DefaultMinCount = 40;

		[Register ("DEFAULT_TILE_HEIGHT")]
		public const int DefaultTileHeight = 15;

		[Register ("DEFAULT_TILE_WIDTH")]
		public const int DefaultTileWidth = 10;

		[Register ("DEFAULT_X_SMOOTH_SIZE")]
		public const int DefaultXSmoothSize = 2;

		[Register ("DEFAULT_Y_SMOOTH_SIZE")]
		public const int DefaultYSmoothSize = 1;

		/// <summary>
		/// One lookup table per class for the Java class and its method IDs, keyed by the __id
		/// strings below. Each __id must be the exact Java name plus JNI descriptor, or the lookup
		/// fails at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/leptonica/android/AdaptiveMap", typeof (AdaptiveMap));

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

		protected AdaptiveMap (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AdaptiveMap ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already present when Java created the instance and is activating this
			// managed peer, so no second Java object is allocated.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so any
			// callback into managed code during construction finds this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("backgroundNormMorph", "(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;", "")]
		public static unsafe Pix BackgroundNormMorph (Pix pixs)
		{
			const string __id = "backgroundNormMorph.(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Pix is sent as a null Java reference.
			__args [0] = new JniArgumentValue (pixs == null ? IntPtr.Zero : pixs.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// and releases it.
			Pix result = Java.Lang.Object.GetObject<Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the argument's managed peer reachable until the Java call returns, so a
			// finalizer cannot release the handle that __args still holds.
			GC.KeepAlive (pixs);
			return result;
		}

		[Register ("backgroundNormMorph", "(Lcom/googlecode/leptonica/android/Pix;III)Lcom/googlecode/leptonica/android/Pix;", "")]
		public static unsafe Pix BackgroundNormMorph (Pix pixs, int normReduction, int normSize, int normBgValue)
		{
			// The descriptor means a Pix and three ints in and a Pix out, and it selects this Java
			// overload. The ints must be written into __args in the descriptor's order.
			const string __id = "backgroundNormMorph.(Lcom/googlecode/leptonica/android/Pix;III)Lcom/googlecode/leptonica/android/Pix;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (pixs == null ? IntPtr.Zero : pixs.Handle);
			__args [1] = new JniArgumentValue (normReduction);
			__args [2] = new JniArgumentValue (normSize);
			__args [3] = new JniArgumentValue (normBgValue);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			Pix result = Java.Lang.Object.GetObject<Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (pixs);
			return result;
		}

		[Register ("pixContrastNorm", "(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;", "")]
		public static unsafe Pix PixContrastNorm (Pix pixs)
		{
			const string __id = "pixContrastNorm.(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pixs == null ? IntPtr.Zero : pixs.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			Pix result = Java.Lang.Object.GetObject<Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (pixs);
			return result;
		}

		[Register ("pixContrastNorm", "(Lcom/googlecode/leptonica/android/Pix;IIIII)Lcom/googlecode/leptonica/android/Pix;", "")]
		public static unsafe Pix PixContrastNorm (Pix pixs, int sizeX, int sizeY, int minDiff, int smoothX, int smoothY)
		{
			// The five I's map in order to sizeX, sizeY, minDiff, smoothX and smoothY. Swapping
			// two __args slots would still compile and run, but Java would receive the values in
			// the wrong parameters.
			const string __id = "pixContrastNorm.(Lcom/googlecode/leptonica/android/Pix;IIIII)Lcom/googlecode/leptonica/android/Pix;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (pixs == null ? IntPtr.Zero : pixs.Handle);
			__args [1] = new JniArgumentValue (sizeX);
			__args [2] = new JniArgumentValue (sizeY);
			__args [3] = new JniArgumentValue (minDiff);
			__args [4] = new JniArgumentValue (smoothX);
			__args [5] = new JniArgumentValue (smoothY);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			Pix result = Java.Lang.Object.GetObject<Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (pixs);
			return result;
		}
	}
}
