/*
 * Binds the Java class com/googlecode/leptonica/android/WriteFile, whose static methods take a Pix
 * and return an Android Bitmap, a byte array, an int after filling a caller's buffer, or a bool
 * after writing to a File. Each wrapper packs the Pix handle and any other arguments into JNI
 * values and calls Java by name and signature. Object results are then wrapped or copied into a
 * managed array, while primitive results pass straight through. The buffer-filling overload copies
 * that buffer out to Java before the call and back again afterwards.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android
{
    [Register("com/googlecode/leptonica/android/WriteFile", DoNotGenerateAcw = true)]
    public class WriteFile : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/googlecode/leptonica/android/WriteFile", typeof(WriteFile));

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

        protected WriteFile(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe WriteFile() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("writeBitmap", "(Lcom/googlecode/leptonica/android/Pix;)Landroid/graphics/Bitmap;", "")]
        public static unsafe Bitmap WriteBitmap(Pix pixs)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("writeBitmap.(Lcom/googlecode/leptonica/android/Pix;)Landroid/graphics/Bitmap;", args);
            Bitmap result = Java.Lang.Object.GetObject<Bitmap>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(pixs);
            return result;
        }

        [Register("writeBytes8", "(Lcom/googlecode/leptonica/android/Pix;)[B", "")]
        public static unsafe byte[] WriteBytes8(Pix pixs)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("writeBytes8.(Lcom/googlecode/leptonica/android/Pix;)[B", args);
            // GetArray copies the Java byte[] into a new managed array and releases the local
            // reference, so later changes on one side do not reach the other.
            byte[] result = (byte[])JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            GC.KeepAlive(pixs);
            return result;
        }

        [Register("writeBytes8", "(Lcom/googlecode/leptonica/android/Pix;[B)I", "")]
        public static unsafe int WriteBytes8(Pix pixs, byte[] data)
        {
            // NewArray copies data into a new Java byte array, and Java works on that copy, not on
            // the managed array.
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
                args[1] = new JniArgumentValue(nativeData);
                // The int comes straight back from Java, and the finally block still runs after
                // this return.
                return _members.StaticMethods.InvokeInt32Method("writeBytes8.(Lcom/googlecode/leptonica/android/Pix;[B)I", args);
            }
            finally
            {
                // Only a non-null data has a Java array to copy back and release. The copy back
                // puts whatever Java wrote into the caller's array, and it runs even when the call
                // throws.
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                // Both arguments stay reachable until the copy back is done.
                GC.KeepAlive(pixs);
                GC.KeepAlive(data);
            }
        }

        [Register("writeImpliedFormat", "(Lcom/googlecode/leptonica/android/Pix;Ljava/io/File;)Z", "")]
        public static unsafe bool WriteImpliedFormat(Pix pixs, Java.IO.File file)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            // The File goes over as its Java handle, and null goes as a null reference, like the
            // Pix.
            args[1] = new JniArgumentValue(file == null ? IntPtr.Zero : file.Handle);
            bool result = _members.StaticMethods.InvokeBooleanMethod("writeImpliedFormat.(Lcom/googlecode/leptonica/android/Pix;Ljava/io/File;)Z", args);
            GC.KeepAlive(pixs);
            GC.KeepAlive(file);
            return result;
        }
    }
}
