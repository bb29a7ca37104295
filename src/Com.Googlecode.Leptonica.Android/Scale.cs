/*
 * Exposes the Java class com/googlecode/leptonica/android/Scale and its nested enum to C# through
 * Xamarin.Android JNI bindings. Each static method packs its arguments into a stack array of JNI
 * values, calls the Java static method found by name and signature through the shared peer-members
 * table, and wraps the returned Java reference in a managed peer. Pix and ScaleType arguments
 * travel as their JNI handles, with null sent as a null reference, and are kept reachable until
 * the call has returned. The nested ScaleType reads its constants from Java static fields on each
 * access instead of caching them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android
{
    [Register("com/googlecode/leptonica/android/Scale", DoNotGenerateAcw = true)]
    public class Scale : Java.Lang.Object
    {
        /// <summary>
        /// Peer-member table for the Java class. Every method lookup, static call and class
        /// reference below goes through it, so its Java class name must match the Register
        /// attribute above.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/googlecode/leptonica/android/Scale", typeof(Scale));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this peer takes over the given JNI reference.
        /// </summary>
        protected Scale(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Scale() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java instance is already bound to this peer, so no second
            // one is created.
            if (Handle != IntPtr.Zero)
                return;

            // Creation takes three steps in a fixed order. StartCreateInstance obtains the Java
            // object for the no-argument constructor and the runtime type from GetType(), which
            // can be a subclass. SetHandle then binds its local reference to this peer and takes
            // ownership. FinishCreateInstance runs last, with this already bound.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("scale", "(Lcom/googlecode/leptonica/android/Pix;F)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix InvokeScale(Pix pixs, float scale)
        {
            // The stack array holds the arguments in the order of the JNI signature, Pix first and
            // then the float, because Java reads them by position.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // A null Pix is sent to Java as a null reference instead of failing in C#.
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            args[1] = new JniArgumentValue(scale);
            // The lookup key is the Java method name, a dot, then its JNI signature. It must match
            // the Register attribute, and F marks a float parameter.
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("scale.(Lcom/googlecode/leptonica/android/Pix;F)Lcom/googlecode/leptonica/android/Pix;", args);
            // TransferLocalRef hands the returned local reference to the wrapper so that it is
            // released, and a null Java result comes back as null.
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the Pix peer reachable until the Java call has returned, so the collector
            // cannot finalize it and drop its Java reference while Java is still using the handle.
            GC.KeepAlive(pixs);
            return result;
        }

        [Register("scale", "(Lcom/googlecode/leptonica/android/Pix;FF)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix InvokeScale(Pix pixs, float scaleX, float scaleY)
        {
            // Same path as the one-factor overload, with the horizontal and vertical factors sent
            // as separate floats to match FF in the signature.
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            args[1] = new JniArgumentValue(scaleX);
            args[2] = new JniArgumentValue(scaleY);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("scale.(Lcom/googlecode/leptonica/android/Pix;FF)Lcom/googlecode/leptonica/android/Pix;", args);
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(pixs);
            return result;
        }

        [Register("scaleToSize", "(Lcom/googlecode/leptonica/android/Pix;IILcom/googlecode/leptonica/android/Scale$ScaleType;)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix ScaleToSize(Pix pixs, int width, int height, Scale.ScaleType type)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            args[1] = new JniArgumentValue(width);
            args[2] = new JniArgumentValue(height);
            // ScaleType is a Java enum object, so it travels as a handle like the Pix, and null
            // becomes a null reference.
            args[3] = new JniArgumentValue(type == null ? IntPtr.Zero : type.Handle);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("scaleToSize.(Lcom/googlecode/leptonica/android/Pix;IILcom/googlecode/leptonica/android/Scale$ScaleType;)Lcom/googlecode/leptonica/android/Pix;", args);
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Both object arguments stay alive past the call, because either peer could otherwise
            // be collected while Java uses its handle.
            GC.KeepAlive(pixs);
            GC.KeepAlive(type);
            return result;
        }

        [Register("scaleWithoutSharpening", "(Lcom/googlecode/leptonica/android/Pix;F)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix ScaleWithoutSharpening(Pix pixs, float scale)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            args[1] = new JniArgumentValue(scale);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("scaleWithoutSharpening.(Lcom/googlecode/leptonica/android/Pix;F)Lcom/googlecode/leptonica/android/Pix;", args);
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(pixs);
            return result;
        }

        /// <summary>
        /// Managed peer of the nested Java enum; the $ in Scale$ScaleType is the JNI form of a
        /// nested class name.
        /// </summary>
        [Register("com/googlecode/leptonica/android/Scale$ScaleType", DoNotGenerateAcw = true)]
        public sealed class ScaleType : Java.Lang.Enum
        {
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/googlecode/leptonica/android/Scale$ScaleType", typeof(Scale.ScaleType));

            [Register("FILL")]
            public static Scale.ScaleType Fill
            {
                get
                {
                    // Each read fetches the Java static field by name and type signature and wraps
                    // a fresh reference to it.
                    JniObjectReference reference = _members.StaticFields.GetObjectValue("FILL.Lcom/googlecode/leptonica/android/Scale$ScaleType;");
                    return Java.Lang.Object.GetObject<Scale.ScaleType>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("FIT")]
            public static Scale.ScaleType Fit
            {
                get
                {
                    JniObjectReference reference = _members.StaticFields.GetObjectValue("FIT.Lcom/googlecode/leptonica/android/Scale$ScaleType;");
                    return Java.Lang.Object.GetObject<Scale.ScaleType>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("FIT_SHRINK")]
            public static Scale.ScaleType FitShrink
            {
                get
                {
                    JniObjectReference reference = _members.StaticFields.GetObjectValue("FIT_SHRINK.Lcom/googlecode/leptonica/android/Scale$ScaleType;");
                    return Java.Lang.Object.GetObject<Scale.ScaleType>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, so code outside this assembly cannot wrap raw handles and gets values
            /// through the static properties, ValueOf or Values.
            /// </summary>
            internal ScaleType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("valueOf", "(Ljava/lang/String;)Lcom/googlecode/leptonica/android/Scale$ScaleType;", "")]
            public static unsafe Scale.ScaleType ValueOf(string name)
            {
                // The C# string is copied into a new Java string whose local reference this method
                // owns. The finally block deletes that reference even when the Java call throws,
                // as Java's valueOf does for a name that matches no constant.
                IntPtr nativeName = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeName);
                    JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/googlecode/leptonica/android/Scale$ScaleType;", args);
                    return Java.Lang.Object.GetObject<Scale.ScaleType>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeName);
                }
            }

            [Register("values", "()[Lcom/googlecode/leptonica/android/Scale$ScaleType;", "")]
            public static unsafe Scale.ScaleType[] Values()
            {
                JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/googlecode/leptonica/android/Scale$ScaleType;", null);
                // GetArray copies the Java array into a new managed array of ScaleType peers and,
                // with TransferLocalRef, releases the array's local reference.
                return (Scale.ScaleType[])JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(Scale.ScaleType));
            }
        }
    }
}
