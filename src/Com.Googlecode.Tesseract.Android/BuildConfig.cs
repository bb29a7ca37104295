using Android.Runtime;
using System;

namespace Com.Googlecode.Tesseract.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register("com/googlecode/tesseract/android/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object
	{
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.googlecode.tesseract.android";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "2.0.1";
		
		/// <summary>
		/// Each const is compiled into its callers as a literal. The values therefore describe the
		/// bound Java library as it stood at build time, and changing one means rebuilding every
		/// caller. Nothing here reads the Java fields at run time.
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
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for. Calls made on a managed subclass are then sent nonvirtually to this
		/// class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This body will be used by the debugger only. Constructors will
		// not actaully chain in this way when used as an Activity, View,
		// or other Context subclasses.
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already bound this peer to a Java instance.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance, so that the Java constructor can
			// already see this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The JNI name must match the Java class exactly; the managed type is what ThresholdType
		/// reports.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/googlecode/tesseract/android/BuildConfig", typeof (BuildConfig));
	}
}
