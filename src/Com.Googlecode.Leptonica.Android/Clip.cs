/*
 * Binds the Java Clip class. Its one static method passes a Pix and a Box to Java clipRectangle
 * and wraps the Pix that Java returns. The no-argument constructor creates a Java instance through
 * the usual start, bind and finish steps. Both paths resolve the Java method through the shared
 * _members table.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Clip']"
	[global::Android.Runtime.Register ("com/googlecode/leptonica/android/Clip", DoNotGenerateAcw=true)]
	public class Clip : global::Java.Lang.Object {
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
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		protected Clip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Clip']/constructor[@name='Clip' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Clip () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when this wrapper already has a Java object, which prevents a second
			// instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// No arguments are needed for the ()V signature, so null is passed in place of an
			// argument array.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands ownership of the new local reference to this wrapper before
			// FinishCreateInstance runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Clip']/method[@name='clipRectangle' and count(parameter)=2 and parameter[1][@type='com.googlecode.leptonica.android.Pix'] and parameter[2][@type='com.googlecode.leptonica.android.Box']]"
		[Register ("clipRectangle", "(Lcom/googlecode/leptonica/android/Pix;Lcom/googlecode/leptonica/android/Box;)Lcom/googlecode/leptonica/android/Pix;", "")]
		public static unsafe global::Com.Googlecode.Leptonica.Android.Pix ClipRectangle (global::Com.Googlecode.Leptonica.Android.Pix source, global::Com.Googlecode.Leptonica.Android.Box box)
		{
			const string __id = "clipRectangle.(Lcom/googlecode/leptonica/android/Pix;Lcom/googlecode/leptonica/android/Box;)Lcom/googlecode/leptonica/android/Pix;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null source or box becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue ((box == null) ? IntPtr.Zero : ((global::Java.Lang.Object) box).Handle);
				// A static call, so no instance handle is passed; only the two argument handles go
				// to Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Pix reference is taken over by the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both arguments reachable until Java has returned, so their handles cannot
				// be released during the call.
				GC.KeepAlive (source);
				GC.KeepAlive (box);
			}
		}

		/// <summary>
		/// Every call in this class resolves its Java method through this table, which is keyed by
		/// the class name given here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/leptonica/android/Clip", typeof (Clip));
	}
}
