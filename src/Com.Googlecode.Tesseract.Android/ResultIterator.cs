/*
 * Adds result-reading calls to the page iterator wrapper: text, confidence, symbol choices,
 * position tests and delete. A call works the same way as in the base class. A public virtual
 * member invokes the Java method named by its JNI signature, here through this class's own
 * _members table. A static n_ callback, reached through a delegate that is cached on first use,
 * turns a call from Java into a call on the managed peer. Inherited base methods still use the
 * static _members field of PageIterator, while the members declared here resolve against
 * ResultIterator.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Googlecode.Tesseract.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='ResultIterator']"
	[global::Android.Runtime.Register ("com/googlecode/tesseract/android/ResultIterator", DoNotGenerateAcw=true)]
	public class ResultIterator : global::Com.Googlecode.Tesseract.Android.PageIterator
	{
		/// <summary>
		/// Hides the class_ref of PageIterator, so this returns the handle of the ResultIterator
		/// Java class and not the handle of its base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides return this class's _members, so any wrapper code that reads through the
		/// virtual members sees ResultIterator and not PageIterator.
		/// </summary>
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
		/// Chains to the PageIterator constructor with the same reference and ownership flag. No
		/// public constructor exists, so instances come only from existing Java references.
		/// </summary>
		protected ResultIterator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the cached delegate for getSymbolChoicesAndConfidence calls from Java; it stays
		/// null until its handler getter first runs.
		/// </summary>
		static Delegate cb_getSymbolChoicesAndConfidence;
#pragma warning disable 0169
		static Delegate GetGetSymbolChoicesAndConfidenceHandler ()
		{
			if (cb_getSymbolChoicesAndConfidence == null)
				cb_getSymbolChoicesAndConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSymbolChoicesAndConfidence);
			return cb_getSymbolChoicesAndConfidence;
		}

		static IntPtr n_GetSymbolChoicesAndConfidence (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Googlecode.Tesseract.Android.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the managed list that the property returns into a
			// Java list handle for the Java caller.
			return JavaList<global::Android.Util.Pair>.ToLocalJniHandle (__this.SymbolChoicesAndConfidence);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter getSymbolChoicesAndConfidence appears here as a property, so its
		/// Register attribute is on the get accessor and not on a method.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Util.Pair> SymbolChoicesAndConfidence {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='ResultIterator']/method[@name='getSymbolChoicesAndConfidence' and count(parameter)=0]"
			[Register ("getSymbolChoicesAndConfidence", "()Ljava/util/List;", "GetGetSymbolChoicesAndConfidenceHandler")]
			get {
				const string __id = "getSymbolChoicesAndConfidence.()Ljava/util/List;";
				// The returned Java list is wrapped as an IList whose elements are read as
				// Android.Util.Pair. With TransferLocalRef, the wrapper takes over the local
				// reference.
				return global::Android.Runtime.JavaList<global::Android.Util.Pair>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_confidence_I;
#pragma warning disable 0169
		static Delegate GetConfidence_IHandler ()
		{
			if (cb_confidence_I == null)
				cb_confidence_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_Confidence_I);
			return cb_confidence_I;
		}

		static float n_Confidence_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Googlecode.Tesseract.Android.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float from the managed Confidence, whether the base method or an override, is
			// returned directly to Java.
			return __this.Confidence (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='ResultIterator']/method[@name='confidence' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("confidence", "(I)F", "GetConfidence_IHandler")]
		public virtual unsafe float Confidence ([global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel", Fields = new string[]{"RilBlock", "RilPara", "RilTextline", "RilWord", "RilSymbol"})] int level)
		{
			const string __id = "confidence.(I)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			// InvokeVirtualSingleMethod matches the F return type in the (I)F signature, because a
			// JNI float is a C# float (Single).
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Delete);
			return cb_delete;
		}

		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Googlecode.Tesseract.Android.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java call to delete reaches the managed Delete here, so a managed subclass can
			// override it.
			__this.Delete ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='ResultIterator']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		public virtual unsafe void Delete ()
		{
			const string __id = "delete.()V";
			// The arguments are null because the ()V signature takes no arguments and returns
			// nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_getUTF8Text_I;
#pragma warning disable 0169
		static Delegate GetGetUTF8Text_IHandler ()
		{
			if (cb_getUTF8Text_I == null)
				cb_getUTF8Text_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetUTF8Text_I);
			return cb_getUTF8Text_I;
		}

		static IntPtr n_GetUTF8Text_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Googlecode.Tesseract.Android.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed result and hands its local handle
			// back to Java.
			return JNIEnv.NewString (__this.GetUTF8Text (level));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='ResultIterator']/method[@name='getUTF8Text' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getUTF8Text", "(I)Ljava/lang/String;", "GetGetUTF8Text_IHandler")]
		public virtual unsafe string GetUTF8Text ([global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel", Fields = new string[]{"RilBlock", "RilPara", "RilTextline", "RilWord", "RilSymbol"})] int level)
		{
			const string __id = "getUTF8Text.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			// GetString reads the returned Java string into a managed string and, through
			// TransferLocalRef, releases the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isAtBeginningOf_I;
#pragma warning disable 0169
		static Delegate GetIsAtBeginningOf_IHandler ()
		{
			if (cb_isAtBeginningOf_I == null)
				cb_isAtBeginningOf_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsAtBeginningOf_I);
			return cb_isAtBeginningOf_I;
		}

		static bool n_IsAtBeginningOf_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Googlecode.Tesseract.Android.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAtBeginningOf (level);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='ResultIterator']/method[@name='isAtBeginningOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isAtBeginningOf", "(I)Z", "GetIsAtBeginningOf_IHandler")]
		public virtual unsafe bool IsAtBeginningOf ([global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel", Fields = new string[]{"RilBlock", "RilPara", "RilTextline", "RilWord", "RilSymbol"})] int level)
		{
			const string __id = "isAtBeginningOf.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_isAtFinalElement_II;
#pragma warning disable 0169
		static Delegate GetIsAtFinalElement_IIHandler ()
		{
			if (cb_isAtFinalElement_II == null)
				cb_isAtFinalElement_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_IsAtFinalElement_II);
			return cb_isAtFinalElement_II;
		}

		/// <summary>
		/// Both ints come in from Java in signature order: level first, then element.
		/// </summary>
		static bool n_IsAtFinalElement_II (IntPtr jnienv, IntPtr native__this, int level, int element)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Googlecode.Tesseract.Android.ResultIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAtFinalElement (level, element);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.tesseract.android']/class[@name='ResultIterator']/method[@name='isAtFinalElement' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("isAtFinalElement", "(II)Z", "GetIsAtFinalElement_IIHandler")]
		public virtual unsafe bool IsAtFinalElement ([global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel", Fields = new string[]{"RilBlock", "RilPara", "RilTextline", "RilWord", "RilSymbol"})] int level, [global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel", Fields = new string[]{"RilBlock", "RilPara", "RilTextline", "RilWord", "RilSymbol"})] int element)
		{
			const string __id = "isAtFinalElement.(II)Z";
			// Two stack slots are filled in the order of the (II)Z signature, level at index 0 and
			// element at index 1. Swapping them would send the values to the wrong Java
			// parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (level);
			__args [1] = new JniArgumentValue (element);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Binds the ResultIterator Java class name to this managed type. Every member declared in
		/// this class resolves its method ids against this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/tesseract/android/ResultIterator", typeof (ResultIterator));
	}
}
