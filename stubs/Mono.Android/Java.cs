// Stand-in for Mono.Android's java.lang, java.util and java.io bindings: the managed peers
// (Java.Lang.Object and the few framework types the binding names) over the Java VM stand-in.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public Object ()
		{
			// Every instance made this way is a plain java/lang/Object on the Java side, whatever
			// the managed subclass. Mono.Android instead creates an instance of the subclass's
			// generated Java callable wrapper.
			SetHandle (JavaVM.NewRef (new JavaSide.ManagedPeer ()), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			JavaVM.SetPeer (JavaVM.Deref (handle), this);
		}

		public override string ToString () => JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (IntPtr.Zero, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JavaVM.SetPeer (JavaVM.Deref (handle), null);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			var value = JavaVM.Deref (handle);
			if (value == null)
				return null;
			if (JavaVM.PeerOf (value) is T peer) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			var type = typeof (T);
			if (type.IsInterface) {
				var invoker = type.GetCustomAttribute<RegisterAttribute> ().Connector;
				type = type.Assembly.GetType (invoker.Replace ('/', '+'), true);
			} else if (TypeManager.GetJavaToManagedType (JavaVM.ClassName (value)) is Type mapped && type.IsAssignableFrom (mapped)) {
				type = mapped;
			}
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Iterable", "", "")]
	public interface IIterable : IJavaObject
	{
		Java.Util.IIterator Iterator ();
	}
}

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "")]
	public interface IAnnotation : IJavaObject
	{
		Java.Lang.Class AnnotationType ();
		bool Equals (Java.Lang.Object obj);
		int GetHashCode ();
		string ToString ();
	}
}

namespace Java.Util
{
	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject
	{
		bool HasNext ();
		Java.Lang.Object Next ();
	}

	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	internal sealed unsafe class IIteratorInvoker : Java.Lang.Object, IIterator
	{
		static readonly JniPeerMembers _members = new JniPeerMembers ("java/util/Iterator", typeof (IIteratorInvoker));

		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public bool HasNext () => _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasNext.()Z", this, null);

		public Java.Lang.Object Next () =>
			GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("next.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/File", typeof (File));

		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe File (string path) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr native_path = JNIEnv.NewString (path);
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (native_path);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), args).Handle, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_path);
		}
	}
}

namespace JavaSide
{
	[JavaClass ("java/lang/Object")]
	public sealed class ManagedPeer { }

	[JavaClass ("java/util/ArrayList")]
	public sealed class ArrayList : System.Collections.Generic.List<object> { }

	[JavaClass ("java/io/File")]
	public sealed class File
	{
		[Jni ("(Ljava/lang/String;)V")]
		public File (string path) { Path = path; }

		public string Path { get; }
	}
}
