// Stand-in for Xamarin.Android's Mono.Android runtime (Android.Runtime): the attributes, handle
// helpers and type mapping that the binding calls, over the managed Java VM in JavaVM.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property)]
	public sealed class IntDefAttribute : Attribute
	{
		public string Type { get; set; }
		public string[] Fields { get; set; }
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// In this stub the delegate comes back unchanged, unlike Mono.Android, which wraps it so
		/// that a managed exception thrown in the callback is caught at the JNI boundary instead of
		/// passing into Java frames.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal JniArgumentValue value;
		public JValue (IntPtr handle) { value = new JniArgumentValue (handle); }
		public JValue (IJavaObject value) : this (value == null ? IntPtr.Zero : value.Handle) { }
	}

	public static unsafe class JNIEnv
	{
		static readonly List<string> methodIds = new List<string> ();

		public static IntPtr NewString (string text) => JavaVM.NewRef (text);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => (string) JavaVM.Take (handle, transfer);

		public static IntPtr NewArray<T> (T[] array) => JavaVM.NewRef (array?.Clone ());

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var source = (Array) JavaVM.Take (handle, transfer);
			if (source == null)
				return null;
			if (source.GetType ().GetElementType () == elementType)
				return (Array) source.Clone ();
			var result = Array.CreateInstance (elementType, source.Length);
			var getObject = typeof (Java.Lang.Object).GetMethod ("GetObject", new [] { typeof (IntPtr), typeof (JniHandleOwnership) }).MakeGenericMethod (elementType);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (getObject.Invoke (null, new object [] { JavaVM.NewRef (source.GetValue (i)), JniHandleOwnership.TransferLocalRef }), i);
			return result;
		}

		public static void CopyArray<T> (IntPtr src, T[] dest) => Array.Copy ((T[]) JavaVM.Deref (src), dest, dest.Length);

		public static void CopyArray<T> (T[] src, IntPtr dest) => Array.Copy (src, (T[]) JavaVM.Deref (dest), src.Length);

		public static void DeleteLocalRef (IntPtr handle) => JavaVM.DeleteRef (handle);

		public static IntPtr NewGlobalRef (IntPtr handle) => JavaVM.NewRef (JavaVM.Deref (handle));

		public static void DeleteGlobalRef (IntPtr handle) => JavaVM.DeleteRef (handle);

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);

		public static IntPtr GetObjectClass (IntPtr handle) => JavaVM.NewRef (JavaVM.FindClass (JavaVM.ClassName (JavaVM.Deref (handle))));

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => JavaVM.IsInstanceOf (JavaVM.Deref (handle), (JavaClass) JavaVM.Deref (klass));

		public static string GetClassNameFromInstance (IntPtr handle) => JavaVM.ClassName (JavaVM.Deref (handle)).Replace ('/', '.');

		public static string GetJniName (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		/// <summary>
		/// The class argument is ignored here, and any name and signature gets an id, numbered from
		/// 1 in order of first request. JNI's GetMethodID looks the method up on the class and
		/// returns null with NoSuchMethodError pending when it is missing.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature)
		{
			lock (methodIds) {
				int index = methodIds.IndexOf (name + "." + signature);
				if (index < 0) {
					methodIds.Add (name + "." + signature);
					index = methodIds.Count - 1;
				}
				return (IntPtr) (index + 1);
			}
		}

		static string MethodId (IntPtr id)
		{
			lock (methodIds)
				return methodIds [(int) id - 1];
		}

		static object Call (IntPtr handle, IntPtr methodId, JValue* args) => JavaVM.Invoke (JavaVM.Deref (handle), null, MethodId (methodId), (JniArgumentValue*) args);

		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId) => JavaVM.NewRef (Call (handle, methodId, null));

		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId, JValue* args) => JavaVM.NewRef (Call (handle, methodId, args));

		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodId, JValue* args) => (bool) Call (handle, methodId, args);

		public static int CallIntMethod (IntPtr handle, IntPtr methodId) => (int) Call (handle, methodId, null);

		public static void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* args) => Call (handle, methodId, args);
	}

	public class JavaList<T> : List<T> where T : class, IJavaObject
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = (IEnumerable<object>) JavaVM.Take (handle, transfer);
			if (items == null)
				return null;
			var list = new JavaList<T> ();
			foreach (var item in items)
				list.Add (Java.Lang.Object.GetObject<T> (JavaVM.NewRef (item), JniHandleOwnership.TransferLocalRef));
			return list;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			var list = new JavaSide.ArrayList ();
			list.AddRange (items.Select (i => i == null ? null : JavaVM.Deref (i.Handle)));
			return JavaVM.NewRef (list);
		}
	}

}

namespace Java.Interop
{
	using Android.Runtime;

	public static class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>[]> packages = new Dictionary<string, Converter<string, Type>[]> ();
		static Dictionary<string, Type> bound;

		public static void RegisterPackages (string[] packageNames, Converter<string, Type>[] lookups)
		{
			// A second registration of the same package replaces its earlier lookup in this stub,
			// whereas Mono.Android adds each lookup to a list kept for that package.
			lock (packages)
				for (int i = 0; i < packageNames.Length; i++)
					packages [packageNames [i]] = new [] { lookups [i] };
		}

		public static string LookupTypeMapping (string[] mappings, string javaType) =>
			mappings.FirstOrDefault (m => m.StartsWith (javaType + ":", StringComparison.Ordinal))?.Substring (javaType.Length + 1);

		static readonly Lazy<List<Assembly>> classPath = new Lazy<List<Assembly>> (LoadClassPath);

		internal static IEnumerable<Assembly> ClassPath () => classPath.Value;

		static List<Assembly> LoadClassPath ()
		{
			var own = typeof (TypeManager).Assembly;
			var found = new List<Assembly> ();
			foreach (var name in Directory.GetFiles (AppContext.BaseDirectory, "*.dll").Select (Path.GetFileNameWithoutExtension)) {
				Assembly asm;
				try {
					asm = name == own.GetName ().Name ? own : Assembly.Load (name);
				} catch (Exception) {
					continue;
				}
				if (asm == own || asm.GetReferencedAssemblies ().Any (r => r.Name == own.GetName ().Name))
					found.Add (asm);
			}
			return found;
		}

		internal static Type GetJavaToManagedType (string javaName)
		{
			lock (packages) {
				if (bound == null) {
					bound = new Dictionary<string, Type> ();
					foreach (var asm in ClassPath ()) {
						asm.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
						foreach (var type in asm.GetTypes ().Where (t => !t.IsInterface && !t.Name.EndsWith ("Invoker", StringComparison.Ordinal))) {
							var register = type.GetCustomAttribute<RegisterAttribute> (false);
							if (register != null && register.DoNotGenerateAcw)
								bound.TryAdd (register.Name, type);
						}
					}
				}
				int slash = javaName.LastIndexOf ('/');
				if (slash > 0 && packages.TryGetValue (javaName.Substring (0, slash), out var lookups))
					foreach (var lookup in lookups)
						if (lookup (javaName) is Type found)
							return found;
				return bound.TryGetValue (javaName, out var managed) ? managed : null;
			}
		}
	}
}
