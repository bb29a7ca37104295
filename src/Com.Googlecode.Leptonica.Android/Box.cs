/*
 * Wraps a Java Box object for C#, which is built from four ints and queried for its size,
 * position, geometry, an Android Rect and a 64-bit native value. Each public member calls the
 * matching Java method through the shared _members table. Each n_ method is the reverse path: when
 * Java calls one of these methods on an object with a managed peer, the n_ method looks up that
 * peer and runs its C# member, so C# overrides take effect. The Get...Handler methods create these
 * callback delegates lazily and cache them in the static cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android
{
	[Register ("com/googlecode/leptonica/android/Box", DoNotGenerateAcw = true)]
	public class Box : Java.Lang.Object
	{
		/// <summary>
		/// Four distinct int constants 0 through 3, named for height, width, x and y. They are
		/// bound to the Java fields of the same names.
		/// </summary>
		[Register ("INDEX_H")]
		public const int IndexH = 3;

		[Register ("INDEX_W")]
		public const int IndexW = 2;

		[Register ("INDEX_X")]
		public const int IndexX = 0;

		[Register ("INDEX_Y")]
		public const int IndexY = 1;

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/leptonica/android/Box", typeof (Box));

		/// <summary>
		/// Each cb_ field caches one callback delegate, so the delegate is created at most once per
		/// process and stays reachable while Java holds it.
		/// </summary>
		static Delegate cb_getHeight;
		static Delegate cb_getNativeBox;
		static Delegate cb_getRect;
		static Delegate cb_getWidth;
		static Delegate cb_getGeometry;
		static Delegate cb_getGeometry_arrayI;
		static Delegate cb_getX;
		static Delegate cb_getY;
		static Delegate cb_recycle;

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

		protected Box (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(IIII)V", "")]
		public unsafe Box (int x, int y, int w, int h)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(IIII)V";

			// A preset handle means Java is activating this peer for an object it already built,
			// so no second Box is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (w);
			__args [3] = new JniArgumentValue (h);
			// The four ints go in the descriptor order (IIII): x, y, w and then h.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate GetGetHeightHandler ()
		{
			// A race between threads can only create the delegate twice; both copies wrap the same
			// static method.
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetHeight));
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: native__this belongs to the Java caller, so the peer lookup must not
			// take it over or free it.
			var __this = Java.Lang.Object.GetObject<Box> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}

		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				// Virtual dispatch lets a Java override of getHeight run. For a managed subclass,
				// base.Height reaches the Java implementation instead of looping back into the
				// override.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate GetGetNativeBoxHandler ()
		{
			if (cb_getNativeBox == null)
				cb_getNativeBox = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long> (n_GetNativeBox));
			return cb_getNativeBox;
		}

		static long n_GetNativeBox (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Box> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The 64-bit value is returned unchanged. This code does not interpret it.
			return __this.NativeBox;
		}

		public virtual unsafe long NativeBox {
			[Register ("getNativeBox", "()J", "GetGetNativeBoxHandler")]
			get {
				const string __id = "getNativeBox.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate GetGetRectHandler ()
		{
			if (cb_getRect == null)
				cb_getRect = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetRect));
			return cb_getRect;
		}

		static IntPtr n_GetRect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Box> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a local reference it can own, so a fresh local handle to the Rect is
			// returned rather than the peer's own reference.
			return JNIEnv.ToLocalJniHandle (__this.Rect);
		}

		public virtual unsafe global::Android.Graphics.Rect Rect {
			[Register ("getRect", "()Landroid/graphics/Rect;", "GetGetRectHandler")]
			get {
				const string __id = "getRect.()Landroid/graphics/Rect;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each call wraps the Rect reference that Java returns, and the wrapper takes
				// ownership of that local reference.
				return Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetWidth));
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Box> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}

		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate GetGetGeometryHandler ()
		{
			if (cb_getGeometry == null)
				cb_getGeometry = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetGeometry));
			return cb_getGeometry;
		}

		static IntPtr n_GetGeometry (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Box> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array is copied into a new Java int array, and that array's local
			// reference is handed back to Java.
			return JNIEnv.NewArray (__this.GetGeometry ());
		}

		[Register ("getGeometry", "()[I", "GetGetGeometryHandler")]
		public virtual unsafe int[] GetGeometry ()
		{
			const string __id = "getGeometry.()[I";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Java array is copied into a new managed int[]. Later changes to either array do
			// not reach the other.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static Delegate GetGetGeometry_arrayIHandler ()
		{
			if (cb_getGeometry_arrayI == null)
				cb_getGeometry_arrayI = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_GetGeometry_arrayI));
			return cb_getGeometry_arrayI;
		}

		static bool n_GetGeometry_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_geometry)
		{
			var __this = Java.Lang.Object.GetObject<Box> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's array is copied in so the managed override can read and fill it. The result
			// is copied back below, because the override writes only to the managed copy.
			var geometry = (int[]) JNIEnv.GetArray (native_geometry, JniHandleOwnership.DoNotTransfer, typeof (int));
			bool __ret = __this.GetGeometry (geometry);
			if (geometry != null)
				JNIEnv.CopyArray (geometry, native_geometry);
			return __ret;
		}

		[Register ("getGeometry", "([I)Z", "GetGetGeometry_arrayIHandler")]
		public virtual unsafe bool GetGeometry (int[] geometry)
		{
			const string __id = "getGeometry.([I)Z";
			// The caller's array is copied into a temporary Java array, because Java cannot write
			// into managed memory directly.
			IntPtr native_geometry = JNIEnv.NewArray (geometry);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_geometry);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				if (geometry != null) {
					// Copies back whatever the Java method wrote. This runs in finally, so any
					// writes made before an exception still reach the caller's array.
					JNIEnv.CopyArray (native_geometry, geometry);
					JNIEnv.DeleteLocalRef (native_geometry);
				}
				GC.KeepAlive (geometry);
			}
		}

		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetX));
			return cb_getX;
		}

		static int n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Box> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes the Java call to the managed GetX, so a C# override is what Java observes.
			return __this.GetX ();
		}

		[Register ("getX", "()I", "GetGetXHandler")]
		public virtual unsafe int GetX ()
		{
			const string __id = "getX.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate GetGetYHandler ()
		{
			if (cb_getY == null)
				cb_getY = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetY));
			return cb_getY;
		}

		static int n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Box> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetY ();
		}

		[Register ("getY", "()I", "GetGetYHandler")]
		public virtual unsafe int GetY ()
		{
			const string __id = "getY.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Recycle));
			return cb_recycle;
		}

		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Box> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Recycle ();
		}

		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			const string __id = "recycle.()V";
			// Releasing the Java object does not dispose this managed peer. The peer still holds a
			// handle afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
