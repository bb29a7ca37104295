/*
 * Binds the Java Pixa class so managed code can call it through JNI, and lets Java calls reach
 * managed overrides. Each public member packs its arguments into a stack-allocated
 * JniArgumentValue array and invokes the Java method through the shared static _members table,
 * using a "name.signature" key. Any returned local reference is wrapped as a managed peer with
 * TransferLocalRef. For each overridable member, a static cb_ field caches a delegate, built on
 * first use by the Get…Handler named in its Register attribute, over a static n_ method that finds
 * the managed peer and calls the virtual member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android
{
	/// <summary>
	/// <para>An array of pixel structures, with accessors and allocation/deallocation.</para>
	/// </summary>
	/// <java-name>
	/// com/googlecode/leptonica/android/Pixa
	/// </java-name>
	[global::Android.Runtime.Register ("com/googlecode/leptonica/android/Pixa", DoNotGenerateAcw=true)]
	public class Pixa : global::Java.Lang.Object, global::Java.Lang.IIterable {

		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved from the registered class name.
		/// It is borrowed from _members, not a new reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so shared base-class calls
		/// resolve against the Pixa Java class rather than a parent class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding was
		/// made for. The base Object can then tell a plain Pixa from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference must be wrapped rather than created. The transfer
		/// value decides whether this wrapper takes over the reference or leaves it with the
		/// caller.
		/// </summary>
		protected Pixa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(JII)V", "")]
		public unsafe Pixa (long nativePixa, int width, int height)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a subclass or the runtime created the Java peer first,
			// so creating a second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// The three slots must follow the "(JII)V" signature order: one long, then two ints.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (nativePixa);
			__args [1] = new JniArgumentValue (width);
			__args [2] = new JniArgumentValue (height);
			// Passing GetType() instead of typeof(Pixa) lets a managed subclass get its own
			// Java-side type, so its overrides can be reached from Java.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JII)V", this.GetType (), __args);
			// The new object's local reference becomes this wrapper's handle. TransferLocalRef
			// means the wrapper now owns it and the local reference is released.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle. Any callback it makes into managed
			// code can therefore already find this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("(JII)V", this, __args);
		}

		/// <summary>
		/// Cached connector delegate for getBoxRects. It stays null until GetGetBoxRectsHandler is
		/// first called.
		/// </summary>
		static Delegate cb_getBoxRects;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BoxRects. The runtime asks for it when a managed
		/// subclass is registered, so Java calls to getBoxRects can land in n_GetBoxRects.
		/// </summary>
		static Delegate GetGetBoxRectsHandler ()
		{
			// Builds the wrapper delegate only once; every later call returns the same cached
			// instance.
			if (cb_getBoxRects == null)
				cb_getBoxRects = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBoxRects);
			return cb_getBoxRects;
		}

		/// <summary>
		/// Entry point from Java. native__this belongs to the calling JNI frame, so the peer is
		/// looked up with DoNotTransfer and the reference is left untouched.
		/// </summary>
		static IntPtr n_GetBoxRects (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a new Java local reference, which becomes the return
			// value handed back to the Java caller.
			return global::Android.Runtime.JavaList<global::Android.Graphics.Rect>.ToLocalJniHandle (__this.BoxRects);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getBoxRects
		/// </java-name>
		public virtual unsafe IList<global::Android.Graphics.Rect> BoxRects {
			// The Java getter's signature declares an ArrayList as its return type.
			[Register ("getBoxRects", "()Ljava/util/ArrayList;", "GetGetBoxRectsHandler")]
			get {
				// The "name.signature" key lets _members find, and then reuse, the Java method ID
				// for getBoxRects.
				const string __id = "getBoxRects.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java ArrayList as a JavaList of Rect. TransferLocalRef
					// hands the local reference to that wrapper.
					return global::Android.Runtime.JavaList<global::Android.Graphics.Rect>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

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
			// Same pattern as n_GetBoxRects: find the peer without owning native__this, then read
			// the virtual property so a managed override answers.
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getHeight
		/// </java-name>
		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				try {
					// A Java int maps straight to a C# int, so there is no reference to wrap or
					// release here.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getNativePixa;
#pragma warning disable 0169
		static Delegate GetGetNativePixaHandler ()
		{
			if (cb_getNativePixa == null)
				cb_getNativePixa = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePixa);
			return cb_getNativePixa;
		}

		static long n_GetNativePixa (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the virtual NativePixa so an override in a managed subclass supplies the value
			// Java sees.
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePixa;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getNativePixa
		/// </java-name>
		public virtual unsafe long NativePixa {
			[Register ("getNativePixa", "()J", "GetGetNativePixaHandler")]
			get {
				const string __id = "getNativePixa.()J";
				try {
					// The "()J" signature returns a Java long, read directly as a 64-bit C# long.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getRect;
#pragma warning disable 0169
		static Delegate GetGetRectHandler ()
		{
			if (cb_getRect == null)
				cb_getRect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRect);
			return cb_getRect;
		}

		static IntPtr n_GetRect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the Rect's Java object.
			return JNIEnv.ToLocalJniHandle (__this.Rect);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getRect
		/// </java-name>
		public virtual unsafe global::Android.Graphics.Rect Rect {
			[Register ("getRect", "()Landroid/graphics/Rect;", "GetGetRectHandler")]
			get {
				const string __id = "getRect.()Landroid/graphics/Rect;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A null Java result has a zero handle, which GetObject turns into a null
					// Rect.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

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
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getWidth
		/// </java-name>
		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				try {
					// Like Height, the int comes back directly with nothing to release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The long member name spells out the Java parameter types, Pix, Box and int, which keeps
		/// this delegate apart from the AddBox and AddPix ones.
		/// </summary>
		static Delegate cb_add_Lcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_I;
#pragma warning disable 0169
		static Delegate GetAdd_Lcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_IHandler ()
		{
			if (cb_add_Lcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_I == null)
				cb_add_Lcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Add_Lcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_I);
			return cb_add_Lcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_I;
		}

		static void n_Add_Lcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_I (IntPtr jnienv, IntPtr native__this, IntPtr native_pix, IntPtr native_box, int mode)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// pix and box are looked up without ownership because their references belong to the
			// Java caller's frame.
			global::Com.Googlecode.Leptonica.Android.Pix pix = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (native_pix, JniHandleOwnership.DoNotTransfer);
			global::Com.Googlecode.Leptonica.Android.Box box = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Box> (native_box, JniHandleOwnership.DoNotTransfer);
			__this.Add (pix, box, mode);
		}
#pragma warning restore 0169

		/// <java-name>
		/// add
		/// </java-name>
		[Register ("add", "(Lcom/googlecode/leptonica/android/Pix;Lcom/googlecode/leptonica/android/Box;I)V", "GetAdd_Lcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_IHandler")]
		public virtual unsafe void Add (global::Com.Googlecode.Leptonica.Android.Pix pix, global::Com.Googlecode.Leptonica.Android.Box box, [global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Leptonica.Android.Constants", Fields = new [] { "LInsert", "LCopy", "LClone", })]  int mode)
		{
			const string __id = "add.(Lcom/googlecode/leptonica/android/Pix;Lcom/googlecode/leptonica/android/Box;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes IntPtr.Zero, so Java receives null. The cast reaches
				// Handle on the Java.Lang.Object base.
				__args [0] = new JniArgumentValue (pix == null ? IntPtr.Zero : ((global::Java.Lang.Object) pix).Handle);
				__args [1] = new JniArgumentValue (box == null ? IntPtr.Zero : ((global::Java.Lang.Object) box).Handle);
				// mode is passed through unchecked. The IntDef attribute only records that
				// LInsert, LCopy or LClone are the intended values.
				__args [2] = new JniArgumentValue (mode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds the managed wrappers reachable until the Java call returns.
				// Otherwise the GC could collect them and release their handles while Java still
				// uses them.
				GC.KeepAlive (pix);
				GC.KeepAlive (box);
			}
		}

		static Delegate cb_addBox_Lcom_googlecode_leptonica_android_Box_I;
#pragma warning disable 0169
		static Delegate GetAddBox_Lcom_googlecode_leptonica_android_Box_IHandler ()
		{
			if (cb_addBox_Lcom_googlecode_leptonica_android_Box_I == null)
				cb_addBox_Lcom_googlecode_leptonica_android_Box_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AddBox_Lcom_googlecode_leptonica_android_Box_I);
			return cb_addBox_Lcom_googlecode_leptonica_android_Box_I;
		}

		static void n_AddBox_Lcom_googlecode_leptonica_android_Box_I (IntPtr jnienv, IntPtr native__this, IntPtr native_box, int mode)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves only the Box; this overload takes no Pix.
			global::Com.Googlecode.Leptonica.Android.Box box = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Box> (native_box, JniHandleOwnership.DoNotTransfer);
			__this.AddBox (box, mode);
		}
#pragma warning restore 0169

		/// <java-name>
		/// addBox
		/// </java-name>
		[Register ("addBox", "(Lcom/googlecode/leptonica/android/Box;I)V", "GetAddBox_Lcom_googlecode_leptonica_android_Box_IHandler")]
		public virtual unsafe void AddBox (global::Com.Googlecode.Leptonica.Android.Box box, [global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Leptonica.Android.Constants", Fields = new [] { "LInsert", "LCopy", "LClone", })]  int mode)
		{
			const string __id = "addBox.(Lcom/googlecode/leptonica/android/Box;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The two slots follow "(Lcom/googlecode/leptonica/android/Box;I)V": the box
				// handle first, then mode.
				__args [0] = new JniArgumentValue (box == null ? IntPtr.Zero : ((global::Java.Lang.Object) box).Handle);
				__args [1] = new JniArgumentValue (mode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps box reachable across the Java call, as Add does for both of its objects.
				GC.KeepAlive (box);
			}
		}

		static Delegate cb_addPix_Lcom_googlecode_leptonica_android_Pix_I;
#pragma warning disable 0169
		static Delegate GetAddPix_Lcom_googlecode_leptonica_android_Pix_IHandler ()
		{
			if (cb_addPix_Lcom_googlecode_leptonica_android_Pix_I == null)
				cb_addPix_Lcom_googlecode_leptonica_android_Pix_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AddPix_Lcom_googlecode_leptonica_android_Pix_I);
			return cb_addPix_Lcom_googlecode_leptonica_android_Pix_I;
		}

		static void n_AddPix_Lcom_googlecode_leptonica_android_Pix_I (IntPtr jnienv, IntPtr native__this, IntPtr native_pix, int mode)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Mirrors n_AddBox_Lcom_googlecode_leptonica_android_Box_I, but with a Pix argument.
			global::Com.Googlecode.Leptonica.Android.Pix pix = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (native_pix, JniHandleOwnership.DoNotTransfer);
			__this.AddPix (pix, mode);
		}
#pragma warning restore 0169

		/// <java-name>
		/// addPix
		/// </java-name>
		[Register ("addPix", "(Lcom/googlecode/leptonica/android/Pix;I)V", "GetAddPix_Lcom_googlecode_leptonica_android_Pix_IHandler")]
		public virtual unsafe void AddPix (global::Com.Googlecode.Leptonica.Android.Pix pix, [global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Leptonica.Android.Constants", Fields = new [] { "LInsert", "LCopy", "LClone", })]  int mode)
		{
			const string __id = "addPix.(Lcom/googlecode/leptonica/android/Pix;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null pix becomes IntPtr.Zero, so Java receives null.
				__args [0] = new JniArgumentValue (pix == null ? IntPtr.Zero : ((global::Java.Lang.Object) pix).Handle);
				__args [1] = new JniArgumentValue (mode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (pix);
			}
		}

		static Delegate cb_copy;
#pragma warning disable 0169
		static Delegate GetCopyHandler ()
		{
			if (cb_copy == null)
				cb_copy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Copy);
			return cb_copy;
		}

		static IntPtr n_Copy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever Copy returns, an override included, is handed to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Copy ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// copy
		/// </java-name>
		[Register ("copy", "()Lcom/googlecode/leptonica/android/Pixa;", "GetCopyHandler")]
		public virtual unsafe global::Com.Googlecode.Leptonica.Android.Pixa Copy ()
		{
			const string __id = "copy.()Lcom/googlecode/leptonica/android/Pixa;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses an existing managed peer if the returned Java object already
				// has one; otherwise it creates a new Pixa wrapper that owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// createPixa
		/// </java-name>
		[Register ("createPixa", "(I)Lcom/googlecode/leptonica/android/Pixa;", "")]
		public static unsafe global::Com.Googlecode.Leptonica.Android.Pixa CreatePixa (int size)
		{
			// Static methods have no connector (the Register handler is empty), so they cannot be
			// overridden. They go through StaticMethods and need no instance.
			const string __id = "createPixa.(I)Lcom/googlecode/leptonica/android/Pixa;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				// There is no this argument; only size is passed, matching "(I)…".
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Creates a Pixa with a preallocated native array of <c>size</c> native Pix, all of the same <c>width</c> and <c>height</c>. </para>
		/// </summary>
		/// <returns>
		/// <para>the Pixa</para>
		/// </returns>
		/// <java-name>
		/// createPixa
		/// </java-name>
		[Register ("createPixa", "(III)Lcom/googlecode/leptonica/android/Pixa;", "")]
		public static unsafe global::Com.Googlecode.Leptonica.Android.Pixa CreatePixa (int size, int width, int height)
		{
			const string __id = "createPixa.(III)Lcom/googlecode/leptonica/android/Pixa;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Argument order must stay size, width, height to match "(III)".
				__args [0] = new JniArgumentValue (size);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getBox_I;
#pragma warning disable 0169
		static Delegate GetGetBox_IHandler ()
		{
			if (cb_getBox_I == null)
				cb_getBox_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBox_I);
			return cb_getBox_I;
		}

		static IntPtr n_GetBox_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			// index comes from Java unchanged; any range checking happens in GetBox or its
			// override.
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBox (index));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getBox
		/// </java-name>
		[Register ("getBox", "(I)Lcom/googlecode/leptonica/android/Box;", "GetGetBox_IHandler")]
		public virtual unsafe global::Com.Googlecode.Leptonica.Android.Box GetBox (int index)
		{
			const string __id = "getBox.(I)Lcom/googlecode/leptonica/android/Box;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A zero handle from Java turns into a null Box.
				return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Box> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getBoxGeometry_I;
#pragma warning disable 0169
		static Delegate GetGetBoxGeometry_IHandler ()
		{
			if (cb_getBoxGeometry_I == null)
				cb_getBoxGeometry_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBoxGeometry_I);
			return cb_getBoxGeometry_I;
		}

		static IntPtr n_GetBoxGeometry_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed int[] into a new Java array for the Java caller.
			return JNIEnv.NewArray (__this.GetBoxGeometry (index));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getBoxGeometry
		/// </java-name>
		[Register ("getBoxGeometry", "(I)[I", "GetGetBoxGeometry_IHandler")]
		public virtual unsafe int[] GetBoxGeometry (int index)
		{
			const string __id = "getBoxGeometry.(I)[I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the Java int[] into a new managed int[], and TransferLocalRef
				// then releases the Java array reference.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static Delegate cb_getBoxGeometry_IarrayI;
#pragma warning disable 0169
		static Delegate GetGetBoxGeometry_IarrayIHandler ()
		{
			if (cb_getBoxGeometry_IarrayI == null)
				cb_getBoxGeometry_IarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_GetBoxGeometry_IarrayI);
			return cb_getBoxGeometry_IarrayI;
		}

		/// <summary>
		/// Connector for the overload that fills a caller-supplied array. Java's array is copied
		/// into a managed one, the override may write into it, and the contents are copied back.
		/// </summary>
		static bool n_GetBoxGeometry_IarrayI (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_dimensions)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the array reference belongs to the Java caller, who still
			// reads the result from it.
			int[] dimensions = (int[]) JNIEnv.GetArray (native_dimensions, JniHandleOwnership.DoNotTransfer, typeof (int));
			bool __ret = __this.GetBoxGeometry (index, dimensions);
			// If Java passed null, GetArray yields null, so there is nothing to copy back.
			if (dimensions != null)
				JNIEnv.CopyArray (dimensions, native_dimensions);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getBoxGeometry
		/// </java-name>
		[Register ("getBoxGeometry", "(I[I)Z", "GetGetBoxGeometry_IarrayIHandler")]
		public virtual unsafe bool GetBoxGeometry (int index, int[] dimensions)
		{
			const string __id = "getBoxGeometry.(I[I)Z";
			// The managed array is copied into a new Java array before the call, because the Java
			// method works on its own copy.
			IntPtr native_dimensions = JNIEnv.NewArray (dimensions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_dimensions);
				// The boolean is the Java method's own result. The filled values travel back
				// through dimensions in the finally block.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back and cleanup run even if the Java call throws. Whatever the Java method
				// wrote ends up in the caller's dimensions array.
				if (dimensions != null) {
					JNIEnv.CopyArray (native_dimensions, dimensions);
					// Releasing the local reference stops repeated calls, such as one per index in
					// a loop, from filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_dimensions);
				}
			}
		}

		static Delegate cb_getBoxRect_I;
#pragma warning disable 0169
		static Delegate GetGetBoxRect_IHandler ()
		{
			if (cb_getBoxRect_I == null)
				cb_getBoxRect_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetBoxRect_I);
			return cb_getBoxRect_I;
		}

		static IntPtr n_GetBoxRect_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Rect from GetBoxRect, or null, is handed to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetBoxRect (index));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getBoxRect
		/// </java-name>
		[Register ("getBoxRect", "(I)Landroid/graphics/Rect;", "GetGetBoxRect_IHandler")]
		public virtual unsafe global::Android.Graphics.Rect GetBoxRect (int index)
		{
			const string __id = "getBoxRect.(I)Landroid/graphics/Rect;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A zero handle gives a null Rect.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getPix_I;
#pragma warning disable 0169
		static Delegate GetGetPix_IHandler ()
		{
			if (cb_getPix_I == null)
				cb_getPix_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPix_I);
			return cb_getPix_I;
		}

		static IntPtr n_GetPix_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Pix from the virtual GetPix so a managed override is honoured.
			return JNIEnv.ToLocalJniHandle (__this.GetPix (index));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getPix
		/// </java-name>
		[Register ("getPix", "(I)Lcom/googlecode/leptonica/android/Pix;", "GetGetPix_IHandler")]
		public virtual unsafe global::Com.Googlecode.Leptonica.Android.Pix GetPix (int index)
		{
			const string __id = "getPix.(I)Lcom/googlecode/leptonica/android/Pix;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Pix, or gives null for a zero handle.
				return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Iterator);
			return cb_iterator;
		}

		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The IIterator returned by Iterator, possibly overridden, is passed to Java as a
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// iterator
		/// </java-name>
		[Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public virtual unsafe global::Java.Util.IIterator Iterator ()
		{
			const string __id = "iterator.()Ljava/util/Iterator;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Implements IIterable through Java's own iterator. The result is wrapped as the
				// IIterator interface, not a concrete class.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_join_Lcom_googlecode_leptonica_android_Pixa_;
#pragma warning disable 0169
		static Delegate GetJoin_Lcom_googlecode_leptonica_android_Pixa_Handler ()
		{
			if (cb_join_Lcom_googlecode_leptonica_android_Pixa_ == null)
				cb_join_Lcom_googlecode_leptonica_android_Pixa_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Join_Lcom_googlecode_leptonica_android_Pixa_);
			return cb_join_Lcom_googlecode_leptonica_android_Pixa_;
		}

		static bool n_Join_Lcom_googlecode_leptonica_android_Pixa_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otherPixa)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// otherPixa is looked up without ownership; its reference stays with the Java caller.
			global::Com.Googlecode.Leptonica.Android.Pixa otherPixa = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (native_otherPixa, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Join (otherPixa);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// join
		/// </java-name>
		[Register ("join", "(Lcom/googlecode/leptonica/android/Pixa;)Z", "GetJoin_Lcom_googlecode_leptonica_android_Pixa_Handler")]
		public virtual unsafe bool Join (global::Com.Googlecode.Leptonica.Android.Pixa otherPixa)
		{
			const string __id = "join.(Lcom/googlecode/leptonica/android/Pixa;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null otherPixa is sent as a Java null; how Java handles it is up to the Java
				// method.
				__args [0] = new JniArgumentValue (otherPixa == null ? IntPtr.Zero : ((global::Java.Lang.Object) otherPixa).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps otherPixa reachable until Java has finished with its handle.
				GC.KeepAlive (otherPixa);
			}
		}

		static Delegate cb_mergeAndReplacePix_II;
#pragma warning disable 0169
		static Delegate GetMergeAndReplacePix_IIHandler ()
		{
			if (cb_mergeAndReplacePix_II == null)
				cb_mergeAndReplacePix_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_MergeAndReplacePix_II);
			return cb_mergeAndReplacePix_II;
		}

		static void n_MergeAndReplacePix_II (IntPtr jnienv, IntPtr native__this, int indexA, int indexB)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both indexes are forwarded exactly as Java passed them.
			__this.MergeAndReplacePix (indexA, indexB);
		}
#pragma warning restore 0169

		/// <java-name>
		/// mergeAndReplacePix
		/// </java-name>
		[Register ("mergeAndReplacePix", "(II)V", "GetMergeAndReplacePix_IIHandler")]
		public virtual unsafe void MergeAndReplacePix (int indexA, int indexB)
		{
			const string __id = "mergeAndReplacePix.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (indexA);
				__args [1] = new JniArgumentValue (indexB);
				// indexA and indexB go in that order with no managed-side range check.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_recycle;
#pragma warning disable 0169
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Recycle);
			return cb_recycle;
		}

		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes a Java recycle call to the virtual Recycle, so a managed override runs.
			__this.Recycle ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// recycle
		/// </java-name>
		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			const string __id = "recycle.()V";
			try {
				// No arguments and no result. What gets released is decided entirely on the Java
				// side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_replacePix_ILcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_;
#pragma warning disable 0169
		static Delegate GetReplacePix_ILcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_Handler ()
		{
			if (cb_replacePix_ILcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_ == null)
				cb_replacePix_ILcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_ReplacePix_ILcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_);
			return cb_replacePix_ILcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_;
		}

		static void n_ReplacePix_ILcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_pix, IntPtr native_box)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Googlecode.Leptonica.Android.Pix pix = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pix> (native_pix, JniHandleOwnership.DoNotTransfer);
			global::Com.Googlecode.Leptonica.Android.Box box = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Box> (native_box, JniHandleOwnership.DoNotTransfer);
			// Forwards index, pix and box in the same order as the Java signature.
			__this.ReplacePix (index, pix, box);
		}
#pragma warning restore 0169

		/// <java-name>
		/// replacePix
		/// </java-name>
		[Register ("replacePix", "(ILcom/googlecode/leptonica/android/Pix;Lcom/googlecode/leptonica/android/Box;)V", "GetReplacePix_ILcom_googlecode_leptonica_android_Pix_Lcom_googlecode_leptonica_android_Box_Handler")]
		public virtual unsafe void ReplacePix (int index, global::Com.Googlecode.Leptonica.Android.Pix pix, global::Com.Googlecode.Leptonica.Android.Box box)
		{
			const string __id = "replacePix.(ILcom/googlecode/leptonica/android/Pix;Lcom/googlecode/leptonica/android/Box;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (index);
				// Slot order must stay index, pix, box to match "(ILcom/…/Pix;Lcom/…/Box;)V".
				__args [1] = new JniArgumentValue (pix == null ? IntPtr.Zero : ((global::Java.Lang.Object) pix).Handle);
				__args [2] = new JniArgumentValue (box == null ? IntPtr.Zero : ((global::Java.Lang.Object) box).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both objects stay reachable until Java returns, as in Add.
				GC.KeepAlive (pix);
				GC.KeepAlive (box);
			}
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the count from the virtual Size so an override is what Java sees.
			return __this.Size ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// size
		/// </java-name>
		[Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			const string __id = "size.()I";
			try {
				// The count comes straight back as an int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_sort_II;
#pragma warning disable 0169
		static Delegate GetSort_IIHandler ()
		{
			if (cb_sort_II == null)
				cb_sort_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_Sort_II);
			return cb_sort_II;
		}

		static IntPtr n_Sort_II (IntPtr jnienv, IntPtr native__this, int field, int order)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Pixa that Sort returns is passed to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Sort (field, order));
		}
#pragma warning restore 0169

		/// <java-name>
		/// sort
		/// </java-name>
		[Register ("sort", "(II)Lcom/googlecode/leptonica/android/Pixa;", "GetSort_IIHandler")]
		public virtual unsafe global::Com.Googlecode.Leptonica.Android.Pixa Sort ([global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Leptonica.Android.Constants", Fields = new [] { "LSortByX", "LSortByY", "LSortByWidth", "LSortByHeight", "LSortByMinDimension", "LSortByMaxDimension", "LSortByPerimeter", "LSortByAspectRatio", })]  int field, [global::Android.Runtime.IntDefAttribute (Type = "Com.Googlecode.Leptonica.Android.Constants", Fields = new [] { "LSortIncreasing", "LSortDecreasing", })]  int order)
		{
			const string __id = "sort.(II)Lcom/googlecode/leptonica/android/Pixa;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// field names the sort key, one of the LSortBy… constants, and order is
				// LSortIncreasing or LSortDecreasing. Neither is checked here.
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (order);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped with GetObject; whether it is a different Java object from
				// this one depends on the Java method.
				return global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_writeToFileRandomCmap_Ljava_io_File_;
#pragma warning disable 0169
		static Delegate GetWriteToFileRandomCmap_Ljava_io_File_Handler ()
		{
			if (cb_writeToFileRandomCmap_Ljava_io_File_ == null)
				cb_writeToFileRandomCmap_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_WriteToFileRandomCmap_Ljava_io_File_);
			return cb_writeToFileRandomCmap_Ljava_io_File_;
		}

		static bool n_WriteToFileRandomCmap_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Googlecode.Leptonica.Android.Pixa __this = global::Java.Lang.Object.GetObject<global::Com.Googlecode.Leptonica.Android.Pixa> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The File reference belongs to the Java caller, hence DoNotTransfer.
			global::Java.IO.File file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WriteToFileRandomCmap (file);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// writeToFileRandomCmap
		/// </java-name>
		[Register ("writeToFileRandomCmap", "(Ljava/io/File;)Z", "GetWriteToFileRandomCmap_Ljava_io_File_Handler")]
		public virtual unsafe bool WriteToFileRandomCmap (global::Java.IO.File file)
		{
			const string __id = "writeToFileRandomCmap.(Ljava/io/File;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null file is passed as a Java null; success or failure comes back as the
				// boolean.
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps file reachable until the Java call has returned.
				GC.KeepAlive (file);
			}
		}

		/// <summary>
		/// One static table per class, keyed by Java class name and managed type. Every member
		/// above looks up the Java class and its method IDs through it, so the name must match the
		/// registered Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/leptonica/android/Pixa", typeof (Pixa));
	}
}
