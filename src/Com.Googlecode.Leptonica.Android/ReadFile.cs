/*
 * Binds the Java ReadFile class so managed code can build a Pix from a Bitmap, a file, encoded
 * bytes or raw 8-bit pixels, or overwrite the pixels of an existing Pix. Object arguments go over
 * as handles, zero for null. Byte arrays are first copied into new Java arrays. After the call, in
 * a finally block that also runs if the call throws, their contents are copied back into the
 * managed array and the local reference to the Java array is freed.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android
{
    [Register("com/googlecode/leptonica/android/ReadFile", DoNotGenerateAcw = true)]
    public class ReadFile : Java.Lang.Object
    {
        /// <summary>
        /// Shared per-type table that caches the Java method IDs used by every static call here.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/googlecode/leptonica/android/ReadFile", typeof(ReadFile));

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

        protected ReadFile(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ReadFile() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

        [Register("readBitmap", "(Landroid/graphics/Bitmap;)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix ReadBitmap(Bitmap bmp)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null bmp is sent as a zero handle, which Java receives as null.
            args[0] = new JniArgumentValue(bmp == null ? IntPtr.Zero : bmp.Handle);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("readBitmap.(Landroid/graphics/Bitmap;)Lcom/googlecode/leptonica/android/Pix;", args);
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(bmp);
            return result;
        }

        [Register("readBytes8", "([BII)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix ReadBytes8(byte[] pixelData, int width, int height)
        {
            // NewArray copies pixelData into a fresh Java byte[] held by a local reference, so the
            // Java method works on that copy and not on the managed array.
            IntPtr nativePixelData = JNIEnv.NewArray(pixelData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativePixelData);
                args[1] = new JniArgumentValue(width);
                args[2] = new JniArgumentValue(height);
                JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("readBytes8.([BII)Lcom/googlecode/leptonica/android/Pix;", args);
                // The Pix is wrapped before the finally block copies the array back and frees it.
                return Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The copy-back and the release run only when a managed array was given.
                if (pixelData != null)
                {
                    // Copies the Java array back, so any writes the Java side made show up in
                    // pixelData.
                    JNIEnv.CopyArray(nativePixelData, pixelData);
                    JNIEnv.DeleteLocalRef(nativePixelData);
                }
                GC.KeepAlive(pixelData);
            }
        }

        /// <summary>
        /// Named InvokeReadFile because C# does not allow a member to share its enclosing type's
        /// name.
        /// </summary>
        [Register("readFile", "(Ljava/io/File;)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix InvokeReadFile(Java.IO.File file)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(file == null ? IntPtr.Zero : file.Handle);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("readFile.(Ljava/io/File;)Lcom/googlecode/leptonica/android/Pix;", args);
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(file);
            return result;
        }

        [Register("readMem", "([B)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix ReadMem(byte[] encodedData)
        {
            // Takes encoded image bytes and follows the same copy-in, call, copy-back and release
            // steps as ReadBytes8.
            IntPtr nativeEncodedData = JNIEnv.NewArray(encodedData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeEncodedData);
                JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("readMem.([B)Lcom/googlecode/leptonica/android/Pix;", args);
                return Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (encodedData != null)
                {
                    JNIEnv.CopyArray(nativeEncodedData, encodedData);
                    JNIEnv.DeleteLocalRef(nativeEncodedData);
                }
                GC.KeepAlive(encodedData);
            }
        }

        [Register("replaceBytes8", "(Lcom/googlecode/leptonica/android/Pix;[BII)Z", "")]
        public static unsafe bool ReplaceBytes8(Pix pixs, byte[] pixelData, int width, int height)
        {
            IntPtr nativePixelData = JNIEnv.NewArray(pixelData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
                args[1] = new JniArgumentValue(nativePixelData);
                args[2] = new JniArgumentValue(width);
                args[3] = new JniArgumentValue(height);
                // Returns the Java boolean result as is; no object is wrapped.
                return _members.StaticMethods.InvokeBooleanMethod("replaceBytes8.(Lcom/googlecode/leptonica/android/Pix;[BII)Z", args);
            }
            finally
            {
                if (pixelData != null)
                {
                    JNIEnv.CopyArray(nativePixelData, pixelData);
                    JNIEnv.DeleteLocalRef(nativePixelData);
                }
                // Both pixs and pixelData stay reachable until the Java call has finished.
                GC.KeepAlive(pixs);
                GC.KeepAlive(pixelData);
            }
        }
    }
}
