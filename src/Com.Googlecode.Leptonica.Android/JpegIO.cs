/*
 * Binds the Java JpegIO class so a Pix can be compressed to JPEG bytes over JNI. Each overload
 * passes the Pix handle and its options to the matching static Java method. It then copies the
 * returned Java byte array into a managed byte[] and releases the Java reference. The constants
 * mirror the Java defaults, quality 85 and non-progressive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android {
// Metadata.xml XPath class reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='JpegIO']"
[global::Android.Runtime.RegisterAttribute ("com/googlecode/leptonica/android/JpegIO", DoNotGenerateAcw=true)]
public class JpegIO : global::Java.Lang.Object {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='JpegIO']/field[@name='DEFAULT_PROGRESSIVE']"
	[Register ("DEFAULT_PROGRESSIVE")]
	public const bool DefaultProgressive = (bool) false;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='JpegIO']/field[@name='DEFAULT_QUALITY']"
	[Register ("DEFAULT_QUALITY")]
	public const int DefaultQuality = (int) 85;

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='JpegIO']/constructor[@name='JpegIO' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe JpegIO () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
	/// Shared per-type table that caches the Java method IDs for JpegIO.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/leptonica/android/JpegIO", typeof (JpegIO));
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

	protected JpegIO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='JpegIO']/method[@name='compressToJpeg' and count(parameter)=1 and parameter[1][@type='com.googlecode.leptonica.android.Pix']]"
	[Register ("compressToJpeg", "(Lcom/googlecode/leptonica/android/Pix;)[B", "")]
	public unsafe static byte [] CompressToJpeg (global::Com.Googlecode.Leptonica.Android.Pix? pixs)
	{
		// The "[B" return type means the Java method returns a byte array, not an object to wrap.
		const string __id = "compressToJpeg.(Lcom/googlecode/leptonica/android/Pix;)[B";

		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((pixs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixs).Handle);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		// GetArray copies the Java array into a new managed byte[], and TransferLocalRef lets it
		// free the local reference, so the managed array does not follow later changes on the Java
		// side.
		var __ret = (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		System.GC.KeepAlive (pixs);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='JpegIO']/method[@name='compressToJpeg' and count(parameter)=3 and parameter[1][@type='com.googlecode.leptonica.android.Pix'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
	[Register ("compressToJpeg", "(Lcom/googlecode/leptonica/android/Pix;IZ)[B", "")]
	public unsafe static byte [] CompressToJpeg (global::Com.Googlecode.Leptonica.Android.Pix? pixs, int quality, bool progressive)
	{
		// The signature "IZ" sends quality as a JNI int and progressive as a JNI boolean; for
		// example, CompressToJpeg(pix, DefaultQuality, DefaultProgressive) sends 85 and false.
		const string __id = "compressToJpeg.(Lcom/googlecode/leptonica/android/Pix;IZ)[B";

		var __args = stackalloc JniArgumentValue [3];
		__args [0] = new JniArgumentValue ((pixs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixs).Handle);
		__args [1] = new JniArgumentValue (quality);
		__args [2] = new JniArgumentValue (progressive);
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		var __ret = (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		// Keeps pixs reachable until the Java call has returned.
		System.GC.KeepAlive (pixs);
		return __ret;
	}

}
}
