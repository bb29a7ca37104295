/*
 * Binds the Java class com/googlecode/leptonica/android/Skew for C#. Five constants mirror its
 * registered static fields, and the two FindSkew overloads pass a Pix, plus search settings in the
 * longer one, to Java's static findSkew and return its float. Calls use the same peer-members
 * table and JNI argument packing as the other Leptonica bindings here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android
{
    [Register("com/googlecode/leptonica/android/Skew", DoNotGenerateAcw = true)]
    public class Skew : Java.Lang.Object
    {
        /// <summary>
        /// These are C# constants copied from the Java fields named in each Register attribute. The
        /// compiler inlines them into callers, so a change on the Java side is not seen until these
        /// values are edited and callers are rebuilt.
        /// </summary>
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
            // The result is a Java float primitive returned by value, so unlike the
            // object-returning wrappers there is no JNI reference to release.
            float result = _members.StaticMethods.InvokeSingleMethod("findSkew.(Lcom/googlecode/leptonica/android/Pix;)F", args);
            GC.KeepAlive(pixs);
            return result;
        }

        [Register("findSkew", "(Lcom/googlecode/leptonica/android/Pix;FFIIF)F", "")]
        public static unsafe float FindSkew(Pix pixs, float sweepRange, float sweepDelta, int sweepReduction, int searchReduction, float searchMinDelta)
        {
            // After the Pix, the arguments follow the signature FFIIF: sweep range and delta as
            // floats, the two reductions as ints, then the minimum search delta as a float.
            // Swapping two values of the same JNI type would still compile and reach Java.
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
}
