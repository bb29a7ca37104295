using System;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Com.Googlecode.Leptonica.Android;

namespace Com.Googlecode.Leptonica.Android
{
    [Register("com/googlecode/leptonica/android/ReadFile", DoNotGenerateAcw = true)]
    public class ReadFile : Java.Lang.Object
    {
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
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("readBitmap", "(Landroid/graphics/Bitmap;)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix ReadBitmap(Bitmap bmp)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(bmp == null ? IntPtr.Zero : bmp.Handle);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("readBitmap.(Landroid/graphics/Bitmap;)Lcom/googlecode/leptonica/android/Pix;", args);
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(bmp);
            return result;
        }

        [Register("readBytes8", "([BII)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix ReadBytes8(byte[] pixelData, int width, int height)
        {
            IntPtr nativePixelData = JNIEnv.NewArray(pixelData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativePixelData);
                args[1] = new JniArgumentValue(width);
                args[2] = new JniArgumentValue(height);
                JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("readBytes8.([BII)Lcom/googlecode/leptonica/android/Pix;", args);
                return Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (pixelData != null)
                {
                    JNIEnv.CopyArray(nativePixelData, pixelData);
                    JNIEnv.DeleteLocalRef(nativePixelData);
                }
                GC.KeepAlive(pixelData);
            }
        }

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
                return _members.StaticMethods.InvokeBooleanMethod("replaceBytes8.(Lcom/googlecode/leptonica/android/Pix;[BII)Z", args);
            }
            finally
            {
                if (pixelData != null)
                {
                    JNIEnv.CopyArray(nativePixelData, pixelData);
                    JNIEnv.DeleteLocalRef(nativePixelData);
                }
                GC.KeepAlive(pixs);
                GC.KeepAlive(pixelData);
            }
        }
    }

    [Register("com/googlecode/leptonica/android/Rotate", DoNotGenerateAcw = true)]
    public class Rotate : Java.Lang.Object
    {
        [Register("ROTATE_QUALITY")]
        public const bool RotateQuality = true;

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
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("rotate", "(Lcom/googlecode/leptonica/android/Pix;F)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix InvokeRotate(Pix pixs, float degrees)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            args[1] = new JniArgumentValue(degrees);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("rotate.(Lcom/googlecode/leptonica/android/Pix;F)Lcom/googlecode/leptonica/android/Pix;", args);
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(pixs);
            return result;
        }

        [Register("rotate", "(Lcom/googlecode/leptonica/android/Pix;FZ)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix InvokeRotate(Pix pixs, float degrees, bool quality)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            args[1] = new JniArgumentValue(degrees);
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
            args[1] = new JniArgumentValue(quads);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("rotateOrth.(Lcom/googlecode/leptonica/android/Pix;I)Lcom/googlecode/leptonica/android/Pix;", args);
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(pixs);
            return result;
        }
    }

    [Register("com/googlecode/leptonica/android/Scale", DoNotGenerateAcw = true)]
    public class Scale : Java.Lang.Object
    {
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

        protected Scale(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Scale() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("scale", "(Lcom/googlecode/leptonica/android/Pix;F)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix InvokeScale(Pix pixs, float scale)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            args[1] = new JniArgumentValue(scale);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("scale.(Lcom/googlecode/leptonica/android/Pix;F)Lcom/googlecode/leptonica/android/Pix;", args);
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(pixs);
            return result;
        }

        [Register("scale", "(Lcom/googlecode/leptonica/android/Pix;FF)Lcom/googlecode/leptonica/android/Pix;", "")]
        public static unsafe Pix InvokeScale(Pix pixs, float scaleX, float scaleY)
        {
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
            args[3] = new JniArgumentValue(type == null ? IntPtr.Zero : type.Handle);
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("scaleToSize.(Lcom/googlecode/leptonica/android/Pix;IILcom/googlecode/leptonica/android/Scale$ScaleType;)Lcom/googlecode/leptonica/android/Pix;", args);
            Pix result = Java.Lang.Object.GetObject<Pix>(reference.Handle, JniHandleOwnership.TransferLocalRef);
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

        [Register("com/googlecode/leptonica/android/Scale$ScaleType", DoNotGenerateAcw = true)]
        public sealed class ScaleType : Java.Lang.Enum
        {
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/googlecode/leptonica/android/Scale$ScaleType", typeof(Scale.ScaleType));

            [Register("FILL")]
            public static Scale.ScaleType Fill
            {
                get
                {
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

            internal ScaleType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("valueOf", "(Ljava/lang/String;)Lcom/googlecode/leptonica/android/Scale$ScaleType;", "")]
            public static unsafe Scale.ScaleType ValueOf(string name)
            {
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
                return (Scale.ScaleType[])JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(Scale.ScaleType));
            }
        }
    }

    [Register("com/googlecode/leptonica/android/Skew", DoNotGenerateAcw = true)]
    public class Skew : Java.Lang.Object
    {
        [Register("SEARCH_MIN_DELTA")]
        public const float SearchMinDelta = 0.01f;

        [Register("SEARCH_REDUCTION")]
        public const int SearchReduction = 4;

        [Register("SWEEP_DELTA")]
        public const float SweepDelta = 5f;

        [Register("SWEEP_RANGE")]
        public const float SweepRange = 30f;

        [Register("SWEEP_REDUCTION")]
        public const int SweepReduction = 8;

        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/googlecode/leptonica/android/Skew", typeof(Skew));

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

        protected Skew(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Skew() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("findSkew", "(Lcom/googlecode/leptonica/android/Pix;)F", "")]
        public static unsafe float FindSkew(Pix pixs)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            float result = _members.StaticMethods.InvokeSingleMethod("findSkew.(Lcom/googlecode/leptonica/android/Pix;)F", args);
            GC.KeepAlive(pixs);
            return result;
        }

        [Register("findSkew", "(Lcom/googlecode/leptonica/android/Pix;FFIIF)F", "")]
        public static unsafe float FindSkew(Pix pixs, float sweepRange, float sweepDelta, int sweepReduction, int searchReduction, float searchMinDelta)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[6];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            args[1] = new JniArgumentValue(sweepRange);
            args[2] = new JniArgumentValue(sweepDelta);
            args[3] = new JniArgumentValue(sweepReduction);
            args[4] = new JniArgumentValue(searchReduction);
            args[5] = new JniArgumentValue(searchMinDelta);
            float result = _members.StaticMethods.InvokeSingleMethod("findSkew.(Lcom/googlecode/leptonica/android/Pix;FFIIF)F", args);
            GC.KeepAlive(pixs);
            return result;
        }
    }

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
            byte[] result = (byte[])JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            GC.KeepAlive(pixs);
            return result;
        }

        [Register("writeBytes8", "(Lcom/googlecode/leptonica/android/Pix;[B)I", "")]
        public static unsafe int WriteBytes8(Pix pixs, byte[] data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
                args[1] = new JniArgumentValue(nativeData);
                return _members.StaticMethods.InvokeInt32Method("writeBytes8.(Lcom/googlecode/leptonica/android/Pix;[B)I", args);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(pixs);
                GC.KeepAlive(data);
            }
        }

        [Register("writeImpliedFormat", "(Lcom/googlecode/leptonica/android/Pix;Ljava/io/File;)Z", "")]
        public static unsafe bool WriteImpliedFormat(Pix pixs, Java.IO.File file)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(pixs == null ? IntPtr.Zero : pixs.Handle);
            args[1] = new JniArgumentValue(file == null ? IntPtr.Zero : file.Handle);
            bool result = _members.StaticMethods.InvokeBooleanMethod("writeImpliedFormat.(Lcom/googlecode/leptonica/android/Pix;Ljava/io/File;)Z", args);
            GC.KeepAlive(pixs);
            GC.KeepAlive(file);
            return result;
        }
    }
}
