/*
 * Exposes the Java Boxa class to managed code through JNI. Managed calls to its members look up
 * the Java method by its signature string in the shared _members table and invoke it virtually.
 * Java calls to a method that a managed subclass overrides come in through the n_ callbacks. Each
 * callback's delegate is built lazily by its Get...Handler, named in that member's Register
 * attribute. The callback finds the managed peer and forwards to the virtual member. Int arrays
 * cross the boundary as copies, and the code copies values back where the callee may fill them.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Boxa']"
	[global::Android.Runtime.Register ("com/googlecode/leptonica/android/Boxa", DoNotGenerateAcw=true)]
	public class Boxa : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class handle comes from _members, so it stays tied to the same Java class name
		/// as every method lookup below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of the JNI reference it is given.
		/// </summary>
		protected Boxa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Null until GetGetCountHandler first runs, then reused for every later registration.
		/// </summary>
		static Delegate cb_getCount;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request only, so the same wrapped n_GetCount instance is
		/// handed out each time.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Entry point when Java calls getCount on an instance whose managed type overrides Count.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the Java caller's reference untouched, because Java still owns
			// it after the call returns.
			global::Com.Googlecode.Leptonica.Android.Boxa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Boxa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual Count, so the managed override runs rather than the base
			// getter, which would call back into Java.
			return __this.Count;
		}
#pragma warning restore 0169

		static Delegate cb_getNativeBoxa;
#pragma warning disable 0169
		static Delegate GetGetNativeBoxaHandler ()
		{
			if (cb_getNativeBoxa == null)
				cb_getNativeBoxa = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeBoxa);
			return cb_getNativeBoxa;
		}

		static long n_GetNativeBoxa (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Leptonica.Android.Boxa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Boxa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeBoxa;
		}
#pragma warning restore 0169

		static Delegate cb_getGeometry_I;
#pragma warning disable 0169
		static Delegate GetGetGeometry_IHandler ()
		{
			if (cb_getGeometry_I == null)
				cb_getGeometry_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGeometry_I);
			return cb_getGeometry_I;
		}

		static IntPtr n_GetGeometry_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Googlecode.Leptonica.Android.Boxa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Boxa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java int array, and that array's reference
			// is what Java receives.
			return JNIEnv.NewArray (__this.GetGeometry (index));
		}
#pragma warning restore 0169

		static Delegate cb_getGeometry_IarrayI;
#pragma warning disable 0169
		static Delegate GetGetGeometry_IarrayIHandler ()
		{
			if (cb_getGeometry_IarrayI == null)
				cb_getGeometry_IarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_GetGeometry_IarrayI);
			return cb_getGeometry_IarrayI;
		}

		static bool n_GetGeometry_IarrayI (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_geometry)
		{
			global::Com.Googlecode.Leptonica.Android.Boxa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Boxa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array; after the override runs,
			// CopyArray writes it back. For example, if the override stores 7 at index 1 of a
			// length-4 array, the Java caller reads 7 at index 1.
			int[] geometry = (int[]) JNIEnv.GetArray (native_geometry, JniHandleOwnership.DoNotTransfer, typeof (int));
			bool __ret = __this.GetGeometry (index, geometry);
			if (geometry != null)
				JNIEnv.CopyArray (geometry, native_geometry);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_getRect_I;
#pragma warning disable 0169
		static Delegate GetGetRect_IHandler ()
		{
			if (cb_getRect_I == null)
				cb_getRect_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetRect_I);
			return cb_getRect_I;
		}

		static IntPtr n_GetRect_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Googlecode.Leptonica.Android.Boxa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Boxa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the Rect's underlying Java object.
			return JNIEnv.ToLocalJniHandle (__this.GetRect (index));
		}
#pragma warning restore 0169

		static Delegate cb_recycle;
#pragma warning disable 0169
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Recycle);
			return cb_recycle;
		}

		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Leptonica.Android.Boxa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Boxa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's recycle call to the managed Recycle, which in the base class calls
			// Java recycle in turn.
			__this.Recycle ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Boxa']/constructor[@name='Boxa' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe Boxa (long nativeBoxa) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature for a constructor taking one long and returning void.
			const string __id = "(J)V";

			// If a Java object is already bound to this wrapper, no second Java instance is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (nativeBoxa);
			// Passes the runtime type, not typeof(Boxa), so a subclass is created through the same
			// path.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is adopted between the start and finish steps, so FinishCreateInstance
			// gets a wrapper already bound to the new Java object. TransferLocalRef makes the
			// wrapper take over that local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public virtual unsafe int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Boxa']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
				// Called with no arguments and dispatched virtually, so a Java subclass's getCount
				// runs if there is one.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public virtual unsafe long NativeBoxa {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Boxa']/method[@name='getNativeBoxa' and count(parameter)=0]"
			[Register ("getNativeBoxa", "()J", "GetGetNativeBoxaHandler")]
			get {
				const string __id = "getNativeBoxa.()J";
				// The long comes back from Java unchanged; this wrapper does not interpret it.
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Boxa']/method[@name='getGeometry' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getGeometry", "(I)[I", "GetGetGeometry_IHandler")]
		public virtual unsafe int[] GetGeometry (int index)
		{
			const string __id = "getGeometry.(I)[I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef frees the returned local reference once its contents are copied, so
			// the caller gets a managed copy, not a view of the Java array.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Boxa']/method[@name='getGeometry' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
		[Register ("getGeometry", "(I[I)Z", "GetGetGeometry_IarrayIHandler")]
		public virtual unsafe bool GetGeometry (int index, int[] geometry)
		{
			const string __id = "getGeometry.(I[I)Z";
			// The caller's array is copied into a new Java array before the call. The finally
			// block copies the Java array back afterwards, so values the Java method writes reach
			// the caller's array.
			IntPtr native_geometry = JNIEnv.NewArray (geometry);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_geometry);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// When geometry is null, both the copy-back and the local-reference deletion are
				// skipped.
				if (geometry != null) {
					JNIEnv.CopyArray (native_geometry, geometry);
					JNIEnv.DeleteLocalRef (native_geometry);
				}
				// Keeps geometry reachable until the copy-back above has finished.
				GC.KeepAlive (geometry);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Boxa']/method[@name='getRect' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRect", "(I)Landroid/graphics/Rect;", "GetGetRect_IHandler")]
		public virtual unsafe global::Android.Graphics.Rect GetRect (int index)
		{
			const string __id = "getRect.(I)Landroid/graphics/Rect;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned Rect and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Boxa']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			const string __id = "recycle.()V";
			// Only invokes Java recycle; this wrapper's own JNI handle is not released here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The Java class name must match the Register attribute on the class; every member
		/// resolves its method ID through this table using its signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/leptonica/android/Boxa", typeof (Boxa));
	}
}
