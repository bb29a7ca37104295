/*
 * Binds the Java GrayQuant class and exposes its static binary thresholding of a Pix. The input
 * handle and an int threshold go to the Java method, the returned Pix is wrapped as a managed
 * peer, and the input is kept alive until the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android {
// Metadata.xml XPath class reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='GrayQuant']"
[global::Android.Runtime.RegisterAttribute ("com/googlecode/leptonica/android/GrayQuant", DoNotGenerateAcw=true)]
public class GrayQuant : global::Java.Lang.Object {

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='GrayQuant']/constructor[@name='GrayQuant' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe GrayQuant () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creating a Java object when a handle is already attached.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// Shared per-type table that caches the Java method IDs for GrayQuant.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/leptonica/android/GrayQuant", typeof (GrayQuant));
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

	protected GrayQuant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='GrayQuant']/method[@name='pixThresholdToBinary' and count(parameter)=2 and parameter[1][@type='com.googlecode.leptonica.android.Pix'] and parameter[2][@type='int']]"
	[Register ("pixThresholdToBinary", "(Lcom/googlecode/leptonica/android/Pix;I)Lcom/googlecode/leptonica/android/Pix;", "")]
	public unsafe static global::Com.Googlecode.Leptonica.Android.Pix? PixThresholdToBinary (global::Com.Googlecode.Leptonica.Android.Pix? pixs, int thresh)
	{
		// The signature takes a Pix and an int (I) and returns a Pix; thresh is sent unchanged as
		// a JNI int.
		const string __id = "pixThresholdToBinary.(Lcom/googlecode/leptonica/android/Pix;I)Lcom/googlecode/leptonica/android/Pix;";

		var __args = stackalloc JniArgumentValue [2];
		// A null pixs is sent as a zero handle, which Java sees as null.
		__args [0] = new JniArgumentValue ((pixs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixs).Handle);
		__args [1] = new JniArgumentValue (thresh);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		// The new Pix wrapper takes ownership of the returned local reference.
		var __ret = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		// Keeps pixs reachable until the Java call has finished with its handle.
		System.GC.KeepAlive (pixs);
		return __ret;
	}

}
}
