/*
 * Binds a Java image class to a managed type, so C# code can read its depth, height, width and
 * single pixel values and ask it to recycle. Each managed member forwards to the Java method
 * through the shared static _members table, identified by the method name and its JNI signature.
 * The reverse path runs through the Register attributes: each one names a handler getter that
 * supplies a delegate to an n_ method. That n_ method finds the managed peer for the incoming Java
 * handle and calls the matching virtual member, so a C# subclass override is the one that runs.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Pix']"
	[global::Android.Runtime.Register ("com/googlecode/leptonica/android/Pix", DoNotGenerateAcw=true)]
	public class Pix : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle kept by _members, so code in the same assembly can reach the
		/// Java class without looking it up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same Java class and managed type that _members was built with, so the base
		/// object and the member table agree on which class this peer stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether this wrapper
		/// takes ownership of the handle or only borrows it.
		/// </summary>
		protected Pix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getDepth;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate the first time it is asked for, then returns the cached one on
		/// every later request.
		/// </summary>
		static Delegate GetGetDepthHandler ()
		{
			if (cb_getDepth == null)
				cb_getDepth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDepth);
			return cb_getDepth;
		}

		/// <summary>
		/// Entry point when Java calls getDepth on an object that has a managed peer; the result
		/// comes from the managed Depth property.
		/// </summary>
		static int n_GetDepth (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the handle owned by the Java caller, so the lookup does not
			// take it over or release it.
			global::Com.Googlecode.Leptonica.Android.Pix __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Depth;
		}
#pragma warning restore 0169

		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Leptonica.Android.Pix __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Leptonica.Android.Pix __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		static Delegate cb_getPixel_II;
#pragma warning disable 0169
		static Delegate GetGetPixel_IIHandler ()
		{
			if (cb_getPixel_II == null)
				cb_getPixel_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetPixel_II);
			return cb_getPixel_II;
		}

		/// <summary>
		/// x and y are passed on to GetPixel unchanged; no bounds check happens on this side.
		/// </summary>
		static int n_GetPixel_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			global::Com.Googlecode.Leptonica.Android.Pix __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPixel (x, y);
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

		/// <summary>
		/// Runs the managed Recycle, which in turn calls the Java recycle method on the same
		/// object.
		/// </summary>
		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Leptonica.Android.Pix __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Recycle ();
		}
#pragma warning restore 0169

		public virtual unsafe int Depth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Pix']/method[@name='getDepth' and count(parameter)=0]"
			[Register ("getDepth", "()I", "GetGetDepthHandler")]
			get {
				// The key is the Java method name plus its JNI descriptor; "()I" means no
				// parameters and an int result, and it must match the Register attribute above.
				const string __id = "getDepth.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public virtual unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Pix']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public virtual unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Pix']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Pix']/method[@name='getPixel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getPixel", "(II)I", "GetGetPixel_IIHandler")]
		public virtual unsafe int GetPixel (int x, int y)
		{
			const string __id = "getPixel.(II)I";

			// Two slots on the stack, filled in the order of the "(II)I" descriptor: x first, then
			// y.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Pix']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			const string __id = "recycle.()V";
			// Returns nothing, and "()V" means no arguments, so null is passed in place of an
			// argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Holds the Java class name and the managed type, and every member call and handle lookup
		/// above goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/leptonica/android/Pix", typeof (Pix));
	}
}
