using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Tesseract.Android {

	/// <summary>
	/// <para>Java wrapper for the Tesseract OCR API.</para>
	/// </summary>
	/// <remarks>
	///   <para>Java wrapper for the Tesseract OCR API.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/googlecode/tesseract/android/TessBaseAPI", DoNotGenerateAcw=true)]
	public partial class TessBaseAPI : global::Java.Lang.Object {

		/// <summary>
		/// Engine-mode codes for the ocrEngineMode argument of the three-argument Init, matching
		/// the IntDef list declared on that parameter: 0 is tesseract only, 1 cube only, 2
		/// combined, 3 default. The two cube codes carry Obsolete, so any code that uses them gets
		/// a compiler warning.
		/// </summary>
		[global::Android.Runtime.Register ("OEM_CUBE_ONLY")]
		[global::System.Obsolete ("deprecated")]
		public const int OemCubeOnly = (int) 1;
		/// <summary>
		/// Because these are const, the compiler copies the value 3 into each calling assembly;
		/// changing a value here only reaches other assemblies once they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("OEM_DEFAULT")]
		public const int OemDefault = (int) 3;
		/// <summary>
		/// Code 2 sits between the tesseract-only and default codes numerically, but the
		/// declarations follow the Java names alphabetically, not numeric order.
		/// </summary>
		[global::Android.Runtime.Register ("OEM_TESSERACT_CUBE_COMBINED")]
		[global::System.Obsolete ("deprecated")]
		public const int OemTesseractCubeCombined = (int) 2;
		/// <summary>
		/// OemTesseractOnly is 0, the lowest engine code; compare the int you pass to Init against
		/// these constants by name rather than by literal.
		/// </summary>
		[global::Android.Runtime.Register ("OEM_TESSERACT_ONLY")]
		public const int OemTesseractOnly = (int) 0;
		/// <summary>
		/// Variable names for the first argument of SetVariable. For example,
		/// SetVariable(VarCharWhitelist, "0123456789") sends the name tessedit_char_whitelist with
		/// that digit string as its value.
		/// </summary>
		[global::Android.Runtime.Register ("VAR_CHAR_BLACKLIST")]
		public const string VarCharBlacklist = "tessedit_char_blacklist";
		[global::Android.Runtime.Register ("VAR_CHAR_WHITELIST")]
		public const string VarCharWhitelist = "tessedit_char_whitelist";
		/// <summary>
		/// Boolean settings cross as the one-letter strings in VarTrue and VarFalse, because
		/// SetVariable takes only string values; for example SetVariable(VarSaveBlobChoices,
		/// VarTrue).
		/// </summary>
		[global::Android.Runtime.Register ("VAR_FALSE")]
		public const string VarFalse = "F";
		/// <summary>
		/// Another variable name for SetVariable; like every variable here it is sent to Java as a
		/// plain string, so a misspelt name only shows up in SetVariable's boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("VAR_SAVE_BLOB_CHOICES")]
		public const string VarSaveBlobChoices = "save_blob_choices";
		[global::Android.Runtime.Register ("VAR_TRUE")]
		public const string VarTrue = "T";

		/// <summary>
		/// Static handle of the TessBaseAPI Java class, read through _members on each access
		/// instead of being stored in a field, so it reflects the class reference the peer-members
		/// table holds.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Global JNI Reference Class Handle.</summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the shared static table, so base-class code resolves methods
			// and fields against the TessBaseAPI Java class rather than java.lang.Object.
			get { return _members; }
		}

		/// <summary>The JNI class handle.</summary>
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the Java.Lang.Object base which Java class
			// and which managed type this wrapper stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>The type.</summary>
		protected override global::System.Type ThresholdType {
			// Reports TessBaseAPI itself as the managed type, the one the _members table was built
			// for, not a subclass's type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>The raw JNI handle.</summary>
		protected TessBaseAPI (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>Constructs an instance of this class.</summary>
		/// <remarks>
		///   <para>Creates a new empty Tesseract OCR client.</para>
		/// </remarks>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TessBaseAPI () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already nonzero means the Java object exists, as when Java
			// constructed it and the runtime is attaching this managed peer; returning here avoids
			// creating a second Java instance.
			if (((global::Java.Lang.Object) (this)).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance and FinishCreateInstance form a pair keyed by the constructor
			// signature "()V". Passing this object's runtime type lets a managed subclass get its
			// own Java counterpart instead of a plain TessBaseAPI.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Takes over the local reference from creation as this peer's handle; TransferLocalRef
			// means the wrapper, not this constructor, is responsible for releasing that local
			// reference.
			SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body; it must come after SetHandle because it works on the
			// handle just stored.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>Creates a new empty Tesseract OCR client.</para>
		/// </summary>
		/// <remarks>
		///   <para>Creates a new empty Tesseract OCR client.</para>
		/// </remarks>
		[global::Android.Runtime.Register (".ctor", "(Lcom/googlecode/tesseract/android/TessBaseAPI$ProgressNotifier;)V", "")]
		public unsafe TessBaseAPI (global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IProgressNotifier progressNotifier) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same activation check as the parameterless constructor: a Java-created instance
			// already has a handle, and nothing further should be built.
			if (((global::Java.Lang.Object) (this)).Handle != IntPtr.Zero)
				return;

			// A one-slot argument block on the stack, allocated only after the early return, so an
			// already-activated peer allocates nothing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null notifier goes across as a zero handle, which JNI reads as Java null. The cast
			// to Java.Lang.Object means any non-null notifier must derive from Java.Lang.Object,
			// or an InvalidCastException is thrown here.
			__args [0] = new JniArgumentValue ((progressNotifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progressNotifier).Handle);
			// The ProgressNotifier signature must match exactly in this call and in
			// FinishCreateInstance, or the two halves of construction would address different Java
			// constructors.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/googlecode/tesseract/android/TessBaseAPI$ProgressNotifier;)V", ((object) this).GetType (), __args);
			SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Passes the same argument block again, because the Java constructor that runs here is
			// the one that actually receives the notifier.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/googlecode/tesseract/android/TessBaseAPI$ProgressNotifier;)V", this, __args);
			// Keeps the notifier's managed wrapper alive until the Java constructor has returned,
			// so the handle copied into the argument block stays valid during the call.
			GC.KeepAlive (progressNotifier);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getConnectedComponents; it stays null until
		/// the runtime first asks for the handler named in the Register attribute.
		/// </summary>
		static Delegate cb_getConnectedComponents;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and reuses it afterwards. The null check takes no
		/// lock, so concurrent first calls may each build one, but both wrap the same static
		/// method.
		/// </summary>
		static Delegate GetGetConnectedComponentsHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the connector so exceptions are handled before
			// control returns to native code; the Func type lists JNIEnv pointer, this pointer and
			// the returned object handle.
			if (cb_getConnectedComponents == null)
				cb_getConnectedComponents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectedComponents);
			return cb_getConnectedComponents;
		}

		/// <summary>
		/// Called by Java when a managed subclass overrides ConnectedComponents. It looks up the
		/// managed peer for the Java this pointer without taking ownership (DoNotTransfer), reads
		/// the property, and returns the result as a fresh local reference for Java.
		/// </summary>
		static IntPtr n_GetConnectedComponents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConnectedComponents);
		}
