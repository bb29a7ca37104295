/*
 * Wraps a Java TessPdfRenderer for C#. It is constructed from a TessBaseAPI peer and an output
 * path string, exposes a 64-bit native value and can be recycled. Constructor arguments and calls
 * go through the shared _members table. The n_ callbacks, with their lazily cached cb_ delegates,
 * let Java calls to getNativePdfRenderer and recycle reach C# overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Tesseract.Android
{
	[Register ("com/googlecode/tesseract/android/TessPdfRenderer", DoNotGenerateAcw = true)]
	public class TessPdfRenderer : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/tesseract/android/TessPdfRenderer", typeof (TessPdfRenderer));

		static Delegate cb_getNativePdfRenderer;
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

		protected TessPdfRenderer (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/googlecode/tesseract/android/TessBaseAPI;Ljava/lang/String;)V", "")]
		public unsafe TessPdfRenderer (TessBaseAPI baseApi, string outputPath)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/googlecode/tesseract/android/TessBaseAPI;Ljava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			// The path becomes a Java string that must be freed locally. The finally block deletes
			// it even if construction throws.
			IntPtr native_outputPath = JNIEnv.NewString (outputPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null baseApi is passed as a null Java reference, and its handle is read here,
				// once.
				__args [0] = new JniArgumentValue (baseApi == null ? IntPtr.Zero : baseApi.Handle);
				__args [1] = new JniArgumentValue (native_outputPath);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Attached before the Java constructor runs, so callbacks during construction
				// resolve to this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_outputPath);
				// Keeps baseApi's handle valid until the Java constructor has finished using it.
				GC.KeepAlive (baseApi);
			}
		}

		static Delegate GetGetNativePdfRendererHandler ()
		{
			// Cached so that each registration hands Java the same delegate, which stays reachable
			// through this static field.
			if (cb_getNativePdfRenderer == null)
				cb_getNativePdfRenderer = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long> (n_GetNativePdfRenderer));
			return cb_getNativePdfRenderer;
		}

		static long n_GetNativePdfRenderer (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this, so only the existing peer is looked
			// up or created.
			var __this = Java.Lang.Object.GetObject<TessPdfRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePdfRenderer;
		}

		public virtual unsafe long NativePdfRenderer {
			[Register ("getNativePdfRenderer", "()J", "GetGetNativePdfRendererHandler")]
			get {
				const string __id = "getNativePdfRenderer.()J";
				// Returns the 64-bit value exactly as the Java getter supplies it.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Recycle));
			return cb_recycle;
		}

		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<TessPdfRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Recycle ();
		}

		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			const string __id = "recycle.()V";
			// Only the Java-side recycle runs. This managed peer and its handle remain until it is
			// disposed separately.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
