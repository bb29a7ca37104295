/*
 * Binds the Java Enhance class so managed code can apply unsharp masking to a Pix over JNI. Both
 * overloads pass the Pix handle, zero for null, and any numeric options to the static Java method
 * with the matching signature. They wrap the returned Pix as a managed peer and keep the input
 * alive until the call returns. The constants mirror the Java DEFAULT_UNSHARP_* fields, so a
 * caller of the three-argument overload can pass halfwidth 1 and fraction 0.3 explicitly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android {
// Metadata.xml XPath class reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Enhance']"
[global::Android.Runtime.RegisterAttribute ("com/googlecode/leptonica/android/Enhance", DoNotGenerateAcw=true)]
public class Enhance : global::Java.Lang.Object {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Enhance']/field[@name='DEFAULT_UNSHARP_FRACTION']"
	[Register ("DEFAULT_UNSHARP_FRACTION")]
	public const float DefaultUnsharpFraction = (float) 0.3f;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Enhance']/field[@name='DEFAULT_UNSHARP_HALFWIDTH']"
	[Register ("DEFAULT_UNSHARP_HALFWIDTH")]
	public const int DefaultUnsharpHalfwidth = (int) 1;

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Enhance']/constructor[@name='Enhance' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe Enhance () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creating a Java object when a handle is already attached.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Allocates the Java object for the runtime type, takes ownership of its local
			// reference, then runs the no-argument constructor.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// Shared per-type table that looks up and caches the Java method IDs used by both static
	/// calls.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/leptonica/android/Enhance", typeof (Enhance));
	internal static new IntPtr class_ref {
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

	protected Enhance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Enhance']/method[@name='unsharpMasking' and count(parameter)=1 and parameter[1][@type='com.googlecode.leptonica.android.Pix']]"
	[Register ("unsharpMasking", "(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;", "")]
	public unsafe static global::Com.Googlecode.Leptonica.Android.Pix? UnsharpMasking (global::Com.Googlecode.Leptonica.Android.Pix? pixs)
	{
		// Calls the one-argument Java overload, so no halfwidth or fraction is sent from here.
		const string __id = "unsharpMasking.(Lcom/googlecode/leptonica/android/Pix;)Lcom/googlecode/leptonica/android/Pix;";

		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((pixs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixs).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		// The returned local reference is handed to the new Pix wrapper.
		var __ret = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		System.GC.KeepAlive (pixs);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Enhance']/method[@name='unsharpMasking' and count(parameter)=3 and parameter[1][@type='com.googlecode.leptonica.android.Pix'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
	[Register ("unsharpMasking", "(Lcom/googlecode/leptonica/android/Pix;IF)Lcom/googlecode/leptonica/android/Pix;", "")]
	public unsafe static global::Com.Googlecode.Leptonica.Android.Pix? UnsharpMasking (global::Com.Googlecode.Leptonica.Android.Pix? pixs, int halfwidth, float fraction)
	{
		// The signature "IF" sends halfwidth as a JNI int and fraction as a JNI float, in that
		// order.
		const string __id = "unsharpMasking.(Lcom/googlecode/leptonica/android/Pix;IF)Lcom/googlecode/leptonica/android/Pix;";

		var __args = stackalloc JniArgumentValue [3];
		__args [0] = new JniArgumentValue ((pixs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixs).Handle);
		__args [1] = new JniArgumentValue (halfwidth);
		__args [2] = new JniArgumentValue (fraction);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		var __ret = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		// Keeps pixs reachable until the Java call has returned.
		System.GC.KeepAlive (pixs);
		return __ret;
	}

}
}
