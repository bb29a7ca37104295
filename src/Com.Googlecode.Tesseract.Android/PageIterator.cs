/*
 * Gives managed code access to a Java page iterator object. Each public virtual method sends its
 * call to the Java method whose JNI signature is in its id, using the shared _members table. Each
 * static n_ method carries a call that Java makes back into the managed object, so an override in
 * a managed subclass runs. The callback delegates are built the first time they are needed and
 * kept in static fields, so each one is created once. A level argument is passed through unchanged
 * as an int, one of the PageIteratorLevel values RilBlock, RilPara, RilTextline, RilWord or
 * RilSymbol.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Googlecode.Tesseract.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='PageIterator']"
	[global::Android.Runtime.Register ("com/googlecode/tesseract/android/PageIterator", DoNotGenerateAcw=true)]
	public class PageIterator : global::Java.Lang.Object
	{
		/// <summary>
		/// Returns the JNI handle of the Java class resolved through _members; new hides the base
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that this
		/// wrapper binds, both read from the same _members table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes over that
		/// reference or leaves it to the caller. No public constructor is declared.
		/// </summary>
		protected PageIterator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the cached delegate for begin calls that come from Java; it stays null until
		/// GetBeginHandler first runs.
		/// </summary>
		private static Delegate cb_begin;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the Register attribute on Begin when
		/// it binds the native method.
		/// </summary>
		static Delegate GetBeginHandler ()
		{
			if (cb_begin == null)
				cb_begin = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Begin);
			return cb_begin;
		}

		static void n_Begin (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI caller. The
			// lookup returns the managed peer, so an override of Begin in a subclass runs.
			var __this = global::Java.Lang.Object.GetObject<Com.Googlecode.Tesseract.Android.PageIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Begin ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='PageIterator']/method[@name='begin' and count(parameter)=0]"
		[Register ("begin", "()V", "GetBeginHandler")]
		public virtual unsafe void Begin ()
		{
			const string __id = "begin.()V";
			// The arguments are null because the ()V signature takes none.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_getBoundingBox_I;
#pragma warning disable 0169
		static Delegate GetGetBoundingBox_IHandler ()
		{
			if (cb_getBoundingBox_I == null)
				cb_getBoundingBox_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBoundingBox_I);
			return cb_getBoundingBox_I;
		}

		static IntPtr n_GetBoundingBox_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Googlecode.Tesseract.Android.PageIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed int[] is copied into a new Java int array, and its local handle goes
			// back to Java.
			return JNIEnv.NewArray (__this.GetBoundingBox (level));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='PageIterator']/method[@name='getBoundingBox' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBoundingBox", "(I)[I", "GetGetBoundingBox_IHandler")]
		public virtual unsafe int[] GetBoundingBox ([global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel", Fields = new string[]{"RilBlock", "RilPara", "RilTextline", "RilWord", "RilSymbol"})] int level)
		{
			const string __id = "getBoundingBox.(I)[I";
			// One stack slot holds the level argument, and it lasts only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			// TransferLocalRef lets the array conversion release the returned local reference
			// after it reads the Java int[] into a managed int[].
			return (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static Delegate cb_getBoundingRect_I;
#pragma warning disable 0169
		static Delegate GetGetBoundingRect_IHandler ()
		{
			if (cb_getBoundingRect_I == null)
				cb_getBoundingRect_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBoundingRect_I);
			return cb_getBoundingRect_I;
		}

		static IntPtr n_GetBoundingRect_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Googlecode.Tesseract.Android.PageIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a local reference to the Java object behind the Rect that the managed
			// method returned.
			return JNIEnv.ToLocalJniHandle (__this.GetBoundingRect (level));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='PageIterator']/method[@name='getBoundingRect' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBoundingRect", "(I)Landroid/graphics/Rect;", "GetGetBoundingRect_IHandler")]
		public virtual unsafe global::Android.Graphics.Rect GetBoundingRect ([global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel", Fields = new string[]{"RilBlock", "RilPara", "RilTextline", "RilWord", "RilSymbol"})] int level)
		{
			const string __id = "getBoundingRect.(I)Landroid/graphics/Rect;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			// The Rect wrapper takes ownership of the returned local reference through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_next_I;
#pragma warning disable 0169
		static Delegate GetNext_IHandler ()
		{
			if (cb_next_I == null)
				cb_next_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_Next_I);
			return cb_next_I;
		}

		static bool n_Next_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Googlecode.Tesseract.Android.PageIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Next (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='PageIterator']/method[@name='next' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("next", "(I)Z", "GetNext_IHandler")]
		public virtual unsafe bool Next ([global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel", Fields = new string[]{"RilBlock", "RilPara", "RilTextline", "RilWord", "RilSymbol"})] int level)
		{
			const string __id = "next.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			// The JNI boolean comes back as a C# bool; the Java method decides what true means for
			// the given level.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every method id above is resolved
		/// against this table, and class_ref and the threshold members read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/tesseract/android/PageIterator", typeof (PageIterator));
	}
}
