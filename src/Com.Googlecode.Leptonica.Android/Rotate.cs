/*
 * Binds the Java Rotate class. It offers three overloads of a rotation by any angle, which differ
 * only in how many of the quality and resize flags they pass, plus a rotation in whole quarter
 * turns. Each call sends the Pix handle, zero for null, and its scalar arguments to the static
 * Java method with the matching JNI signature, then wraps the returned Pix as a managed peer.
 * RotateQuality mirrors the Java ROTATE_QUALITY field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android
{
    [Register("com/googlecode/leptonica/android/Rotate", DoNotGenerateAcw = true)]
    public class Rotate : Java.Lang.Object
    {
        [Register("ROTATE_QUALITY")]
        public const bool RotateQuality = true;

        /// <summary>
        /// Shared per-type table that caches the Java method IDs for every rotate overload.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/googlecode/leptonica/android/Rotate", typeof(Rotate));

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

        protected Rotate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Rotate() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when a handle is already attached.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the runtime type, takes ownership of its local
            // reference, then runs the no-argument constructor.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Named InvokeRotate because C# does not allow a member named like its enclosing type; the
        /// overloads are told apart by their signature suffixes F, FZ and FZZ.
        /// </summary>
        [Register("rotate", "(Lcom/googlecode/leptonica/android/Pix;F)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix InvokeRotate(Pix pixs, float degrees)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            // degrees is sent as a JNI float (F).
            args[1] = new JniArgumentValue(degrees);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("rotate.(Lcom/googlecode/leptonica/android/Pix;F)Lcom/googlecode/leptonica/android/Pix;", args);
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps pixs reachable until the Java call has finished with its handle.
            GC.KeepAlive(pixs);
            return result;
        }

        [Register("rotate", "(Lcom/googlecode/leptonica/android/Pix;FZ)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix InvokeRotate(Pix pixs, float degrees, bool quality)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            args[1] = new JniArgumentValue(degrees);
            // quality is sent as a JNI boolean (Z); passing RotateQuality sends true.
            args[2] = new JniArgumentValue(quality);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("rotate.(Lcom/googlecode/leptonica/android/Pix;FZ)Lcom/googlecode/leptonica/android/Pix;", args);
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(pixs);
            return result;
        }

        [Register("rotate", "(Lcom/googlecode/leptonica/android/Pix;FZZ)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix InvokeRotate(Pix pixs, float degrees, bool quality, bool resize)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            args[1] = new JniArgumentValue(degrees);
            args[2] = new JniArgumentValue(quality);
            // resize is the second Z in "FZZ", so the order degrees, quality, resize must match
            // the signature string.
            args[3] = new JniArgumentValue(resize);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("rotate.(Lcom/googlecode/leptonica/android/Pix;FZZ)Lcom/googlecode/leptonica/android/Pix;", args);
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(pixs);
            return result;
        }

        [Register("rotateOrth", "(Lcom/googlecode/leptonica/android/Pix;I)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix RotateOrth(Pix pixs, int quads)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            // quads is sent unchanged as a JNI int, matching the "I" in rotateOrth's signature.
            args[1] = new JniArgumentValue(quads);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("rotateOrth.(Lcom/googlecode/leptonica/android/Pix;I)Lcom/googlecode/leptonica/android/Pix;", args);
            // The new Pix wrapper takes ownership of the returned local reference.
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(pixs);
            return result;
        }
    }
}
