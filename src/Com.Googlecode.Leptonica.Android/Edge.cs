/*
 * Wraps the Java class com.googlecode.leptonica.android.Edge so managed code can call its static
 * Sobel edge filter over JNI, and exposes its EdgeOrientationFlag annotation as a managed
 * interface. Each call finds the Java method through the shared _members table by name plus JNI
 * signature, packs the arguments into a stack buffer, and wraps any returned Java object as a
 * managed Pix peer. The nested invoker stands in for Java objects that implement the annotation.
 * It caches their runtime class as a global reference and releases that reference on Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android {
// Metadata.xml XPath class reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Edge']"
[global::Android.Runtime.RegisterAttribute ("com/googlecode/leptonica/android/Edge", DoNotGenerateAcw=true)]
public partial class Edge : global::Java.Lang.Object {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Edge']/field[@name='L_ALL_EDGES']"
	[Register ("L_ALL_EDGES")]
	public const int LAllEdges = (int) 2;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Edge']/field[@name='L_HORIZONTAL_EDGES']"
	[Register ("L_HORIZONTAL_EDGES")]
	public const int LHorizontalEdges = (int) 0;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Edge']/field[@name='L_VERTICAL_EDGES']"
	[Register ("L_VERTICAL_EDGES")]
	public const int LVerticalEdges = (int) 1;

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Edge']/constructor[@name='Edge' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe Edge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle can already be attached before this body runs; returning here keeps a second
		// Java Edge from being created for the same managed object.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Creation takes two steps. StartCreateInstance allocates the Java object for the
			// runtime type, so a managed subclass gets its own Java class, and
			// FinishCreateInstance then runs the no-argument "()V" constructor on it.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef hands the new local reference over to this peer, which takes
			// ownership of it, so nothing here releases it afterwards.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// One per-type table, shared by every constructor and static call in this class, that looks up
	/// and caches Java method and constructor IDs for the named Java class.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/leptonica/android/Edge", typeof (Edge));
	/// <summary>
	/// Hides the inherited member with this class's own Java class handle, read from _members.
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
	/// ThresholdClass and ThresholdType report to the binding base class which Java class and which
	/// managed type this wrapper binds.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Lets the runtime wrap an existing Java Edge; transfer says whether the wrapper takes over
	/// the given reference.
	/// </summary>
	protected Edge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='Edge']/method[@name='pixSobelEdgeFilter' and count(parameter)=2 and parameter[1][@type='com.googlecode.leptonica.android.Pix'] and parameter[2][@type='int'] and @static='true']"
	[Register ("pixSobelEdgeFilter", "(Lcom/googlecode/leptonica/android/Pix;I)Lcom/googlecode/leptonica/android/Pix;", "")]
	public unsafe static global::Com.Googlecode.Leptonica.Android.Pix? PixSobelEdgeFilter (global::Com.Googlecode.Leptonica.Android.Pix? pixs, [global::Android.Runtime.IntDefAttribute (Type="Com.Googlecode.Leptonica.Android.Edge", Fields=new string[] {  "LHorizontalEdges",   "LVerticalEdges",   "LAllEdges" })] int orientFlag)
	{
		// The lookup key is the Java method name, a dot, then its JNI signature: a Pix and an int
		// (I) in, a Pix out.
		const string __id = "pixSobelEdgeFilter.(Lcom/googlecode/leptonica/android/Pix;I)Lcom/googlecode/leptonica/android/Pix;";

		var __args = stackalloc JniArgumentValue [2];
		// A null pixs is sent as a zero handle, which the Java method receives as null.
		__args [0] = new JniArgumentValue ((pixs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixs).Handle);
		__args [1] = new JniArgumentValue (orientFlag);
		// orientFlag reaches Java unchanged; the IntDef attribute on the parameter names the three
		// Edge constants, 0 horizontal, 1 vertical and 2 all edges, as its values.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		// Wraps the returned local reference as a managed Pix that takes ownership of it.
		var __ret = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		// Keeps pixs reachable until the Java call has finished, so its peer cannot be collected
		// while Java still works with its handle.
		System.GC.KeepAlive (pixs);
		return __ret;
	}
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.googlecode.leptonica.android']/interface[@name='Edge.EdgeOrientationFlag']"
	[global::Android.Runtime.RegisterAttribute ("com/googlecode/leptonica/android/Edge$EdgeOrientationFlag", "", "Com.Googlecode.Leptonica.Android.Edge/IEdgeOrientationFlagInvoker")]
	public partial interface IEdgeOrientationFlag : global::Java.Lang.Annotation.IAnnotation {
	}

	[global::Android.Runtime.RegisterAttribute ("com/googlecode/leptonica/android/Edge$EdgeOrientationFlag", DoNotGenerateAcw=true)]
	internal class IEdgeOrientationFlagInvoker : global::Java.Lang.Object, global::Com.Googlecode.Leptonica.Android.Edge.IEdgeOrientationFlag {
		/// <summary>
		/// java_class_ref, read from this table, is the annotation interface itself and is used
		/// only by Validate; the instance field class_ref holds the wrapped object's concrete
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/googlecode/leptonica/android/Edge$EdgeOrientationFlag", typeof (global::Com.Googlecode.Leptonica.Android.Edge.IEdgeOrientationFlagInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the outer class, this reports the concrete class cached per instance in
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Googlecode.Leptonica.Android.Edge.IEdgeOrientationFlag GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Edge.IEdgeOrientationFlag> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not an instance of the annotation
		/// interface throws InvalidCastException before any wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.googlecode.leptonica.android.Edge.EdgeOrientationFlag"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and then zeroes the field, so a second
			// Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEdgeOrientationFlagInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that cannot be kept. It is promoted to a
			// global one for later method-ID lookups, and the local one is freed.
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref    = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cb_ delegate is built on first request and reused after that; it wraps the matching
		/// n_ callback, through which Java can call the managed method.
		/// </summary>
		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the references belong to the Java caller, so the
			// lookup must neither take them over nor free them.
			global::Com.Googlecode.Leptonica.Android.Edge.IEdgeOrientationFlag __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Edge.IEdgeOrientationFlag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed Class result into a local JNI reference that can be returned to
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}

		IntPtr id_annotationType;
		public global::Java.Lang.Class AnnotationType ()
		{
			// Method IDs are looked up against class_ref on first use and cached per instance in
			// the id_ fields; equals, hashCode and toString follow the same pattern.
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Com.Googlecode.Leptonica.Android.Edge.IEdgeOrientationFlag __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Edge.IEdgeOrientationFlag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (obj);
			return __ret;
		}

		IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");

			JValue* __args = stackalloc JValue [1];
			// A null obj becomes a zero handle, that is Java null, so the call still reaches the
			// Java equals method.
			__args [0] = new JValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		static Delegate cb_hashCode;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Leptonica.Android.Edge.IEdgeOrientationFlag __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Edge.IEdgeOrientationFlag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}

		IntPtr id_hashCode;
		public int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_hashCode);
		}

		static Delegate cb_toString;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Leptonica.Android.Edge.IEdgeOrientationFlag __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Edge.IEdgeOrientationFlag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string for the caller.
			return JNIEnv.NewString (__this.ToString ());
		}

		IntPtr id_toString;
		public string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString copies the Java string into a managed string, and TransferLocalRef lets it
			// free the local reference afterwards.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning restore 0169
	}
}
}