#pragma warning restore 0169

		/// <summary>Gets the connected components in current image as a Leptonica Boxa.</summary>
		/// <remarks>
		///   <para>Gets the connected components in current image as a Leptonica Boxa.</para>
		/// </remarks>
		public virtual unsafe global::Com.Googlecode.Leptonica.Android.Pixa ConnectedComponents {
			// Registering on the getter maps Java's getConnectedComponents onto this property, and
			// the third string names the handler method above, which routes Java calls to a
			// managed override.
			[global::Android.Runtime.Register ("getConnectedComponents", "()Lcom/googlecode/leptonica/android/Pixa;", "GetGetConnectedComponentsHandler")]
			get {
				// The id is the Java method name, a dot, then the JNI signature; _members looks up
				// and caches the method ID from this string, so a typo surfaces only at run time
				// as a missing-method error.
				const string __id = "getConnectedComponents.()Lcom/googlecode/leptonica/android/Pixa;";
			
				// The finally block is empty because no string, array or object argument was
				// marshalled, so nothing needs releasing.
				try {
					// Passes no argument block because the Java method takes none. The call
					// dispatches virtually for a plain TessBaseAPI but non-virtually for a managed
					// subclass, so an override that calls base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the returned Pixa wrapper own the local reference from
					// the call, so this getter does not delete it.
					return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getInitLanguagesAsString, filled on first request by
		/// the handler below.
		/// </summary>
		static Delegate cb_getInitLanguagesAsString;
#pragma warning disable 0169
		/// <summary>
		/// Lazy one-time creation of the connector delegate; the cached value is returned on every
		/// later request.
		/// </summary>
		static Delegate GetGetInitLanguagesAsStringHandler ()
		{
			if (cb_getInitLanguagesAsString == null)
				cb_getInitLanguagesAsString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInitLanguagesAsString);
			return cb_getInitLanguagesAsString;
		}

		/// <summary>
		/// Reached when Java calls getInitLanguagesAsString on an object whose managed class
		/// overrides InitLanguagesAsString.
		/// </summary>
		static IntPtr n_GetInitLanguagesAsString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string local reference that Java
			// receives as the method's return value.
			return JNIEnv.NewString (__this.InitLanguagesAsString);
		}
#pragma warning restore 0169

		/// <summary>Gets the list of languages as a '+'-delimited string.</summary>
		/// <remarks>
		///   <para>Gets the list of languages as a '+'-delimited string.</para>
		/// </remarks>
		public virtual unsafe string InitLanguagesAsString {
			// Maps Java's getInitLanguagesAsString to this property's getter and names the handler
			// that supplies the connector delegate.
			[global::Android.Runtime.Register ("getInitLanguagesAsString", "()Ljava/lang/String;", "GetGetInitLanguagesAsStringHandler")]
			get {
				// The signature ()Ljava/lang/String; means no arguments and a java.lang.String
				// result, so the object-returning invoke is used and the result is read as a
				// string.
				const string __id = "getInitLanguagesAsString.()Ljava/lang/String;";
			
				try {
					// Each read crosses into Java again; nothing is cached here, so keep the
					// result in a local if it is needed several times.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and, with
					// TransferLocalRef, deletes the local reference afterwards. Per the summary
					// the result is '+'-delimited, for example "eng+deu" after an Init with two
					// languages.
					return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getRegions, created by the handler below on first
		/// request.
		/// </summary>
		static Delegate cb_getRegions;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same delegate on every call after the first, so the runtime registers a
		/// single wrapper for getRegions.
		/// </summary>
		static Delegate GetGetRegionsHandler ()
		{
			if (cb_getRegions == null)
				cb_getRegions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegions);
			return cb_getRegions;
		}

		/// <summary>
		/// Java-side entry for a managed override of Regions: fetches the peer without taking
		/// ownership and returns the override's Pixa as a new local reference.
		/// </summary>
		static IntPtr n_GetRegions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed wrapper into a local reference that Java can take
			// as its return value.
			return JNIEnv.ToLocalJniHandle (__this.Regions);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the block averaged confidence result for each region. Returns a parallel pixa where each box is the rectangle of each region in the page. May return None on error.</para>
		/// </summary>
		/// <remarks>
		///   <para>Gets the block averaged confidence result for each region. Returns a parallel pixa where each box is the rectangle of each region in the page. May return None on error.</para>
		/// </remarks>
		public virtual unsafe global::Com.Googlecode.Leptonica.Android.Pixa Regions {
			// Maps Java getRegions, which returns a Leptonica Pixa, to this getter and names its
			// connector handler.
			[global::Android.Runtime.Register ("getRegions", "()Lcom/googlecode/leptonica/android/Pixa;", "GetGetRegionsHandler")]
			get {
				// Signature ()Lcom/googlecode/leptonica/android/Pixa; means no arguments and a
				// Pixa result.
				const string __id = "getRegions.()Lcom/googlecode/leptonica/android/Pixa;";
			
				try {
					// Object-returning call with no arguments; the JNI method ID comes from the
					// _members cache after the first call.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Pixa reference in a managed Pixa that takes ownership of
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getResultIterator, built on first request.
		/// </summary>
		static Delegate cb_getResultIterator;
#pragma warning disable 0169
		/// <summary>
		/// First request builds the delegate from n_GetResultIterator; later requests return the
		/// cached one.
		/// </summary>
		static Delegate GetGetResultIteratorHandler ()
		{
			if (cb_getResultIterator == null)
				cb_getResultIterator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResultIterator);
			return cb_getResultIterator;
		}

		/// <summary>
		/// Lets Java call into a managed override of ResultIterator and hand its result back as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetResultIterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed iterator wrapper's handle is turned into a local reference for Java's
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.ResultIterator);
		}
#pragma warning restore 0169

		/// <summary>Return the result-iterator after recognition of the image has been performed. These are C++ classes and ownership of the object is given to the API caller.</summary>
		/// <remarks>
		///   <para>Return the result-iterator after recognition of the image has been performed. These are C++ classes and ownership of the object is given to the API caller.</para>
		/// </remarks>
		public virtual unsafe global::Com.Googlecode.Tesseract.Android.ResultIterator ResultIterator {
			// Maps Java getResultIterator to this getter; its result type is the ResultIterator
			// wrapper in this same namespace.
			[global::Android.Runtime.Register ("getResultIterator", "()Lcom/googlecode/tesseract/android/ResultIterator;", "GetGetResultIteratorHandler")]
			get {
				// No arguments and a ResultIterator result, per the signature inside the id
				// string.
				const string __id = "getResultIterator.()Lcom/googlecode/tesseract/android/ResultIterator;";
			
				try {
					// Calls Java each time the property is read, so two reads give two separate
					// iterator wrappers.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The ResultIterator wrapper takes over the returned local reference; per the
					// summary the caller owns the iterator object.
					return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.ResultIterator> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getStrips, created on first request.
		/// </summary>
		static Delegate cb_getStrips;
#pragma warning disable 0169
		/// <summary>
		/// Lazy creation of the getStrips connector delegate, then reuse of the cached value.
		/// </summary>
		static Delegate GetGetStripsHandler ()
		{
			if (cb_getStrips == null)
				cb_getStrips = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStrips);
			return cb_getStrips;
		}

		/// <summary>
		/// Java-to-managed path for an overridden Strips property: peer lookup without ownership,
		/// property read, local reference returned.
		/// </summary>
		static IntPtr n_GetStrips (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the override's Pixa to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Strips);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the blocks, paragraphs and text-lines in in current image as an array of Leptonica Boxa[3].</para>
		/// </summary>
		/// <remarks>
		///   <para>Gets the blocks, paragraphs and text-lines in in current image as an array of Leptonica Boxa[3].</para>
		/// </remarks>
		public virtual unsafe global::Com.Googlecode.Leptonica.Android.Pixa Strips {
			// Maps Java getStrips to this getter. The summary mentions Boxa[3], but the registered
			// signature returns a single Pixa object.
			[global::Android.Runtime.Register ("getStrips", "()Lcom/googlecode/leptonica/android/Pixa;", "GetGetStripsHandler")]
			get {
				// Signature ()Lcom/googlecode/leptonica/android/Pixa; selects the object-returning
				// invoke path with no arguments.
				const string __id = "getStrips.()Lcom/googlecode/leptonica/android/Pixa;";
			
				try {
					// Invokes getStrips on the Java object; no argument buffer is needed.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result as a Pixa that owns the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getTextlines.
		/// </summary>
		static Delegate cb_getTextlines;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getTextlines connector delegate once and returns it on every later request.
		/// </summary>
		static Delegate GetGetTextlinesHandler ()
		{
			if (cb_getTextlines == null)
				cb_getTextlines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextlines);
			return cb_getTextlines;
		}

		/// <summary>
		/// Entry point for Java calling a managed override of Textlines.
		/// </summary>
		static IntPtr n_GetTextlines (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Hands the override's Pixa back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Textlines);
		}
#pragma warning restore 0169

		/// <summary>Gets the textlines in the current image as a Leptonica Boxa.</summary>
		/// <remarks>
		///   <para>Gets the textlines in the current image as a Leptonica Boxa.</para>
		/// </remarks>
		public virtual unsafe global::Com.Googlecode.Leptonica.Android.Pixa Textlines {
			// Maps Java getTextlines to this getter; the summary speaks of a Boxa, but the
			// registered signature returns a Pixa.
			[global::Android.Runtime.Register ("getTextlines", "()Lcom/googlecode/leptonica/android/Pixa;", "GetGetTextlinesHandler")]
			get {
				// Method-name-plus-signature key for the cached method-ID lookup in _members.
				const string __id = "getTextlines.()Lcom/googlecode/leptonica/android/Pixa;";
			
				try {
					// Calls getTextlines on the Java object each time the property is read.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned Pixa wrapper owns the local reference from the call.
					return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getThresholdedImage.
		/// </summary>
		static Delegate cb_getThresholdedImage;
#pragma warning disable 0169
		/// <summary>
		/// One-time creation of the getThresholdedImage connector delegate.
		/// </summary>
		static Delegate GetGetThresholdedImageHandler ()
		{
			if (cb_getThresholdedImage == null)
				cb_getThresholdedImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThresholdedImage);
			return cb_getThresholdedImage;
		}

		/// <summary>
		/// Lets Java reach a managed override of ThresholdedImage.
		/// </summary>
		static IntPtr n_GetThresholdedImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override's Pix is returned to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ThresholdedImage);
		}
#pragma warning restore 0169

		/// <summary>Get a copy of the internal thresholded image from Tesseract.</summary>
		/// <remarks>
		///   <para>Get a copy of the internal thresholded image from Tesseract.</para>
		/// </remarks>
		public virtual unsafe global::Com.Googlecode.Leptonica.Android.Pix ThresholdedImage {
			// Maps Java getThresholdedImage to this getter; unlike the Pixa getters, the result is
			// a single Leptonica Pix.
			[global::Android.Runtime.Register ("getThresholdedImage", "()Lcom/googlecode/leptonica/android/Pix;", "GetGetThresholdedImageHandler")]
			get {
				// Signature ()Lcom/googlecode/leptonica/android/Pix; means no arguments and a Pix
				// result.
				const string __id = "getThresholdedImage.()Lcom/googlecode/leptonica/android/Pix;";
			
				try {
					// Invokes the Java getter; per the summary it yields a copy of the internal
					// image, so each read gives a separate Pix.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the reference as a managed Pix that owns the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getUTF8Text.
		/// </summary>
		static Delegate cb_getUTF8Text;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the getUTF8Text connector delegate and reuses it afterwards.
		/// </summary>
		static Delegate GetGetUTF8TextHandler ()
		{
			if (cb_getUTF8Text == null)
				cb_getUTF8Text = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUTF8Text);
			return cb_getUTF8Text;
		}

		/// <summary>
		/// Java-to-managed path when a subclass overrides UTF8Text.
		/// </summary>
		static IntPtr n_GetUTF8Text (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the override's managed string into a new Java string for the return value.
			return JNIEnv.NewString (__this.UTF8Text);
		}
#pragma warning restore 0169

		/// <summary>Get the OCR results in UTF8 text.</summary>
		/// <remarks>
		///   <para>Get the OCR results in UTF8 text.</para>
		/// </remarks>
		public virtual unsafe string UTF8Text {
			// Maps Java getUTF8Text to this getter, which yields the recognized text as a managed
			// string.
			[global::Android.Runtime.Register ("getUTF8Text", "()Ljava/lang/String;", "GetGetUTF8TextHandler")]
			get {
				// No arguments and a String result; the string crosses as a java.lang.String
				// reference, not as raw UTF-8 bytes.
				const string __id = "getUTF8Text.()Ljava/lang/String;";
			
				try {
					// Each read calls Java, so reading the text twice costs two calls into the OCR
					// layer.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into a managed string and deletes the returned local
					// reference.
					return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getVersion.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getVersion connector delegate once.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Entry for Java calling an overridden Version property.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the override's version string as a new Java string local reference.
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		/// <summary>Return the version identifier.</summary>
		/// <remarks>
		///   <para>Return the version identifier.</para>
		/// </remarks>
		public virtual unsafe string Version {
			// Maps Java getVersion to this getter.
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				// No-argument, String-returning Java method id for the _members lookup.
				const string __id = "getVersion.()Ljava/lang/String;";
			
				try {
					// Invokes getVersion through the shared instance-method table.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into managed memory and releases the local reference.
					return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getWords.
		/// </summary>
		static Delegate cb_getWords;
#pragma warning disable 0169
		/// <summary>
		/// One-time construction of the getWords connector delegate.
		/// </summary>
		static Delegate GetGetWordsHandler ()
		{
			if (cb_getWords == null)
				cb_getWords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWords);
			return cb_getWords;
		}

		/// <summary>
		/// Java-to-managed path for an overridden Words property.
		/// </summary>
		static IntPtr n_GetWords (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the override's Pixa to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Words);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the words in the current image as a Leptonica Boxa.</para>
		/// </summary>
		/// <remarks>
		///   <para>Gets the words in the current image as a Leptonica Boxa.</para>
		/// </remarks>
		public virtual unsafe global::Com.Googlecode.Leptonica.Android.Pixa Words {
			// Maps Java getWords to this getter; the summary says Boxa, the registered signature
			// returns a Pixa.
			[global::Android.Runtime.Register ("getWords", "()Lcom/googlecode/leptonica/android/Pixa;", "GetGetWordsHandler")]
			get {
				// Key of method name and JNI signature for the method-ID cache.
				const string __id = "getWords.()Lcom/googlecode/leptonica/android/Pixa;";
			
				try {
					// Calls getWords on the Java object; no arguments are marshalled.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Pixa wrapper owns the local reference returned by Java.
					return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of addPageToDocument(Pix, String, TessPdfRenderer); the
		/// long name spells out the parameter types to tell overloads apart.
		/// </summary>
		static Delegate cb_addPageToDocument_Lcom_googlecode_leptonica_android_Pix_Ljava_lang_String_Lcom_googlecode_tesseract_android_TessPdfRenderer_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the three-argument connector delegate once; the Func type lists JNIEnv, this,
		/// three object handles and the boolean result.
		/// </summary>
		static Delegate GetAddPageToDocument_Lcom_googlecode_leptonica_android_Pix_Ljava_lang_String_Lcom_googlecode_tesseract_android_TessPdfRenderer_Handler ()
		{
			if (cb_addPageToDocument_Lcom_googlecode_leptonica_android_Pix_Ljava_lang_String_Lcom_googlecode_tesseract_android_TessPdfRenderer_ == null)
				cb_addPageToDocument_Lcom_googlecode_leptonica_android_Pix_Ljava_lang_String_Lcom_googlecode_tesseract_android_TessPdfRenderer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AddPageToDocument_Lcom_googlecode_leptonica_android_Pix_Ljava_lang_String_Lcom_googlecode_tesseract_android_TessPdfRenderer_);
			return cb_addPageToDocument_Lcom_googlecode_leptonica_android_Pix_Ljava_lang_String_Lcom_googlecode_tesseract_android_TessPdfRenderer_;
		}

		/// <summary>
		/// Java-side entry for a managed override of AddPageToDocument. Each argument is converted
		/// from the handle Java passed in, without taking ownership, because Java owns those
		/// references for the duration of the call.
		/// </summary>
		static bool n_AddPageToDocument_Lcom_googlecode_leptonica_android_Pix_Ljava_lang_String_Lcom_googlecode_tesseract_android_TessPdfRenderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageToProcess, IntPtr native_imageToWrite, IntPtr native_tessPdfRenderer)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Googlecode.Leptonica.Android.Pix imageToProcess = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (native_imageToProcess, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java path string into a managed string; DoNotTransfer leaves the Java
			// reference for the caller to release.
			string imageToWrite = JNIEnv.GetString (native_imageToWrite, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Googlecode.Tesseract.Android.TessPdfRenderer tessPdfRenderer = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessPdfRenderer> (native_tessPdfRenderer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method, so a managed override receives managed wrappers
			// instead of raw handles.
			bool __ret = __this.AddPageToDocument (imageToProcess, imageToWrite, tessPdfRenderer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Writes a page to a .pdf document (conversion image + OCR'ed text)</para>
		/// </summary>
		/// <returns>
		///   <para>true if the write to the file was successful</para>
		/// </returns>
		/// <param name="imageToProcess">The image of the page to process</param>
		/// <param name="imageToWrite">Full path and filename of the image that will be written to the PDF document. Requires write permissions https://android.googlesource.com/platform/libcore/+/jb-mr2-release/luni/src/main/java/java/io/File.java#535</param>
		/// <param name="tessPdfRenderer">Responsible to create a .pdf document containing the imageToWrite and the OCR'ed text below</param>
		/// <remarks>
		///   <para>Writes a page to a .pdf document (conversion image + OCR'ed text)</para>
		/// </remarks>
		[global::Android.Runtime.Register ("addPageToDocument", "(Lcom/googlecode/leptonica/android/Pix;Ljava/lang/String;Lcom/googlecode/tesseract/android/TessPdfRenderer;)Z", "GetAddPageToDocument_Lcom_googlecode_leptonica_android_Pix_Ljava_lang_String_Lcom_googlecode_tesseract_android_TessPdfRenderer_Handler")]
		public virtual unsafe bool AddPageToDocument (global::Com.Googlecode.Leptonica.Android.Pix imageToProcess, string imageToWrite, global::Com.Googlecode.Tesseract.Android.TessPdfRenderer tessPdfRenderer)
		{
			// The id ends in Z, JNI's code for a boolean return, which is why the
			// boolean-returning invoke is used below.
			const string __id = "addPageToDocument.(Lcom/googlecode/leptonica/android/Pix;Ljava/lang/String;Lcom/googlecode/tesseract/android/TessPdfRenderer;)Z";
			// The path becomes a Java string local reference before the try, so the finally can
			// always delete it once the call has been attempted.
			IntPtr native_imageToWrite = JNIEnv.NewString (imageToWrite);
			try {
				// Three argument slots, filled in the order of the JNI signature: Pix, String,
				// TessPdfRenderer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null image is sent as a zero handle, which Java sees as null; otherwise the
				// wrapper's current handle is copied in.
				__args [0] = new JniArgumentValue ((imageToProcess == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageToProcess).Handle);
				// The string slot carries the local reference created above, not the managed
				// string.
				__args [1] = new JniArgumentValue (native_imageToWrite);
				// Same null-to-zero rule for the renderer argument.
				__args [2] = new JniArgumentValue ((tessPdfRenderer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tessPdfRenderer).Handle);
				// Returns Java's boolean; per the returns doc, true means the page was written.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the path string's local reference whether the call returned or threw,
				// keeping the thread's local reference table from filling up.
				JNIEnv.DeleteLocalRef (native_imageToWrite);
				// Keeps the image wrapper reachable until after the call, so its handle cannot be
				// released while Java uses it.
				GC.KeepAlive (imageToProcess);
				// Same for the renderer; these calls must stay after the invoke to have any
				// effect.
				GC.KeepAlive (tessPdfRenderer);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of the one-argument beginDocument overload.
		/// </summary>
		static Delegate cb_beginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the beginDocument(TessPdfRenderer) connector delegate.
		/// </summary>
		static Delegate GetBeginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_Handler ()
		{
			if (cb_beginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_ == null)
				cb_beginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_BeginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_);
			return cb_beginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_;
		}

		/// <summary>
		/// Java entry for a managed override of the one-argument BeginDocument; the renderer handle
		/// is wrapped without taking ownership.
		/// </summary>
		static bool n_BeginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tessPdfRenderer)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Googlecode.Tesseract.Android.TessPdfRenderer tessPdfRenderer = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessPdfRenderer> (native_tessPdfRenderer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method and returns its boolean to Java.
			bool __ret = __this.BeginDocument (tessPdfRenderer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>Begin a document, allows adding multiple pages to a document. Must be called before a call to addPageToDocument() And must be followed by a call to endDocument() after all pages have added.</summary>
		/// <remarks>
		///   <para>Begin a document, allows adding multiple pages to a document. Must be called before a call to addPageToDocument() And must be followed by a call to endDocument() after all pages have added.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("beginDocument", "(Lcom/googlecode/tesseract/android/TessPdfRenderer;)Z", "GetBeginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_Handler")]
		public virtual unsafe bool BeginDocument (global::Com.Googlecode.Tesseract.Android.TessPdfRenderer tessPdfRenderer)
		{
			// Signature takes a TessPdfRenderer and returns boolean; the overload with a title has
			// its own id, so the two never share a cached method ID.
			const string __id = "beginDocument.(Lcom/googlecode/tesseract/android/TessPdfRenderer;)Z";
			try {
				// One argument slot for the renderer handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null renderer is sent as a zero handle.
				__args [0] = new JniArgumentValue ((tessPdfRenderer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tessPdfRenderer).Handle);
				// Starts the document on the Java side; AddPageToDocument and EndDocument must
				// later receive the same renderer.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Holds the renderer wrapper alive across the Java call.
				GC.KeepAlive (tessPdfRenderer);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of beginDocument(TessPdfRenderer, String).
		/// </summary>
		static Delegate cb_beginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// One-time creation of the two-argument beginDocument connector delegate.
		/// </summary>
		static Delegate GetBeginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_Ljava_lang_String_Handler ()
		{
			if (cb_beginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_Ljava_lang_String_ == null)
				cb_beginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_BeginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_Ljava_lang_String_);
			return cb_beginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for a managed override of BeginDocument with a title; converts the renderer
		/// and title handles without taking ownership.
		/// </summary>
		static bool n_BeginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tessPdfRenderer, IntPtr native_title)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Googlecode.Tesseract.Android.TessPdfRenderer tessPdfRenderer = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessPdfRenderer> (native_tessPdfRenderer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java title string into a managed string for the override.
			string title = JNIEnv.GetString (native_title, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.BeginDocument (tessPdfRenderer, title);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>Begin a document, allows adding multiple pages to a document. Must be called before a call to addPageToDocument() And must be followed by a call to endDocument() after all pages have added.</summary>
		/// <remarks>
		///   <para>Begin a document, allows adding multiple pages to a document. Must be called before a call to addPageToDocument() And must be followed by a call to endDocument() after all pages have added.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("beginDocument", "(Lcom/googlecode/tesseract/android/TessPdfRenderer;Ljava/lang/String;)Z", "GetBeginDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_Ljava_lang_String_Handler")]
		public virtual unsafe bool BeginDocument (global::Com.Googlecode.Tesseract.Android.TessPdfRenderer tessPdfRenderer, string title)
		{
			// Signature with a renderer and a String title, returning boolean.
			const string __id = "beginDocument.(Lcom/googlecode/tesseract/android/TessPdfRenderer;Ljava/lang/String;)Z";
			// Creates the title's Java local reference before the try so the finally can delete
			// it.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				// Two slots, renderer first and title second, matching the order of the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((tessPdfRenderer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tessPdfRenderer).Handle);
				// Passes the title's local reference, not the managed string.
				__args [1] = new JniArgumentValue (native_title);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the title reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_title);
				// Keeps the renderer wrapper reachable until the call is over.
				GC.KeepAlive (tessPdfRenderer);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of clear().
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Builds the clear() connector delegate; Action because the Java method returns void.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java entry for a managed override of Clear.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		/// <summary>Free up recognition results and any stored image data</summary>
		/// <remarks>
		///   <para>Free up recognition results and any stored image data</para>
		/// </remarks>
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Signature ()V: no arguments and no result, hence the void invoke.
			const string __id = "clear.()V";
			try {
				// Clears results on the Java side; per the summary the stored image goes too, so
				// SetImage is needed again before the next recognition.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of end().
		/// </summary>
		static Delegate cb_end;
#pragma warning disable 0169
		/// <summary>
		/// One-time creation of the end() connector delegate.
		/// </summary>
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_End);
			return cb_end;
		}

		/// <summary>
		/// Java entry for a managed override of End.
		/// </summary>
		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.End ();
		}
#pragma warning restore 0169

		/// <summary>Close down tesseract and free up all memory. End() is equivalent to destructing and reconstructing your TessBaseAPI. Once End() has been used, none of the other API functions may be used other than Init and any set functions. SetImage, TesseractRect, GetUTF8Text are likely to segfault(!) if you don't call SetImage beforehand.</summary>
		/// <remarks>
		///   <para>Close down tesseract and free up all memory. End() is equivalent to destructing and reconstructing your TessBaseAPI. Once End() has been used, none of the other API functions may be used other than Init and any set functions. SetImage, TesseractRect, GetUTF8Text are likely to segfault(!) if you don't call SetImage beforehand.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("end", "()V", "GetEndHandler")]
		public virtual unsafe void End ()
		{
			// No-argument, void Java method.
			const string __id = "end.()V";
			try {
				// Shuts the engine down on the Java side; per the remarks, only Init and the set
				// methods may follow until the engine is initialized again.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of endDocument.
		/// </summary>
		static Delegate cb_endDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the endDocument connector delegate.
		/// </summary>
		static Delegate GetEndDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_Handler ()
		{
			if (cb_endDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_ == null)
				cb_endDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_EndDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_);
			return cb_endDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_;
		}

		/// <summary>
		/// Java entry for a managed override of EndDocument, with the renderer wrapped without
		/// taking ownership.
		/// </summary>
		static bool n_EndDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tessPdfRenderer)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Googlecode.Tesseract.Android.TessPdfRenderer tessPdfRenderer = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessPdfRenderer> (native_tessPdfRenderer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.EndDocument (tessPdfRenderer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>Stop recording the document after all pages have been added.</summary>
		/// <remarks>
		///   <para>Stop recording the document after all pages have been added.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("endDocument", "(Lcom/googlecode/tesseract/android/TessPdfRenderer;)Z", "GetEndDocument_Lcom_googlecode_tesseract_android_TessPdfRenderer_Handler")]
		public virtual unsafe bool EndDocument (global::Com.Googlecode.Tesseract.Android.TessPdfRenderer tessPdfRenderer)
		{
			// Takes a renderer and returns boolean, like the one-argument BeginDocument.
			const string __id = "endDocument.(Lcom/googlecode/tesseract/android/TessPdfRenderer;)Z";
			try {
				// One slot for the renderer handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null renderer is sent as a zero handle.
				__args [0] = new JniArgumentValue ((tessPdfRenderer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tessPdfRenderer).Handle);
				// Finishes the document begun by BeginDocument with the same renderer.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the renderer wrapper alive until the call returns.
				GC.KeepAlive (tessPdfRenderer);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getBoxText(int).
		/// </summary>
		static Delegate cb_getBoxText_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the connector delegate; the int in the Func type is the page number passed by
		/// value.
		/// </summary>
		static Delegate GetGetBoxText_IHandler ()
		{
			if (cb_getBoxText_I == null)
				cb_getBoxText_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBoxText_I);
			return cb_getBoxText_I;
		}

		/// <summary>
		/// Java entry for a managed override of GetBoxText; the page number arrives as a plain int
		/// and needs no conversion.
		/// </summary>
		static IntPtr n_GetBoxText_I (IntPtr jnienv, IntPtr native__this, int page)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the override's string into a new Java string for the return value.
			return JNIEnv.NewString (__this.GetBoxText (page));
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Returns the (average) bounding box text for each page, as a string of lines of individual boxes. Should only be called after Recognize, SetZoomRect, SetPageSegMode or SetVariable CHAR_WHITELIST as those settings will affect the bounding box positions.</para>
		/// </summary>
		/// <returns>
		///   <para>string A string of lines of individual boxes with bounding box positions for each page.</para>
		/// </returns>
		/// <param name="page">Page number used as a reference for finding all block, paragraph, textline, word boundaries and utf8 text content.</param>
		/// <remarks>
		///   <para>Returns the (average) bounding box text for each page, as a string of lines of individual boxes. Should only be called after Recognize, SetZoomRect, SetPageSegMode or SetVariable CHAR_WHITELIST as those settings will affect the bounding box positions.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("getBoxText", "(I)Ljava/lang/String;", "GetGetBoxText_IHandler")]
		public virtual unsafe string GetBoxText (int page)
		{
			// Signature (I)Ljava/lang/String;: one int argument, String result.
			const string __id = "getBoxText.(I)Ljava/lang/String;";
		
			// The finally is empty because an int argument creates no JNI reference to release.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The page number is copied into the slot by value; for example GetBoxText(0) asks
				// for page 0.
				__args [0] = new JniArgumentValue (page);
				// Object-returning invoke because Java returns a String reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the box text into a managed string and deletes the returned local
				// reference.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getHOCRText(int).
		/// </summary>
		static Delegate cb_getHOCRText_I;
#pragma warning disable 0169
		/// <summary>
		/// One-time creation of the getHOCRText connector delegate.
		/// </summary>
		static Delegate GetGetHOCRText_IHandler ()
		{
			if (cb_getHOCRText_I == null)
				cb_getHOCRText_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetHOCRText_I);
			return cb_getHOCRText_I;
		}

		/// <summary>
		/// Java entry for a managed override of GetHOCRText.
		/// </summary>
		static IntPtr n_GetHOCRText_I (IntPtr jnienv, IntPtr native__this, int page)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the override's hOCR string to Java as a new local reference.
			return JNIEnv.NewString (__this.GetHOCRText (page));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Make a HTML-formatted string with hOCR markup from the internal data structures.</para>
		/// </summary>
		/// <returns>
		///   <para>string A HTML-formatted string with hOCR markup from the internal data structures.</para>
		/// </returns>
		/// <param name="page">Page number used as a reference for finding all block, paragraph, textline, word boundaries and utf8 text content.</param>
		/// <remarks>
		///   <para>Make a HTML-formatted string with hOCR markup from the internal data structures.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("getHOCRText", "(I)Ljava/lang/String;", "GetGetHOCRText_IHandler")]
		public virtual unsafe string GetHOCRText (int page)
		{
			// One int argument and a String result, the same shape as getBoxText.
			const string __id = "getHOCRText.(I)Ljava/lang/String;";
		
			try {
				// One slot for the page number.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the page index by value; no cleanup is needed afterwards.
				__args [0] = new JniArgumentValue (page);
				// Invokes getHOCRText on the Java object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the HTML result into a managed string and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getPageSegMode.
		/// </summary>
		static Delegate cb_getPageSegMode;
#pragma warning disable 0169
		/// <summary>
		/// Builds the connector delegate; the Func type returns int because the Java method returns
		/// int.
		/// </summary>
		static Delegate GetGetPageSegModeHandler ()
		{
			if (cb_getPageSegMode == null)
				cb_getPageSegMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageSegMode);
			return cb_getPageSegMode;
		}

		/// <summary>
		/// Java entry for a managed override of GetPageSegMode; the int result goes back without
		/// any conversion.
		/// </summary>
		static int n_GetPageSegMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetPageSegMode ();
		}
#pragma warning restore 0169

		/// <summary>Get the current page segmentation mode used by Tesseract.</summary>
		/// <remarks>
		///   <para>Get the current page segmentation mode used by Tesseract.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("getPageSegMode", "()I", "GetGetPageSegModeHandler")]
		public virtual unsafe int GetPageSegMode ()
		{
			// Signature ()I: no arguments, int result.
			const string __id = "getPageSegMode.()I";
			try {
				// Returns the raw mode code. Compare it with the PageSegMode constants, for
				// example 6 is PsmSingleBlock, the default named in SetPageSegMode's summary.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of init(String, String).
		/// </summary>
		static Delegate cb_init_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// One-time creation of the two-string init connector delegate.
		/// </summary>
		static Delegate GetInit_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_init_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_init_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Init_Ljava_lang_String_Ljava_lang_String_);
			return cb_init_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for a managed override of the two-argument Init; both strings are copied into
		/// managed strings without taking ownership of Java's references.
		/// </summary>
		static bool n_Init_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_datapath, IntPtr native_language)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string datapath = JNIEnv.GetString (native_datapath, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string language = JNIEnv.GetString (native_language, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual Init and returns its success flag to Java.
			bool __ret = __this.Init (datapath, language);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Initialize Tesseract OCR API.</para>
		/// </summary>
		/// <returns>
		///   <para>Returns true on success, false otherwise</para>
		/// </returns>
		/// <param name="datapath">Path to the storage.</param>
		/// <param name="language">The languages you want to be recognized in the image.</param>
		/// <remarks>
		///   <para>Initialize Tesseract OCR API.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("init", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetInit_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Init (string datapath, string language)
		{
			// Signature of two Strings returning boolean; the three-argument overload uses a
			// different id and so a different method ID.
			const string __id = "init.(Ljava/lang/String;Ljava/lang/String;)Z";
			// The data path and language become Java local references, both deleted in the finally
			// below.
			IntPtr native_datapath = JNIEnv.NewString (datapath);
			IntPtr native_language = JNIEnv.NewString (language);
			try {
				// Two slots in signature order: data path, then language.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_datapath);
				__args [1] = new JniArgumentValue (native_language);
				// Returns the Java boolean; per the returns doc, false means initialization
				// failed, and the other calls should not be relied on after that.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees both string references after the call, whether or not it succeeded.
				JNIEnv.DeleteLocalRef (native_datapath);
				JNIEnv.DeleteLocalRef (native_language);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of init(String, String, int).
		/// </summary>
		static Delegate cb_init_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the three-argument init connector delegate on first request.
		/// </summary>
		static Delegate GetInit_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_init_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_init_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_Init_Ljava_lang_String_Ljava_lang_String_I);
			return cb_init_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java entry for a managed override of the three-argument Init; the engine mode arrives as
		/// a plain int.
		/// </summary>
		static bool n_Init_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_datapath, IntPtr native_language, int ocrEngineMode)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string datapath = JNIEnv.GetString (native_datapath, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string language = JNIEnv.GetString (native_language, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Init (datapath, language, ocrEngineMode);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>Initialize Tesseract OCR API with a datapath, languages and engine mode.</summary>
		/// <remarks>
		///   <para>Initialize Tesseract OCR API with a datapath, languages and engine mode.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("init", "(Ljava/lang/String;Ljava/lang/String;I)Z", "GetInit_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe bool Init (string datapath, string language, [global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Tesseract.Android.TessBaseAPI", Fields = new string [] {"OemTesseractOnly", "OemCubeOnly", "OemTesseractCubeCombined", "OemDefault"})] int ocrEngineMode)
		{
			// Signature of two Strings and an int, returning boolean.
			const string __id = "init.(Ljava/lang/String;Ljava/lang/String;I)Z";
			// Converts both strings to local references before the try, so the finally can delete
			// them.
			IntPtr native_datapath = JNIEnv.NewString (datapath);
			IntPtr native_language = JNIEnv.NewString (language);
			try {
				// Three slots: path, language, engine mode.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_datapath);
				__args [1] = new JniArgumentValue (native_language);
				// The engine mode goes across as its int value; for example Init(path, "eng",
				// OemTesseractOnly) sends 0.
				__args [2] = new JniArgumentValue (ocrEngineMode);
				// Initializes the engine with the chosen mode and returns Java's success flag.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases both string references regardless of the call's outcome.
				JNIEnv.DeleteLocalRef (native_datapath);
				JNIEnv.DeleteLocalRef (native_language);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of meanConfidence.
		/// </summary>
		static Delegate cb_meanConfidence;
#pragma warning disable 0169
		/// <summary>
		/// One-time creation of the meanConfidence connector delegate.
		/// </summary>
		static Delegate GetMeanConfidenceHandler ()
		{
			if (cb_meanConfidence == null)
				cb_meanConfidence = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_MeanConfidence);
			return cb_meanConfidence;
		}

		/// <summary>
		/// Java entry for a managed override of MeanConfidence.
		/// </summary>
		static int n_MeanConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.MeanConfidence ();
		}
#pragma warning restore 0169

		/// <summary>Get the mean confidence of text recognition</summary>
		/// <remarks>
		///   <para>Get the mean confidence of text recognition</para>
		/// </remarks>
		[global::Android.Runtime.Register ("meanConfidence", "()I", "GetMeanConfidenceHandler")]
		public virtual unsafe int MeanConfidence ()
		{
			// Signature ()I: no arguments, int result.
			const string __id = "meanConfidence.()I";
			try {
				// Returns the Java int unchanged; no scaling or range check is applied here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of onProgressValues with nine ints; IIIIIIIII in the name
		/// spells out the nine int parameters.
		/// </summary>
		static Delegate cb_onProgressValues_IIIIIIIII;
#pragma warning disable 0169
		/// <summary>
		/// Builds the nine-int connector delegate; the Action type lists JNIEnv, this, then the
		/// nine values in signature order.
		/// </summary>
		static Delegate GetOnProgressValues_IIIIIIIIIHandler ()
		{
			if (cb_onProgressValues_IIIIIIIII == null)
				cb_onProgressValues_IIIIIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int, int, int, int>) n_OnProgressValues_IIIIIIIII);
			return cb_onProgressValues_IIIIIIIII;
		}

		/// <summary>
		/// Java entry when a managed subclass overrides OnProgressValues; it forwards all nine
		/// values unchanged and in the same order.
		/// </summary>
		static void n_OnProgressValues_IIIIIIIII (IntPtr jnienv, IntPtr native__this, int percent, int left, int right, int top, int bottom, int textLeft, int textRight, int textTop, int textBottom)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnProgressValues (percent, left, right, top, bottom, textLeft, textRight, textTop, textBottom);
		}
#pragma warning restore 0169

		/// <summary>Receives the recognition progress and the bounding boxes of the current word and of the recognized text.</summary>
		/// <param name="percent">current progress which can range from 0% to 100%</param>
		/// <remarks>
		///   <para>Receives the recognition progress and the bounding boxes of the current word and of the recognized text.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("onProgressValues", "(IIIIIIIII)V", "GetOnProgressValues_IIIIIIIIIHandler")]
		protected virtual unsafe void OnProgressValues (int percent, int left, int right, int top, int bottom, int textLeft, int textRight, int textTop, int textBottom)
		{
			// Signature (IIIIIIIII)V: nine ints, void result.
			const string __id = "onProgressValues.(IIIIIIIII)V";
			try {
				// Nine slots, whose order must match the Java parameter list exactly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// Slot 0 is the progress percentage, documented as 0 to 100.
				__args [0] = new JniArgumentValue (percent);
				// Slots 1 to 4 follow left, right, top, bottom, unlike Android Rect's left, top,
				// right, bottom, so values taken from a Rect must be reordered.
				__args [1] = new JniArgumentValue (left);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (top);
				__args [4] = new JniArgumentValue (bottom);
				// Slots 5 to 8 carry the recognized-text box in the same left, right, top, bottom
				// order.
				__args [5] = new JniArgumentValue (textLeft);
				__args [6] = new JniArgumentValue (textRight);
				__args [7] = new JniArgumentValue (textTop);
				__args [8] = new JniArgumentValue (textBottom);
				// Calls the Java method on this object; a managed override that calls base ends up
				// here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of readConfigFile.
		/// </summary>
		static Delegate cb_readConfigFile_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// One-time creation of the readConfigFile connector delegate.
		/// </summary>
		static Delegate GetReadConfigFile_Ljava_lang_String_Handler ()
		{
			if (cb_readConfigFile_Ljava_lang_String_ == null)
				cb_readConfigFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadConfigFile_Ljava_lang_String_);
			return cb_readConfigFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for a managed override of ReadConfigFile; the file name is copied into a
		/// managed string.
		/// </summary>
		static void n_ReadConfigFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string filename = JNIEnv.GetString (native_filename, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ReadConfigFile (filename);
		}
#pragma warning restore 0169

		/// <summary>Reads a config file (INIT_CONFIG) for the current language in the TessData directory</summary>
		/// <remarks>
		///   <para>Reads a config file (INIT_CONFIG) for the current language in the TessData directory</para>
		/// </remarks>
		[global::Android.Runtime.Register ("readConfigFile", "(Ljava/lang/String;)V", "GetReadConfigFile_Ljava_lang_String_Handler")]
		public virtual unsafe void ReadConfigFile (string filename)
		{
			// One String argument, void result.
			const string __id = "readConfigFile.(Ljava/lang/String;)V";
			// Creates the file name's Java local reference before the try so the finally can free
			// it.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filename);
				// Asks Java to read the named config file; void, so no success flag comes back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the file name reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of setDebug(boolean).
		/// </summary>
		static Delegate cb_setDebug_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setDebug connector delegate; Z in the name is JNI's code for boolean.
		/// </summary>
		static Delegate GetSetDebug_ZHandler ()
		{
			if (cb_setDebug_Z == null)
				cb_setDebug_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDebug_Z);
			return cb_setDebug_Z;
		}

		/// <summary>
		/// Java entry for a managed override of SetDebug; the boolean arrives already converted.
		/// </summary>
		static void n_SetDebug_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDebug (enabled);
		}
#pragma warning restore 0169

		/// <summary>Print Tesseract diagnostics to standard log.</summary>
		/// <remarks>
		///   <para>Print Tesseract diagnostics to standard log.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("setDebug", "(Z)V", "GetSetDebug_ZHandler")]
		public virtual unsafe void SetDebug (bool enabled)
		{
			// Signature (Z)V: one boolean, void result.
			const string __id = "setDebug.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean goes into the slot by value; there is nothing to release afterwards.
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of setImage(Bitmap).
		/// </summary>
		static Delegate cb_setImage_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// One-time creation of the Bitmap setImage connector delegate.
		/// </summary>
		static Delegate GetSetImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setImage_Landroid_graphics_Bitmap_ == null)
				cb_setImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImage_Landroid_graphics_Bitmap_);
			return cb_setImage_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java entry for a managed override of SetImage(Bitmap); the bitmap handle is wrapped
		/// without taking ownership.
		/// </summary>
		static void n_SetImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bmp)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bmp = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bmp, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetImage (bmp);
		}
#pragma warning restore 0169

		/// <summary>Sets the image to recognize an image contained in an Android Bitmap.</summary>
		/// <remarks>
		///   <para>Sets the image to recognize an image contained in an Android Bitmap.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("setImage", "(Landroid/graphics/Bitmap;)V", "GetSetImage_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetImage (global::Android.Graphics.Bitmap bmp)
		{
			// The Bitmap overload's id; each setImage overload has its own id, so the right Java
			// overload is resolved.
			const string __id = "setImage.(Landroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bitmap is sent as a zero handle.
				__args [0] = new JniArgumentValue ((bmp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bmp).Handle);
				// Sets the image on the Java side; per the SetRectangle docs, any rectangle
				// restriction comes after this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the bitmap wrapper reachable until Java has received the image.
				GC.KeepAlive (bmp);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of setImage(byte[], int, int, int, int).
		/// </summary>
		static Delegate cb_setImage_arrayBIIII;
#pragma warning disable 0169
		/// <summary>
		/// Builds the raw-bytes setImage connector delegate; the array arrives as a handle followed
		/// by four ints.
		/// </summary>
		static Delegate GetSetImage_arrayBIIIIHandler ()
		{
			if (cb_setImage_arrayBIIII == null)
				cb_setImage_arrayBIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_SetImage_arrayBIIII);
			return cb_setImage_arrayBIIII;
		}

		/// <summary>
		/// Java entry for a managed override of the raw-bytes SetImage.
		/// </summary>
		static void n_SetImage_arrayBIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_imagedata, int width, int height, int bpp, int bpl)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array, leaving ownership of the Java
			// array with the caller.
			byte[] imagedata = (byte[]) JNIEnv.GetArray (native_imagedata, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Forwards the copy together with the geometry: width, height, bits per pixel and
			// bytes per line.
			__this.SetImage (imagedata, width, height, bpp, bpl);
			// Copies the managed array back into the Java array so any change an override made
			// reaches the Java caller; skipped when no array came across.
			if (imagedata != null)
				JNIEnv.CopyArray (imagedata, native_imagedata);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the image to recognize an image defined in a ByteBuffer, Frame or TImage</para>
		/// </summary>
		/// <param name="imagedata">the raw bytes of an image</param>
		/// <param name="height">image height</param>
		/// <param name="width">image width</param>
		/// <param name="bpp">bits per pixel, represents the bit depth of the image, with 1 for binary bitmap, 8 for gray, and 24 for color RGB.</param>
		/// <param name="bpl">bytes per line</param>
		/// <remarks>
		///   <para>Sets the image to recognize an image defined in a ByteBuffer, Frame or TImage</para>
		/// </remarks>
		[global::Android.Runtime.Register ("setImage", "([BIIII)V", "GetSetImage_arrayBIIIIHandler")]
		public virtual unsafe void SetImage (byte[] imagedata, int width, int height, int bpp, int bpl)
		{
			// Signature ([BIIII)V: byte array, four ints, void result.
			const string __id = "setImage.([BIIII)V";
			// NewArray creates a Java byte array and copies the managed bytes into it, so the
			// image crosses as a full copy.
			IntPtr native_imagedata = JNIEnv.NewArray (imagedata);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Slot 0 holds the Java array reference; the next four slots follow the signature
				// order of width, height, bpp, bpl.
				__args [0] = new JniArgumentValue (native_imagedata);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				// Bits per pixel per the param docs: 1, 8 or 24. Bytes per line must cover at
				// least width times bpp over 8, for example 1920 for a 640-pixel-wide 24-bit row.
				__args [3] = new JniArgumentValue (bpp);
				__args [4] = new JniArgumentValue (bpl);
				// Passes the image to Java; Java sees the copied array, not the managed one.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The cleanup is guarded because a null array produced no Java array to copy back
				// or delete.
				if (imagedata != null) {
					// Copies the Java array back into the managed array so any change Java made is
					// reflected in the caller's buffer.
					JNIEnv.CopyArray (native_imagedata, imagedata);
					// Deletes the Java array's local reference once its contents have been copied
					// back.
					JNIEnv.DeleteLocalRef (native_imagedata);
					// Keeps the managed array reachable until the copy-back has finished.
					GC.KeepAlive (imagedata);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of setImage(Pix).
		/// </summary>
		static Delegate cb_setImage_Lcom_googlecode_leptonica_android_Pix_;
#pragma warning disable 0169
		/// <summary>
		/// One-time creation of the Pix setImage connector delegate.
		/// </summary>
		static Delegate GetSetImage_Lcom_googlecode_leptonica_android_Pix_Handler ()
		{
			if (cb_setImage_Lcom_googlecode_leptonica_android_Pix_ == null)
				cb_setImage_Lcom_googlecode_leptonica_android_Pix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImage_Lcom_googlecode_leptonica_android_Pix_);
			return cb_setImage_Lcom_googlecode_leptonica_android_Pix_;
		}

		/// <summary>
		/// Java entry for a managed override of SetImage(Pix).
		/// </summary>
		static void n_SetImage_Lcom_googlecode_leptonica_android_Pix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Googlecode.Leptonica.Android.Pix image = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (native_image, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetImage (image);
		}
#pragma warning restore 0169

		/// <summary>Sets the image to recognize from a leptonica compatible Pix. Supports binary images only. TIFF images can be read using IOHelper</summary>
		/// <remarks>
		///   <para>Sets the image to recognize from a leptonica compatible Pix. Supports binary images only. TIFF images can be read using IOHelper</para>
		/// </remarks>
		[global::Android.Runtime.Register ("setImage", "(Lcom/googlecode/leptonica/android/Pix;)V", "GetSetImage_Lcom_googlecode_leptonica_android_Pix_Handler")]
		public virtual unsafe void SetImage (global::Com.Googlecode.Leptonica.Android.Pix image)
		{
			// The Pix overload's id, with a Leptonica Pix as the single argument.
			const string __id = "setImage.(Lcom/googlecode/leptonica/android/Pix;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null image is sent as a zero handle; otherwise the Pix wrapper's handle is
				// copied into the slot.
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				// Hands the Pix to Java; per the summary, only binary images are supported through
				// this overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Pix wrapper alive across the call.
				GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of setImage(File).
		/// </summary>
		static Delegate cb_setImage_Ljava_io_File_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the File setImage connector delegate on first request.
		/// </summary>
		static Delegate GetSetImage_Ljava_io_File_Handler ()
		{
			if (cb_setImage_Ljava_io_File_ == null)
				cb_setImage_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImage_Ljava_io_File_);
			return cb_setImage_Ljava_io_File_;
		}

		/// <summary>
		/// Java entry for a managed override of SetImage(File); the java.io.File handle is wrapped
		/// without taking ownership.
		/// </summary>
		static void n_SetImage_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetImage (file);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the image to be processed by path. The name of the image is a <tt>file</tt> object pointing to the image.</para>
		/// </summary>
		/// <param name="file">The image to process.</param>
		/// <remarks>
		///   <para>Sets the image to be processed by path. The name of the image is a <tt>file</tt> object pointing to the image.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("setImage", "(Ljava/io/File;)V", "GetSetImage_Ljava_io_File_Handler")]
		public virtual unsafe void SetImage (global::Java.IO.File file)
		{
			// The File overload's id: one java.io.File argument, void result.
			const string __id = "setImage.(Ljava/io/File;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null file is sent as a zero handle.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// Passes the File object to Java, which works out the image location from it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the File wrapper reachable until the call has returned.
				GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of setInputName.
		/// </summary>
		static Delegate cb_setInputName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// One-time creation of the setInputName connector delegate.
		/// </summary>
		static Delegate GetSetInputName_Ljava_lang_String_Handler ()
		{
			if (cb_setInputName_Ljava_lang_String_ == null)
				cb_setInputName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInputName_Ljava_lang_String_);
			return cb_setInputName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for a managed override of SetInputName; copies the name into a managed
		/// string.
		/// </summary>
		static void n_SetInputName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetInputName (name);
		}
#pragma warning restore 0169

		/// <summary>Sets the name of the input image. Used only for debug.</summary>
		/// <remarks>
		///   <para>Sets the name of the input image. Used only for debug.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("setInputName", "(Ljava/lang/String;)V", "GetSetInputName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetInputName (string name)
		{
			// One String argument, void result.
			const string __id = "setInputName.(Ljava/lang/String;)V";
			// Creates the name's Java local reference before the try.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Sets the input name on the Java side; per the summary it is used only for
				// debugging.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the name reference once the call is over.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of setOutputName.
		/// </summary>
		static Delegate cb_setOutputName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setOutputName connector delegate on first request.
		/// </summary>
		static Delegate GetSetOutputName_Ljava_lang_String_Handler ()
		{
			if (cb_setOutputName_Ljava_lang_String_ == null)
				cb_setOutputName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOutputName_Ljava_lang_String_);
			return cb_setOutputName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for a managed override of SetOutputName.
		/// </summary>
		static void n_SetOutputName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOutputName (name);
		}
#pragma warning restore 0169

		/// <summary>Sets the name of the output file. Needed only for debugging.</summary>
		/// <remarks>
		///   <para>Sets the name of the output file. Needed only for debugging.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("setOutputName", "(Ljava/lang/String;)V", "GetSetOutputName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetOutputName (string name)
		{
			// One String argument, void result, the same shape as setInputName.
			const string __id = "setOutputName.(Ljava/lang/String;)V";
			// Converts the output name into a Java local reference freed in the finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Passes the output name to Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the output name's local reference whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of setPageSegMode(int).
		/// </summary>
		static Delegate cb_setPageSegMode_I;
#pragma warning disable 0169
		/// <summary>
		/// One-time creation of the setPageSegMode connector delegate.
		/// </summary>
		static Delegate GetSetPageSegMode_IHandler ()
		{
			if (cb_setPageSegMode_I == null)
				cb_setPageSegMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageSegMode_I);
			return cb_setPageSegMode_I;
		}

		/// <summary>
		/// Java entry for a managed override of SetPageSegMode; the mode arrives as a plain int.
		/// </summary>
		static void n_SetPageSegMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetPageSegMode (mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets Tesseract's page segmentation mode. Defaults to <tt>PSM_SINGLE_BLOCK</tt></para>
		/// </summary>
		/// <param name="mode">The page segmentation mode tesseract will use to process the page.</param>
		/// <remarks>
		///   <para>Sets Tesseract's page segmentation mode. Defaults to <tt>PSM_SINGLE_BLOCK</tt></para>
		/// </remarks>
		[global::Android.Runtime.Register ("setPageSegMode", "(I)V", "GetSetPageSegMode_IHandler")]
		public virtual unsafe void SetPageSegMode ([global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode", Fields = new string [] {"PsmOsdOnly", "PsmAutoOsd", "PsmAutoOnly", "PsmAuto", "PsmSingleColumn", "PsmSingleBlockVertText", "PsmSingleBlock", "PsmSingleLine", "PsmSingleWord", "PsmCircleWord", "PsmSingleChar", "PsmSparseText", "PsmSparseTextOsd", "PsmRawLine"})] int mode)
		{
			// Signature (I)V: one int, void result. The IntDef on the parameter lists the
			// PageSegMode constant names.
			const string __id = "setPageSegMode.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The mode goes across as its int code, for example PageSegMode.PsmSingleLine
				// sends 7; no range check is made on this side.
				__args [0] = new JniArgumentValue (mode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of setRectangle(Rect).
		/// </summary>
		static Delegate cb_setRectangle_Landroid_graphics_Rect_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Rect setRectangle connector delegate once.
		/// </summary>
		static Delegate GetSetRectangle_Landroid_graphics_Rect_Handler ()
		{
			if (cb_setRectangle_Landroid_graphics_Rect_ == null)
				cb_setRectangle_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRectangle_Landroid_graphics_Rect_);
			return cb_setRectangle_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Java entry for a managed override of SetRectangle(Rect).
		/// </summary>
		static void n_SetRectangle_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetRectangle (rect);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Restricts recognition to a sub-rectangle of the image. Call after SetImage. Each SetRectangle clears the recogntion results so multiple rectangles can be recognized with the same image.</para>
		/// <para><tt>rect</tt> - the bounding box of a sub-rectangle of the image.</para>
		/// </summary>
		/// <param name="rect">The bounding box of a sub-rectangle of the image.</param>
		/// <remarks>
		///   <para>Restricts recognition to a sub-rectangle of the image. Call after SetImage. Each SetRectangle clears the recogntion results so multiple rectangles can be recognized with the same image.</para>
		///   <para><tt>rect</tt> - the bounding box of a sub-rectangle of the image.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("setRectangle", "(Landroid/graphics/Rect;)V", "GetSetRectangle_Landroid_graphics_Rect_Handler")]
		public virtual unsafe void SetRectangle (global::Android.Graphics.Rect rect)
		{
			// The Rect overload's id; the four-int overload is keyed separately.
			const string __id = "setRectangle.(Landroid/graphics/Rect;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rect is sent as a zero handle.
				__args [0] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				// Restricts recognition to the rectangle; per the summary, each call also clears
				// earlier results.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Rect wrapper alive during the call.
				GC.KeepAlive (rect);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of setRectangle(int, int, int, int).
		/// </summary>
		static Delegate cb_setRectangle_IIII;
#pragma warning disable 0169
		/// <summary>
		/// One-time creation of the four-int setRectangle connector delegate.
		/// </summary>
		static Delegate GetSetRectangle_IIIIHandler ()
		{
			if (cb_setRectangle_IIII == null)
				cb_setRectangle_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SetRectangle_IIII);
			return cb_setRectangle_IIII;
		}

		/// <summary>
		/// Java entry for a managed override of the four-int SetRectangle; all four values are
		/// forwarded in order.
		/// </summary>
		static void n_SetRectangle_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int width, int height)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetRectangle (left, top, width, height);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Restricts recognition to a sub-rectangle of the image. Call after SetImage. Each SetRectangle clears the recogntion results so multiple rectangles can be recognized with the same image.</para>
		/// <para><tt>left, top, width, height</tt> - bounding box of a sub-rectangle of the image.</para>
		/// </summary>
		/// <param name="top">bounding box of a sub-rectangle of the image</param>
		/// <param name="width">bounding box of a sub-rectangle of the image</param>
		/// <param name="height">bounding box of a sub-rectangle of the image</param>
		/// <remarks>
		///   <para>Restricts recognition to a sub-rectangle of the image. Call after SetImage. Each SetRectangle clears the recogntion results so multiple rectangles can be recognized with the same image.</para>
		///   <para><tt>left, top, width, height</tt> - bounding box of a sub-rectangle of the image.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("setRectangle", "(IIII)V", "GetSetRectangle_IIIIHandler")]
		public virtual unsafe void SetRectangle (int left, int top, int width, int height)
		{
			// Signature (IIII)V: four ints, void result.
			const string __id = "setRectangle.(IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slots follow left, top, width, height, so the area is sized, not given by
				// corners: a Rect from (10, 20) to (110, 70) becomes 10, 20, 100, 50.
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				// Sends the rectangle to Java; ints need no cleanup, so the finally is empty.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of setVariable.
		/// </summary>
		static Delegate cb_setVariable_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the two-string setVariable connector delegate on first request.
		/// </summary>
		static Delegate GetSetVariable_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setVariable_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setVariable_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetVariable_Ljava_lang_String_Ljava_lang_String_);
			return cb_setVariable_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for a managed override of SetVariable; converts both strings and returns the
		/// override's flag.
		/// </summary>
		static bool n_SetVariable_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_var, IntPtr native_value)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string var = JNIEnv.GetString (native_var, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetVariable (var, value);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set a Tesseract variable.</para>
		/// <para><tt>name</tt> - name fo the variable to set. <tt>val</tt> - value to set.</para>
		/// </summary>
		/// <returns>
		///   <para>Returns {@code true} if the variable was set successfully; {@code false} otherwise.</para>
		/// </returns>
		/// <param name="value">value to set fot variable</param>
		/// <param name="var">name fo the variable to set.</param>
		/// <remarks>
		///   <para>Set a Tesseract variable.</para>
		///   <para><tt>name</tt> - name fo the variable to set. <tt>val</tt> - value to set.</para>
		///   <para>Returns {@code true} if the variable was set successfully; {@code false} otherwise.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("setVariable", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetVariable_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetVariable (string var, string value)
		{
			// Two Strings, boolean result.
			const string __id = "setVariable.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Converts the variable name and its value to Java local references before the try.
			IntPtr native_var = JNIEnv.NewString (var);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Name first, value second, matching the Java signature; for example
				// VarCharBlacklist with "xyz".
				__args [0] = new JniArgumentValue (native_var);
				__args [1] = new JniArgumentValue (native_value);
				// Returns Java's flag; per the docs, false means the variable was not set, so
				// check it when the name comes from outside.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees both string references whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_var);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of stop().
		/// </summary>
		static Delegate cb_stop;
#pragma warning disable 0169
		/// <summary>
		/// One-time creation of the stop() connector delegate.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Java entry for a managed override of Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>Request a stop to OCR processing.</summary>
		/// <remarks>
		///   <para>Request a stop to OCR processing.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// No-argument, void Java method.
			const string __id = "stop.()V";
			try {
				// Sends the stop request to the Java object; the call returns without a result, so
				// it does not report whether recognition actually stopped.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of wordConfidences.
		/// </summary>
		static Delegate cb_wordConfidences;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wordConfidences connector delegate; the result is an int array handle.
		/// </summary>
		static Delegate GetWordConfidencesHandler ()
		{
			if (cb_wordConfidences == null)
				cb_wordConfidences = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WordConfidences);
			return cb_wordConfidences;
		}

		/// <summary>
		/// Java entry for a managed override of WordConfidences.
		/// </summary>
		static IntPtr n_WordConfidences (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Tesseract.Android.TessBaseAPI __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the override's managed int array into a new Java int array for the return
			// value.
			return JNIEnv.NewArray (__this.WordConfidences ());
		}
#pragma warning restore 0169

		/// <summary>Get the individual, word by word, confidence percentages of OCR</summary>
		/// <remarks>
		///   <para>Get the individual, word by word, confidence percentages of OCR</para>
		/// </remarks>
		[global::Android.Runtime.Register ("wordConfidences", "()[I", "GetWordConfidencesHandler")]
		public virtual unsafe int[] WordConfidences ()
		{
			// Signature ()[I: no arguments, int array result.
			const string __id = "wordConfidences.()[I";

			try {
				// Object-returning invoke, because a Java int[] comes back as a reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java array into a new managed int[] and deletes the local reference;
				// later changes to the managed array do not reach Java.
				return (int[]) JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}
		/// <summary>
		/// Shared peer-members table for the TessBaseAPI Java class. Every Invoke call and
		/// constructor above resolves its method IDs through it, using the "name.signature" ids.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/googlecode/tesseract/android/TessBaseAPI", typeof (global::Com.Googlecode.Tesseract.Android.TessBaseAPI));

		[global::Android.Runtime.Register ("com/googlecode/tesseract/android/TessBaseAPI$OcrEngineMode", "", "Com.Googlecode.Tesseract.Android.TessBaseAPI/IOcrEngineModeInvoker")]
		public partial interface IOcrEngineMode : global::Java.Lang.Annotation.IAnnotation {
		}

		/// <summary>
		/// Wraps a Java object that implements the OcrEngineMode annotation when managed code holds
		/// it only through the IOcrEngineMode interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/googlecode/tesseract/android/TessBaseAPI$OcrEngineMode", DoNotGenerateAcw=true)]
		internal class IOcrEngineModeInvoker : global::Java.Lang.Object, global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IOcrEngineMode, global::Java.Lang.Annotation.IAnnotation {

			/// <summary>
			/// Class of the wrapped object itself, held as a global reference for this instance and
			/// released in Dispose; distinct from the static interface class below.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Handle of the OcrEngineMode interface class, used only to validate incoming handles.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns this invoker's own table, keyed to the OcrEngineMode Java type.
				get { return _members; }
			}

			/// <summary>The JNI class handle.</summary>
			protected override IntPtr ThresholdClass {
				// Uses the wrapped object's actual class rather than the interface class.
				get { return class_ref; }
			}

			/// <summary>The type.</summary>
			protected override global::System.Type ThresholdType {
				// Reports the invoker's managed type from its peer-members table.
				get { return _members.ManagedPeerType; }
			}



			/// <summary>
			/// Wraps a raw handle as IOcrEngineMode, reusing a managed peer if one already exists;
			/// the transfer mode decides who owns the handle.
			/// </summary>
			public static new global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IOcrEngineMode GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IOcrEngineMode> (handle, transfer);
			}

			/// <summary>
			/// Checks that the handle's object is an instance of the annotation interface, e.g. a
			/// java.lang.String handle throws InvalidCastException naming both types.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// IsInstanceOf compares against the interface class reference, so any implementing
				// class passes.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.googlecode.tesseract.android.TessBaseAPI.OcrEngineMode"));
				// Returns the handle unchanged so the check can sit inside the base-constructor
				// call.
				return handle;
			}

			/// <summary>
			/// Releases the per-instance class reference before the base releases the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check plus the reset below keep a second Dispose from deleting the same
				// global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// The base releases the wrapped object's handle after the class reference is gone.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base-constructor arguments, so a mismatched handle throws
			/// before the wrapper takes ownership of it.
			/// </summary>
			public IOcrEngineModeInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets the wrapped object's class as a local reference.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promotes the class to a global reference so it outlives the current JNI frame
				// and can be used by later method-ID lookups.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// Releases the local class reference once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls of annotationType on an object implemented in managed
			/// code.
			/// </summary>
			static Delegate cb_annotationType;
#pragma warning disable 0169
			/// <summary>
			/// Builds the annotationType connector delegate once.
			/// </summary>
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
				return cb_annotationType;
			}
			/// <summary>
			/// Looks up the managed implementation and returns its annotation type as a local
			/// reference.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IOcrEngineMode __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IOcrEngineMode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// The cast to IAnnotation selects the interface's AnnotationType member.
				return JNIEnv.ToLocalJniHandle ( ((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for annotationType, per instance, filled on first call.
			/// </summary>
			IntPtr id_annotationType;
			/// <summary>
			/// Calls annotationType on the wrapped Java object.
			/// </summary>
			public global::Java.Lang.Class AnnotationType ()
			{
				// Looks up the method ID on the object's actual class the first time; later calls
				// on this instance reuse it.
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// Wraps the returned Class reference and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for Java calls of equals on a managed implementation.
			/// </summary>
			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// One-time creation of the equals connector delegate.
			/// </summary>
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}
			/// <summary>
			/// Converts the other object's handle without taking ownership, then forwards it to the
			/// managed Equals.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IOcrEngineMode __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IOcrEngineMode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// The cast to IAnnotation routes the call through the interface's Equals.
				bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the equals method ID.
			/// </summary>
			IntPtr id_equals_Ljava_lang_Object_;
			/// <summary>
			/// Asks the wrapped Java object whether it equals obj, using Java's equals.
			/// </summary>
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				// Resolves equals(Object) on the actual class the first time only.
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				// One JValue slot; this older call path uses JValue rather than JniArgumentValue.
				JValue* __args = stackalloc JValue [1];
				// Wraps obj's handle in the JValue so Java receives the object reference.
				__args [0] = new JValue (obj);
				// Calls equals and returns the Java boolean.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for Java calls of hashCode on a managed implementation.
			/// </summary>
			static Delegate cb_hashCode;
#pragma warning disable 0169
			/// <summary>
			/// One-time creation of the hashCode connector delegate.
			/// </summary>
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetHashCode);
				return cb_hashCode;
			}
			/// <summary>
			/// Returns the managed implementation's hash code to Java.
			/// </summary>
			static Int32 n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IOcrEngineMode __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IOcrEngineMode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Calls GetHashCode through the IAnnotation cast.
				return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the hashCode method ID.
			/// </summary>
			IntPtr id_hashCode;
			/// <summary>
			/// Returns the Java object's hashCode, not a managed hash.
			/// </summary>
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// CallIntMethod returns the Java int directly.
				return JNIEnv.CallIntMethod (Handle, id_hashCode);
			}

			/// <summary>
			/// Cached delegate for Java calls of toString on a managed implementation.
			/// </summary>
			static Delegate cb_toString;
#pragma warning disable 0169
			/// <summary>
			/// One-time creation of the toString connector delegate.
			/// </summary>
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}
			/// <summary>
			/// Converts the managed implementation's ToString result into a new Java string.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IOcrEngineMode __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IOcrEngineMode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Calls ToString through the IAnnotation cast.
				return JNIEnv.NewString ( ((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the toString method ID.
			/// </summary>
			IntPtr id_toString;
			/// <summary>
			/// Returns the Java object's toString text as a managed string.
			/// </summary>
			public string ToString ()
			{
				// Resolves toString once per invoker instance.
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// Copies the returned Java string and deletes its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Peer-members table for the OcrEngineMode annotation type, tied to this invoker
			/// class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/googlecode/tesseract/android/TessBaseAPI$OcrEngineMode", typeof (global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IOcrEngineModeInvoker));
		}
		/// <summary>
		/// <para>Page iterator level constants defining the page hierarchy.</para>
		/// </summary>
		/// <remarks>
		///   <para>Page iterator level constants defining the page hierarchy.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("com/googlecode/tesseract/android/TessBaseAPI$PageIteratorLevel", DoNotGenerateAcw=true)]
		public sealed partial class PageIteratorLevel : global::Java.Lang.Object {
			/// <summary>
			/// Iterator level codes in rising detail: 0 block, 1 paragraph, 2 text line, 3 word, 4
			/// symbol. The declarations are alphabetical, so RilSymbol (4) comes before RilTextline
			/// (2).
			/// </summary>
			[global::Android.Runtime.Register ("RIL_BLOCK")]
			public const int RilBlock = (int) 0;
			/// <summary>
			/// RilPara is 1, between block and text line.
			/// </summary>
			[global::Android.Runtime.Register ("RIL_PARA")]
			public const int RilPara = (int) 1;
			/// <summary>
			/// RilSymbol is the finest level, 4, one step below word.
			/// </summary>
			[global::Android.Runtime.Register ("RIL_SYMBOL")]
			public const int RilSymbol = (int) 4;
			/// <summary>
			/// RilTextline is 2, placed after RilSymbol only because of alphabetical order.
			/// </summary>
			[global::Android.Runtime.Register ("RIL_TEXTLINE")]
			public const int RilTextline = (int) 2;
			/// <summary>
			/// RilWord is 3, the level between text line and symbol.
			/// </summary>
			[global::Android.Runtime.Register ("RIL_WORD")]
			public const int RilWord = (int) 3;


			/// <summary>
			/// Static handle of the PageIteratorLevel Java class, looked up through its own table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>Global JNI Reference Class Handle.</summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the table for the PageIteratorLevel Java class.
				get { return _members; }
			}

			/// <summary>The JNI class handle.</summary>
			protected override IntPtr ThresholdClass {
				// Reports the PageIteratorLevel Java class to the base.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>The type.</summary>
			protected override global::System.Type ThresholdType {
				// Reports PageIteratorLevel as the managed type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>The raw JNI handle.</summary>
			internal PageIteratorLevel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>Constructs an instance of this class.</summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe PageIteratorLevel () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means the Java side already created the object, so no second
				// instance is built.
				if (((global::Java.Lang.Object) (this)).Handle != IntPtr.Zero)
					return;

				// Creation pair for the no-argument constructor, keyed by "()V" and this object's
				// runtime type.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The wrapper takes ownership of the local reference from creation.
				SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the new object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			/// <summary>
			/// Peer-members table for PageIteratorLevel, separate from the outer TessBaseAPI table.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/googlecode/tesseract/android/TessBaseAPI$PageIteratorLevel", typeof (global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel));

			[global::Android.Runtime.Register ("com/googlecode/tesseract/android/TessBaseAPI$PageIteratorLevel$Level", "", "Com.Googlecode.Tesseract.Android.TessBaseAPI/PageIteratorLevel/ILevelInvoker")]
			public partial interface ILevel : global::Java.Lang.Annotation.IAnnotation {
			}

			/// <summary>
			/// Wraps a Java object that implements the PageIteratorLevel.Level annotation for
			/// managed code holding it as ILevel.
			/// </summary>
			[global::Android.Runtime.Register ("com/googlecode/tesseract/android/TessBaseAPI$PageIteratorLevel$Level", DoNotGenerateAcw=true)]
			internal class ILevelInvoker : global::Java.Lang.Object, global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel.ILevel, global::Java.Lang.Annotation.IAnnotation {

				/// <summary>
				/// Global reference to the wrapped object's own class, created in the constructor
				/// and freed in Dispose.
				/// </summary>
				IntPtr class_ref;
				/// <summary>
				/// Level interface class handle, used by Validate.
				/// </summary>
				static IntPtr java_class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// Returns this invoker's table for the Level Java type.
					get { return _members; }
				}

				/// <summary>The JNI class handle.</summary>
				protected override IntPtr ThresholdClass {
					// Uses the wrapped object's class, not the interface class.
					get { return class_ref; }
				}

				/// <summary>The type.</summary>
				protected override global::System.Type ThresholdType {
					// Reports the invoker's managed type.
					get { return _members.ManagedPeerType; }
				}



				/// <summary>
				/// Wraps a handle as ILevel, reusing an existing managed peer when one exists.
				/// </summary>
				public static new global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel.ILevel GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
				{
					return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel.ILevel> (handle, transfer);
				}

				/// <summary>
				/// Rejects handles whose object does not implement Level, throwing
				/// InvalidCastException with both type names.
				/// </summary>
				static IntPtr Validate (IntPtr handle)
				{
					// Compares against the interface class, so any implementing class is accepted.
					if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
						throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.googlecode.tesseract.android.TessBaseAPI.PageIteratorLevel.Level"));
					// Passes the checked handle through unchanged to the base constructor.
					return handle;
				}

				/// <summary>
				/// Frees the class reference once, then lets the base free the object handle.
				/// </summary>
				protected override void Dispose (bool disposing)
				{
					// The zero check together with the reset keeps a repeated Dispose from freeing
					// the reference twice.
					if (this.class_ref != IntPtr.Zero)
						JNIEnv.DeleteGlobalRef (this.class_ref);
					this.class_ref = IntPtr.Zero;
					// Base disposal releases the wrapped object's handle last.
					base.Dispose (disposing);
				}

				/// <summary>
				/// Validation happens in the base-constructor arguments, before ownership of the
				/// handle is taken.
				/// </summary>
				public ILevelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
				{
					// Local reference to the object's class.
					IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
					// A global reference keeps the class usable after this JNI frame ends.
					this.class_ref = JNIEnv.NewGlobalRef (local_ref);
					// The local reference is no longer needed once the global one exists.
					JNIEnv.DeleteLocalRef (local_ref);
				}

				/// <summary>
				/// Cached delegate for Java calls of annotationType on a managed Level
				/// implementation.
				/// </summary>
				static Delegate cb_annotationType;
#pragma warning disable 0169
				/// <summary>
				/// Builds the delegate once and then reuses it.
				/// </summary>
				static Delegate GetAnnotationTypeHandler ()
				{
					if (cb_annotationType == null)
						cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
					return cb_annotationType;
				}
				/// <summary>
				/// Returns the managed implementation's annotation type to Java as a local
				/// reference.
				/// </summary>
				static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel.ILevel __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel.ILevel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
					// Routes through IAnnotation.AnnotationType.
					return JNIEnv.ToLocalJniHandle ( ((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
				}
#pragma warning restore 0169

				/// <summary>
				/// Per-instance method ID cache for annotationType.
				/// </summary>
				IntPtr id_annotationType;
				/// <summary>
				/// Calls annotationType on the wrapped object.
				/// </summary>
				public global::Java.Lang.Class AnnotationType ()
				{
					// First call resolves the method ID on the object's class.
					if (id_annotationType == IntPtr.Zero)
						id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
					// The Class wrapper owns the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Cached delegate for Java calls of equals on a managed Level implementation.
				/// </summary>
				static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
				/// <summary>
				/// One-time creation of the equals connector delegate.
				/// </summary>
				static Delegate GetEquals_Ljava_lang_Object_Handler ()
				{
					if (cb_equals_Ljava_lang_Object_ == null)
						cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
					return cb_equals_Ljava_lang_Object_;
				}
				/// <summary>
				/// Wraps the other object's handle without ownership and asks the managed side.
				/// </summary>
				static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
				{
					global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel.ILevel __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel.ILevel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
					global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
					// Forwards through the IAnnotation cast.
					bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
					return __ret;
				}
#pragma warning restore 0169

				/// <summary>
				/// Per-instance method ID cache for equals.
				/// </summary>
				IntPtr id_equals_Ljava_lang_Object_;
				/// <summary>
				/// Uses Java's equals on the wrapped object.
				/// </summary>
				public unsafe bool Equals (global::Java.Lang.Object obj)
				{
					// Resolved once per invoker instance.
					if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
						id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
					// Single JValue argument slot.
					JValue* __args = stackalloc JValue [1];
					// The JValue carries obj's Java handle.
					__args [0] = new JValue (obj);
					// Returns Java's boolean result unchanged.
					bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
					return __ret;
				}

				/// <summary>
				/// Cached delegate for Java calls of hashCode on a managed Level implementation.
				/// </summary>
				static Delegate cb_hashCode;
#pragma warning disable 0169
				/// <summary>
				/// Builds the hashCode connector delegate once.
				/// </summary>
				static Delegate GetGetHashCodeHandler ()
				{
					if (cb_hashCode == null)
						cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetHashCode);
					return cb_hashCode;
				}
				/// <summary>
				/// Returns the managed hash code to Java.
				/// </summary>
				static Int32 n_GetHashCode (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel.ILevel __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel.ILevel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
					// Forwards through the IAnnotation cast.
					return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Per-instance method ID cache for hashCode.
				/// </summary>
				IntPtr id_hashCode;
				/// <summary>
				/// Returns the Java object's hashCode.
				/// </summary>
				public int GetHashCode ()
				{
					// Resolved on first use.
					if (id_hashCode == IntPtr.Zero)
						id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
					// Java int returned as is.
					return JNIEnv.CallIntMethod (Handle, id_hashCode);
				}

				/// <summary>
				/// Cached delegate for Java calls of toString on a managed Level implementation.
				/// </summary>
				static Delegate cb_toString;
#pragma warning disable 0169
				/// <summary>
				/// One-time creation of the toString connector delegate.
				/// </summary>
				static Delegate GetToStringHandler ()
				{
					if (cb_toString == null)
						cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
					return cb_toString;
				}
				/// <summary>
				/// Converts the managed ToString result to a Java string.
				/// </summary>
				static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel.ILevel __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel.ILevel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
					// Forwards through the IAnnotation cast.
					return JNIEnv.NewString ( ((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
				}
#pragma warning restore 0169

				/// <summary>
				/// Per-instance method ID cache for toString.
				/// </summary>
				IntPtr id_toString;
				/// <summary>
				/// Returns the Java object's toString as a managed string.
				/// </summary>
				public string ToString ()
				{
					// Resolved on first use.
					if (id_toString == IntPtr.Zero)
						id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
					// Copies the string and frees the local reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Peer-members table for the Level annotation type, tied to this invoker.
				/// </summary>
				internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/googlecode/tesseract/android/TessBaseAPI$PageIteratorLevel$Level", typeof (global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageIteratorLevel.ILevelInvoker));
			}

		}

		/// <summary>
		/// <para>Java interface for the page segmentation engine. The base API is setup to expose a subset of the modes, most notably including the automatic modes that involve Orientation and Script Detection when that is available.</para>
		/// </summary>
		/// <remarks>
		///   <para>Java interface for the page segmentation engine. The base API is setup to expose a subset of the modes, most notably including the automatic modes that involve Orientation and Script Detection when that is available.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("com/googlecode/tesseract/android/TessBaseAPI$PageSegMode", DoNotGenerateAcw=true)]
		public sealed partial class PageSegMode : global::Java.Lang.Object {
			/// <summary>
			/// Page segmentation codes for SetPageSegMode: 0 OSD only, 1 auto with OSD, 2 auto
			/// only, 3 auto, 4 single column, 5 vertical block, 6 single block, 7 line, 8 word, 9
			/// circled word, 10 character, 11 sparse text, 12 sparse with OSD, 13 raw line. The
			/// declarations are alphabetical, not numeric.
			/// </summary>
			[global::Android.Runtime.Register ("PSM_AUTO")]
			public const int PsmAuto = (int) 3;
			/// <summary>
			/// PsmAutoOnly is 2, one below PsmAuto.
			/// </summary>
			[global::Android.Runtime.Register ("PSM_AUTO_ONLY")]
			public const int PsmAutoOnly = (int) 2;
			/// <summary>
			/// PsmAutoOsd is 1, the automatic mode that includes orientation and script detection.
			/// </summary>
			[global::Android.Runtime.Register ("PSM_AUTO_OSD")]
			public const int PsmAutoOsd = (int) 1;
			/// <summary>
			/// PsmCircleWord is 9, between single word (8) and single char (10).
			/// </summary>
			[global::Android.Runtime.Register ("PSM_CIRCLE_WORD")]
			public const int PsmCircleWord = (int) 9;
			/// <summary>
			/// PsmOsdOnly is 0, the lowest code.
			/// </summary>
			[global::Android.Runtime.Register ("PSM_OSD_ONLY")]
			public const int PsmOsdOnly = (int) 0;
			/// <summary>
			/// PsmRawLine is 13, the highest code listed here.
			/// </summary>
			[global::Android.Runtime.Register ("PSM_RAW_LINE")]
			public const int PsmRawLine = (int) 13;
			/// <summary>
			/// PsmSingleBlock is 6, the default named in SetPageSegMode's summary and the value
			/// GetPageSegMode would then report.
			/// </summary>
			[global::Android.Runtime.Register ("PSM_SINGLE_BLOCK")]
			public const int PsmSingleBlock = (int) 6;
			/// <summary>
			/// PsmSingleBlockVertText is 5, just below single block.
			/// </summary>
			[global::Android.Runtime.Register ("PSM_SINGLE_BLOCK_VERT_TEXT")]
			public const int PsmSingleBlockVertText = (int) 5;
			/// <summary>
			/// PsmSingleChar is 10.
			/// </summary>
			[global::Android.Runtime.Register ("PSM_SINGLE_CHAR")]
			public const int PsmSingleChar = (int) 10;
			/// <summary>
			/// PsmSingleColumn is 4.
			/// </summary>
			[global::Android.Runtime.Register ("PSM_SINGLE_COLUMN")]
			public const int PsmSingleColumn = (int) 4;
			/// <summary>
			/// PsmSingleLine is 7; SetPageSegMode(PsmSingleLine) sends 7 to Java.
			/// </summary>
			[global::Android.Runtime.Register ("PSM_SINGLE_LINE")]
			public const int PsmSingleLine = (int) 7;
			/// <summary>
			/// PsmSingleWord is 8.
			/// </summary>
			[global::Android.Runtime.Register ("PSM_SINGLE_WORD")]
			public const int PsmSingleWord = (int) 8;
			/// <summary>
			/// PsmSparseText is 11.
			/// </summary>
			[global::Android.Runtime.Register ("PSM_SPARSE_TEXT")]
			public const int PsmSparseText = (int) 11;
			/// <summary>
			/// PsmSparseTextOsd is 12, the sparse mode with orientation and script detection.
			/// </summary>
			[global::Android.Runtime.Register ("PSM_SPARSE_TEXT_OSD")]
			public const int PsmSparseTextOsd = (int) 12;


			/// <summary>
			/// Static handle of the PageSegMode Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>Global JNI Reference Class Handle.</summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the table for the PageSegMode Java class.
				get { return _members; }
			}

			/// <summary>The JNI class handle.</summary>
			protected override IntPtr ThresholdClass {
				// Reports the PageSegMode Java class to the base.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>The type.</summary>
			protected override global::System.Type ThresholdType {
				// Reports PageSegMode as the managed type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>The raw JNI handle.</summary>
			internal PageSegMode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>Constructs an instance of this class.</summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe PageSegMode () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set by Java activation means construction is done.
				if (((global::Java.Lang.Object) (this)).Handle != IntPtr.Zero)
					return;

				// Creation pair keyed by "()V", like the other no-argument constructors.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Takes ownership of the created object's local reference.
				SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the new object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			/// <summary>
			/// Peer-members table for PageSegMode.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/googlecode/tesseract/android/TessBaseAPI$PageSegMode", typeof (global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode));

			[global::Android.Runtime.Register ("com/googlecode/tesseract/android/TessBaseAPI$PageSegMode$Mode", "", "Com.Googlecode.Tesseract.Android.TessBaseAPI/PageSegMode/IModeInvoker")]
			public partial interface IMode : global::Java.Lang.Annotation.IAnnotation {
			}

			/// <summary>
			/// Wraps a Java object that implements the PageSegMode.Mode annotation for managed code
			/// holding it as IMode.
			/// </summary>
			[global::Android.Runtime.Register ("com/googlecode/tesseract/android/TessBaseAPI$PageSegMode$Mode", DoNotGenerateAcw=true)]
			internal class IModeInvoker : global::Java.Lang.Object, global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode.IMode, global::Java.Lang.Annotation.IAnnotation {

				/// <summary>
				/// Per-instance global reference to the wrapped object's class.
				/// </summary>
				IntPtr class_ref;
				/// <summary>
				/// Mode interface class handle, used by Validate.
				/// </summary>
				static IntPtr java_class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// Returns this invoker's table for the Mode Java type.
					get { return _members; }
				}

				/// <summary>The JNI class handle.</summary>
				protected override IntPtr ThresholdClass {
					// Uses the wrapped object's class.
					get { return class_ref; }
				}

				/// <summary>The type.</summary>
				protected override global::System.Type ThresholdType {
					// Reports the invoker's managed type.
					get { return _members.ManagedPeerType; }
				}



				/// <summary>
				/// Wraps a handle as IMode, reusing an existing peer where present.
				/// </summary>
				public static new global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode.IMode GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
				{
					return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode.IMode> (handle, transfer);
				}

				/// <summary>
				/// Throws InvalidCastException when the handle's object does not implement Mode.
				/// </summary>
				static IntPtr Validate (IntPtr handle)
				{
					// The interface-class comparison accepts any implementing class.
					if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
						throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.googlecode.tesseract.android.TessBaseAPI.PageSegMode.Mode"));
					// Returns the handle unchanged for the base constructor.
					return handle;
				}

				/// <summary>
				/// Frees the class reference once, then disposes the base.
				/// </summary>
				protected override void Dispose (bool disposing)
				{
					// Zero check plus reset make a repeated Dispose harmless for the class
					// reference.
					if (this.class_ref != IntPtr.Zero)
						JNIEnv.DeleteGlobalRef (this.class_ref);
					this.class_ref = IntPtr.Zero;
					// Base disposal releases the wrapped object's handle.
					base.Dispose (disposing);
				}

				/// <summary>
				/// Validation runs before the base takes the handle.
				/// </summary>
				public IModeInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
				{
					// Local reference to the object's class.
					IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
					// Promotes it to a global reference for later method lookups.
					this.class_ref = JNIEnv.NewGlobalRef (local_ref);
					// Drops the local reference.
					JNIEnv.DeleteLocalRef (local_ref);
				}

				/// <summary>
				/// Cached delegate for Java calls of annotationType on a managed Mode
				/// implementation.
				/// </summary>
				static Delegate cb_annotationType;
#pragma warning disable 0169
				/// <summary>
				/// Builds the delegate once.
				/// </summary>
				static Delegate GetAnnotationTypeHandler ()
				{
					if (cb_annotationType == null)
						cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
					return cb_annotationType;
				}
				/// <summary>
				/// Returns the managed annotation type to Java.
				/// </summary>
				static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode.IMode __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode.IMode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
					// Forwards through the IAnnotation cast.
					return JNIEnv.ToLocalJniHandle ( ((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
				}
#pragma warning restore 0169

				/// <summary>
				/// Per-instance method ID cache for annotationType.
				/// </summary>
				IntPtr id_annotationType;
				/// <summary>
				/// Calls annotationType on the wrapped object.
				/// </summary>
				public global::Java.Lang.Class AnnotationType ()
				{
					// Resolved on first call.
					if (id_annotationType == IntPtr.Zero)
						id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
					// The Class wrapper owns the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Cached delegate for Java calls of equals on a managed Mode implementation.
				/// </summary>
				static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
				/// <summary>
				/// One-time creation of the equals connector delegate.
				/// </summary>
				static Delegate GetEquals_Ljava_lang_Object_Handler ()
				{
					if (cb_equals_Ljava_lang_Object_ == null)
						cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
					return cb_equals_Ljava_lang_Object_;
				}
				/// <summary>
				/// Wraps the other object's handle without ownership and forwards it.
				/// </summary>
				static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
				{
					global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode.IMode __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode.IMode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
					global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
					// Forwards through the IAnnotation cast.
					bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
					return __ret;
				}
#pragma warning restore 0169

				/// <summary>
				/// Per-instance method ID cache for equals.
				/// </summary>
				IntPtr id_equals_Ljava_lang_Object_;
				/// <summary>
				/// Uses Java's equals on the wrapped object.
				/// </summary>
				public unsafe bool Equals (global::Java.Lang.Object obj)
				{
					// Resolved once per invoker.
					if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
						id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
					// Single JValue argument slot.
					JValue* __args = stackalloc JValue [1];
					// Carries obj's Java handle.
					__args [0] = new JValue (obj);
					// Returns the Java boolean.
					bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
					return __ret;
				}

				/// <summary>
				/// Cached delegate for Java calls of hashCode on a managed Mode implementation.
				/// </summary>
				static Delegate cb_hashCode;
#pragma warning disable 0169
				/// <summary>
				/// Builds the hashCode connector delegate once.
				/// </summary>
				static Delegate GetGetHashCodeHandler ()
				{
					if (cb_hashCode == null)
						cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetHashCode);
					return cb_hashCode;
				}
				/// <summary>
				/// Returns the managed hash to Java.
				/// </summary>
				static Int32 n_GetHashCode (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode.IMode __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode.IMode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
					// Forwards through the IAnnotation cast.
					return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
				}
#pragma warning restore 0169

				/// <summary>
				/// Per-instance method ID cache for hashCode.
				/// </summary>
				IntPtr id_hashCode;
				/// <summary>
				/// Returns the Java object's hashCode.
				/// </summary>
				public int GetHashCode ()
				{
					// Resolved on first use.
					if (id_hashCode == IntPtr.Zero)
						id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
					// Java int returned unchanged.
					return JNIEnv.CallIntMethod (Handle, id_hashCode);
				}

				/// <summary>
				/// Cached delegate for Java calls of toString on a managed Mode implementation.
				/// </summary>
				static Delegate cb_toString;
#pragma warning disable 0169
				/// <summary>
				/// One-time creation of the toString connector delegate.
				/// </summary>
				static Delegate GetToStringHandler ()
				{
					if (cb_toString == null)
						cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
					return cb_toString;
				}
				/// <summary>
				/// Converts the managed ToString result to a Java string.
				/// </summary>
				static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode.IMode __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode.IMode> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
					// Forwards through the IAnnotation cast.
					return JNIEnv.NewString ( ((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
				}
#pragma warning restore 0169

				/// <summary>
				/// Per-instance method ID cache for toString.
				/// </summary>
				IntPtr id_toString;
				/// <summary>
				/// Returns the Java object's toString as a managed string.
				/// </summary>
				public string ToString ()
				{
					// Resolved on first use.
					if (id_toString == IntPtr.Zero)
						id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
					// Copies the string and frees the local reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// Peer-members table for the Mode annotation type.
				/// </summary>
				internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/googlecode/tesseract/android/TessBaseAPI$PageSegMode$Mode", typeof (global::Com.Googlecode.Tesseract.Android.TessBaseAPI.PageSegMode.IModeInvoker));
			}

		}

		/// <summary>Interface for the progress notifier.</summary>
		/// <remarks>
		///   <para>Interface for the progress notifier.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("com/googlecode/tesseract/android/TessBaseAPI$ProgressNotifier", "", "Com.Googlecode.Tesseract.Android.TessBaseAPI/IProgressNotifierInvoker")]
		public interface IProgressNotifier : global::Android.Runtime.IJavaObject, global::System.IDisposable {
			/// <summary>
			/// Java calls this with a ProgressValues object while it reports progress. The
			/// attribute names the connector handler and the invoker type and assembly that hold
			/// it, so a managed implementation passed to the TessBaseAPI constructor receives these
			/// calls.
			/// </summary>
			[global::Android.Runtime.Register ("onProgressValues", "(Lcom/googlecode/tesseract/android/TessBaseAPI$ProgressValues;)V", "GetOnProgressValues_Lcom_googlecode_tesseract_android_TessBaseAPI_ProgressValues_Handler:Com.Googlecode.Tesseract.Android.TessBaseAPI/IProgressNotifierInvoker, IxroDex.Android.Tesseract")]
			void OnProgressValues (global::Com.Googlecode.Tesseract.Android.TessBaseAPI.ProgressValues p0);
		}

		/// <summary>
		/// Wraps a Java object that implements ProgressNotifier, so managed code can call it
		/// through IProgressNotifier.
		/// </summary>
		[global::Android.Runtime.Register ("com/googlecode/tesseract/android/TessBaseAPI$ProgressNotifier", DoNotGenerateAcw=true)]
		internal class IProgressNotifierInvoker : global::Java.Lang.Object, global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IProgressNotifier {

			/// <summary>
			/// Global reference to the wrapped notifier's own class, freed in Dispose.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// ProgressNotifier interface class handle, used only by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns this invoker's table for the ProgressNotifier Java type.
				get { return _members; }
			}

			/// <summary>The JNI class handle.</summary>
			protected override IntPtr ThresholdClass {
				// Uses the wrapped notifier's actual class.
				get { return class_ref; }
			}

			/// <summary>The type.</summary>
			protected override global::System.Type ThresholdType {
				// Reports the invoker's managed type.
				get { return _members.ManagedPeerType; }
			}



			/// <summary>
			/// Wraps a handle as IProgressNotifier, reusing a managed peer when one exists.
			/// </summary>
			public static new global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IProgressNotifier GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IProgressNotifier> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException when the handle's object is not a ProgressNotifier.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Checks against the interface class, so any implementing class passes.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.googlecode.tesseract.android.TessBaseAPI.ProgressNotifier"));
				// Returns the verified handle for the base constructor.
				return handle;
			}

			/// <summary>
			/// Frees the class reference before the base releases the notifier handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check and reset keep the class reference from being deleted twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Base disposal releases the wrapped notifier's handle.
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is validated before the base takes ownership of it.
			/// </summary>
			public IProgressNotifierInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Local reference to the notifier's class.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Kept as a global reference for the method-ID lookup in OnProgressValues.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// Drops the local reference.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls of onProgressValues(ProgressValues) on a managed
			/// notifier.
			/// </summary>
			static Delegate cb_onProgressValues_Lcom_googlecode_tesseract_android_TessBaseAPI_ProgressValues_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the connector delegate once; its name is the one given in the interface's
			/// Register attribute.
			/// </summary>
			static Delegate GetOnProgressValues_Lcom_googlecode_tesseract_android_TessBaseAPI_ProgressValues_Handler ()
			{
				if (cb_onProgressValues_Lcom_googlecode_tesseract_android_TessBaseAPI_ProgressValues_ == null)
					cb_onProgressValues_Lcom_googlecode_tesseract_android_TessBaseAPI_ProgressValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProgressValues_Lcom_googlecode_tesseract_android_TessBaseAPI_ProgressValues_);
				return cb_onProgressValues_Lcom_googlecode_tesseract_android_TessBaseAPI_ProgressValues_;
			}

			/// <summary>
			/// Runs when Java reports progress to a managed notifier: wraps this and the
			/// ProgressValues handle without taking ownership, then calls the managed
			/// OnProgressValues.
			/// </summary>
			static void n_OnProgressValues_Lcom_googlecode_tesseract_android_TessBaseAPI_ProgressValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IProgressNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IProgressNotifier> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// The ProgressValues wrapper does not own the reference, which Java still holds
				// for the duration of the call.
				global::Com.Googlecode.Tesseract.Android.TessBaseAPI.ProgressValues p0 = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.ProgressValues> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnProgressValues (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the onProgressValues method ID.
			/// </summary>
			IntPtr id_onProgressValues_Lcom_googlecode_tesseract_android_TessBaseAPI_ProgressValues_;
			/// <summary>
			/// Forwards a progress report to a Java-implemented notifier.
			/// </summary>
			public unsafe void OnProgressValues (global::Com.Googlecode.Tesseract.Android.TessBaseAPI.ProgressValues p0)
			{
				// Resolves the method on the notifier's own class the first time only.
				if (id_onProgressValues_Lcom_googlecode_tesseract_android_TessBaseAPI_ProgressValues_ == IntPtr.Zero)
					id_onProgressValues_Lcom_googlecode_tesseract_android_TessBaseAPI_ProgressValues_ = JNIEnv.GetMethodID (class_ref, "onProgressValues", "(Lcom/googlecode/tesseract/android/TessBaseAPI$ProgressValues;)V");
				// One JValue slot for the ProgressValues argument.
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the ProgressValues object's Java handle.
				__args [0] = new JValue (p0);
				// Calls the Java notifier; void, so nothing comes back.
				JNIEnv.CallVoidMethod (Handle, id_onProgressValues_Lcom_googlecode_tesseract_android_TessBaseAPI_ProgressValues_, __args);
			}

			/// <summary>
			/// Peer-members table for the ProgressNotifier interface.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/googlecode/tesseract/android/TessBaseAPI$ProgressNotifier", typeof (global::Com.Googlecode.Tesseract.Android.TessBaseAPI.IProgressNotifierInvoker));
		}
		/// <summary>
		/// <para>Java interface to pass information about OCR progress.</para>
		/// </summary>
		/// <remarks>
		///   <para>Java interface to pass information about OCR progress.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("com/googlecode/tesseract/android/TessBaseAPI$ProgressValues", DoNotGenerateAcw=true)]
		public class ProgressValues : global::Java.Lang.Object {

			/// <summary>
			/// Cached delegate for Java calls of getCurrentRect on a managed subclass.
			/// </summary>
			static Delegate cb_getCurrentRect;
#pragma warning disable 0169
			/// <summary>
			/// Builds the getCurrentRect connector delegate once.
			/// </summary>
			static Delegate GetGetCurrentRectHandler ()
			{
				if (cb_getCurrentRect == null)
					cb_getCurrentRect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentRect);
				return cb_getCurrentRect;
			}

			/// <summary>
			/// Returns an overridden CurrentRect to Java as a local reference.
			/// </summary>
			static IntPtr n_GetCurrentRect (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Googlecode.Tesseract.Android.TessBaseAPI.ProgressValues __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.ProgressValues> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Converts the managed Rect wrapper into a local reference for Java.
				return JNIEnv.ToLocalJniHandle (__this.CurrentRect);
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>Gets the bounding box of the current part of the image that is being OCR'd</para>
			/// </summary>
			/// <returns>
			///   <para>The bounding box of the current part of the image that is being OCR'd</para>
			/// </returns>
			/// <remarks>
			///   <para>Gets the bounding box of the current part of the image that is being OCR'd</para>
			/// </remarks>
			public virtual unsafe global::Android.Graphics.Rect CurrentRect {
				// Maps Java getCurrentRect to this getter.
				[global::Android.Runtime.Register ("getCurrentRect", "()Landroid/graphics/Rect;", "GetGetCurrentRectHandler")]
				get {
					// No arguments and an android.graphics.Rect result.
					const string __id = "getCurrentRect.()Landroid/graphics/Rect;";

					try {
						// Calls Java on each read; every read yields a new Rect wrapper.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The Rect wrapper owns the returned local reference.
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getCurrentWordRect.
			/// </summary>
			static Delegate cb_getCurrentWordRect;
#pragma warning disable 0169
			/// <summary>
			/// One-time creation of the getCurrentWordRect connector delegate.
			/// </summary>
			static Delegate GetGetCurrentWordRectHandler ()
			{
				if (cb_getCurrentWordRect == null)
					cb_getCurrentWordRect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentWordRect);
				return cb_getCurrentWordRect;
			}

			/// <summary>
			/// Returns an overridden CurrentWordRect to Java.
			/// </summary>
			static IntPtr n_GetCurrentWordRect (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Googlecode.Tesseract.Android.TessBaseAPI.ProgressValues __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.ProgressValues> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Converts the managed Rect into a local reference.
				return JNIEnv.ToLocalJniHandle (__this.CurrentWordRect);
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>Gets the bounding box of the current word that is being OCR'd</para>
			/// </summary>
			/// <returns>
			///   <para>The bounding box of the current word that is being OCR'd</para>
			/// </returns>
			/// <remarks>
			///   <para>Gets the bounding box of the current word that is being OCR'd</para>
			/// </remarks>
			public virtual unsafe global::Android.Graphics.Rect CurrentWordRect {
				// Maps Java getCurrentWordRect to this getter.
				[global::Android.Runtime.Register ("getCurrentWordRect", "()Landroid/graphics/Rect;", "GetGetCurrentWordRectHandler")]
				get {
					// No arguments and a Rect result, the same shape as getCurrentRect.
					const string __id = "getCurrentWordRect.()Landroid/graphics/Rect;";

					try {
						// Asks Java for the current word's box.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The Rect wrapper takes ownership of the local reference.
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java calls of getPercent.
			/// </summary>
			static Delegate cb_getPercent;
#pragma warning disable 0169
			/// <summary>
			/// Builds the getPercent connector delegate; the Func returns int.
			/// </summary>
			static Delegate GetGetPercentHandler ()
			{
				if (cb_getPercent == null)
					cb_getPercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPercent);
				return cb_getPercent;
			}

			/// <summary>
			/// Returns an overridden Percent to Java unchanged.
			/// </summary>
			static int n_GetPercent (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Googlecode.Tesseract.Android.TessBaseAPI.ProgressValues __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Tesseract.Android.TessBaseAPI.ProgressValues> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return __this.Percent;
			}
#pragma warning restore 0169

			/// <summary>
			/// <para>Gets the current progress which can range from 0% to 100%</para>
			/// </summary>
			/// <returns>
			///   <para>The current progress which can range from 0% to 100%</para>
			/// </returns>
			/// <remarks>
			///   <para>Gets the current progress which can range from 0% to 100%</para>
			/// </remarks>
			public virtual unsafe int Percent {
				// Maps Java getPercent to this getter.
				[global::Android.Runtime.Register ("getPercent", "()I", "GetGetPercentHandler")]
				get {
					// Signature ()I: no arguments, int result.
					const string __id = "getPercent.()I";
					try {
						// Returns the Java int as is; per the docs it is 0 to 100, and no clamp is
						// applied here.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}
			/// <summary>
			/// Peer-members table for ProgressValues; its constructor and getters resolve their IDs
			/// through it.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/googlecode/tesseract/android/TessBaseAPI$ProgressValues", typeof (global::Com.Googlecode.Tesseract.Android.TessBaseAPI.ProgressValues));

			/// <summary>
			/// Static handle of the ProgressValues Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>Global JNI Reference Class Handle.</summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the ProgressValues table to the base.
				get { return _members; }
			}

			/// <summary>The JNI class handle.</summary>
			protected override IntPtr ThresholdClass {
				// Reports the ProgressValues Java class to the base.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>The type.</summary>
			protected override global::System.Type ThresholdType {
				// Reports ProgressValues as the managed type.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>The raw JNI handle.</summary>
			protected ProgressValues (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>Constructs an instance of this class.</summary>
			/// <param name="wordRect">bounding box of most recent text word</param>
			/// <param name="__self">reference to the parent tess instance</param>
			/// <param name="percent">current progress which can range from 0% to 100%</param>
			/// <param name="textRect">bounding box of recently recognized text</param>
			/// <remarks>
			///   <para>Constructs an instance of this class.</para>
			/// </remarks>
			[global::Android.Runtime.Register (".ctor", "(Lcom/googlecode/tesseract/android/TessBaseAPI;ILandroid/graphics/Rect;Landroid/graphics/Rect;)V", "")]
			public unsafe ProgressValues (global::Com.Googlecode.Tesseract.Android.TessBaseAPI __self, int percent, global::Android.Graphics.Rect wordRect, global::Android.Graphics.Rect textRect) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Builds the JNI signature at run time from the enclosing type, because a Java
				// inner class's constructor takes the outer instance first. With TessBaseAPI as
				// the enclosing type this gives
				// "(Lcom/googlecode/tesseract/android/TessBaseAPI;ILandroid/graphics/Rect;Landroid/graphics/Rect;)V",
				// the signature in the Register attribute.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";ILandroid/graphics/Rect;Landroid/graphics/Rect;)V";
				// Skips creation when Java already made the object and this is its managed peer.
				if (((global::Java.Lang.Object) (this)).Handle != IntPtr.Zero)
					return;

				// Four slots: outer TessBaseAPI, percent, word box, text box.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The outer instance goes first; a null one is sent as a zero handle.
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				// Percent by value, documented as 0 to 100.
				__args [1] = new JniArgumentValue (percent);
				// Word and text rectangles follow, each null sent as a zero handle.
				__args [2] = new JniArgumentValue ((wordRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wordRect).Handle);
				__args [3] = new JniArgumentValue ((textRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textRect).Handle);
				// Creation pair keyed by the computed signature; both halves must get the same id.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Takes ownership of the new object's local reference.
				SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java inner-class constructor with the outer instance and values.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				// Keeps the outer instance and both Rect wrappers alive until the Java constructor
				// has returned.
				GC.KeepAlive (__self);
				GC.KeepAlive (wordRect);
				GC.KeepAlive (textRect);
			}
		}

	}
}
