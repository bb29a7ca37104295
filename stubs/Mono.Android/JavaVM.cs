// Stand-in for the Android Java VM and Java.Interop's peer members: a table from handle to
// Java-side object, and calls by "name.(signature)" on the Java-side classes (C# classes marked
// [JavaClass], members marked [Jni]), with calls into managed overrides through their connectors.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Field)]
	public sealed class JniAttribute : Attribute
	{
		public JniAttribute (string id) { Id = id; }
		public string Id { get; }
	}

	[JavaClass ("java/lang/Class")]
	public sealed class JavaClass
	{
		internal JavaClass (string name, Type type) { Name = name; Type = type; }
		public string Name { get; }
		public Type Type { get; }
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }

		internal object ToObject (char type) => type switch {
			'Z' => z, 'I' => i, 'J' => j, 'F' => f, _ => JavaVM.Deref (l),
		};
	}

	public sealed class JniType
	{
		internal JniType (string name) { PeerReference = new JniObjectReference (JavaVM.NewRef (JavaVM.FindClass (name))); }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		JniType peerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
			InstanceFields = new JniInstanceFields ();
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => peerType ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
		public JniInstanceFields InstanceFields { get; }
		internal Type JavaType => JavaVM.FindClass (JniPeerTypeName).Type ?? throw new InvalidOperationException ("no Java class " + JniPeerTypeName);
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		/// <summary>
		/// The declaringType argument is ignored here, and the constructor runs at once on this
		/// peer's own Java class. In Java.Interop, a declaring type other than the peer type gets
		/// an allocated but unconstructed instance of its own Java class.
		/// </summary>
		public JniObjectReference StartCreateInstance (string signature, Type declaringType, JniArgumentValue* args) =>
			new JniObjectReference (JavaVM.NewRef (JavaVM.Invoke (null, members.JavaType, signature, args)));

		/// <summary>
		/// Empty in this stub because StartCreateInstance has already run the constructor. In
		/// Java.Interop this call runs the constructor on an instance that StartCreateInstance only
		/// allocated.
		/// </summary>
		public void FinishCreateInstance (string signature, IJavaObject self, JniArgumentValue* args) { }

		// A subclass's call goes to this class's own Java method, as a base call does; the peer type's own is virtual.
		object Call (string id, IJavaObject self, JniArgumentValue* args) =>
			JavaVM.Invoke (JavaVM.Deref (self.Handle), self.GetType () == members.ManagedPeerType ? null : members.JavaType, id, args);

		public void InvokeVirtualVoidMethod (string id, IJavaObject self, JniArgumentValue* args) => Call (id, self, args);
		public bool InvokeVirtualBooleanMethod (string id, IJavaObject self, JniArgumentValue* args) => (bool) Call (id, self, args);
		public int InvokeVirtualInt32Method (string id, IJavaObject self, JniArgumentValue* args) => (int) Call (id, self, args);
		public long InvokeVirtualInt64Method (string id, IJavaObject self, JniArgumentValue* args) => (long) Call (id, self, args);
		public float InvokeVirtualSingleMethod (string id, IJavaObject self, JniArgumentValue* args) => (float) Call (id, self, args);
		public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaObject self, JniArgumentValue* args) => new JniObjectReference (JavaVM.NewRef (Call (id, self, args)));
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		object Call (string id, JniArgumentValue* args) => JavaVM.Invoke (null, members.JavaType, id, args);

		public bool InvokeBooleanMethod (string id, JniArgumentValue* args) => (bool) Call (id, args);
		public int InvokeInt32Method (string id, JniArgumentValue* args) => (int) Call (id, args);
		public float InvokeSingleMethod (string id, JniArgumentValue* args) => (float) Call (id, args);
		public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args) => new JniObjectReference (JavaVM.NewRef (Call (id, args)));
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		public JniObjectReference GetObjectValue (string id) =>
			new JniObjectReference (JavaVM.NewRef (((FieldInfo) JavaVM.Find (members.JavaType, id)).GetValue (null)));
	}

	public sealed class JniInstanceFields
	{
		static object Get (string id, IJavaObject self)
		{
			var target = JavaVM.Deref (self.Handle);
			return ((FieldInfo) JavaVM.Find (target.GetType (), id)).GetValue (target);
		}

		public int GetInt32Value (string id, IJavaObject self) => (int) Get (id, self);

		public JniObjectReference GetObjectValue (string id, IJavaObject self) => new JniObjectReference (JavaVM.NewRef (Get (id, self)));
	}

	public static unsafe class JavaVM
	{
		static readonly object gate = new object ();
		/// <summary>
		/// Local and global references share this one table. Unlike JNI, a local reference is not
		/// freed when a native call returns; it stays until it is deleted.
		/// </summary>
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, Java.Lang.Object> peers = new Dictionary<object, Java.Lang.Object> (ReferenceEqualityComparer.Instance);
		static readonly ConcurrentDictionary<(Type, string), MemberInfo> members = new ConcurrentDictionary<(Type, string), MemberInfo> ();
		static Dictionary<string, JavaClass> classes;
		static long next = 0x1000;

		public static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = (IntPtr) (++next);
				refs [handle] = value;
				return handle;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return refs.TryGetValue (handle, out var value) ? value : throw new ArgumentException ("invalid JNI handle " + handle);
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				refs.Remove (handle);
		}

		internal static object Take (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteRef (handle);
			return value;
		}

		internal static Java.Lang.Object PeerOf (object value)
		{
			lock (gate)
				return value != null && peers.TryGetValue (value, out var peer) ? peer : null;
		}

		internal static void SetPeer (object value, Java.Lang.Object peer)
		{
			lock (gate) {
				if (peer != null)
					peers.TryAdd (value, peer);
				else
					peers.Remove (value);
			}
		}

		public static JavaClass FindClass (string name)
		{
			lock (gate) {
				if (classes == null) {
					classes = new Dictionary<string, JavaClass> ();
					foreach (var type in TypeManager.ClassPath ().SelectMany (a => a.GetTypes ()))
						if (type.GetCustomAttribute<JavaClassAttribute> (false) is JavaClassAttribute java)
							classes [java.Name] = new JavaClass (java.Name, type);
				}
				// An unknown name still yields a class here, with a null Type, and that class is
				// cached. JNI's FindClass instead returns null and leaves NoClassDefFoundError
				// pending.
				if (!classes.TryGetValue (name, out var found))
					classes [name] = found = new JavaClass (name, null);
				return found;
			}
		}

		/// <summary>
		/// A value with no [JavaClass] and none of these types, such as a boxed int or bool,
		/// reports java/lang/Object here, where a Java VM gives java/lang/Integer or
		/// java/lang/Boolean.
		/// </summary>
		public static string ClassName (object value) => value switch {
			string => "java/lang/String",
			byte[] => "[B",
			int[] => "[I",
			float => "java/lang/Float",
			_ => value.GetType ().GetCustomAttribute<JavaClassAttribute> (true)?.Name ?? "java/lang/Object",
		};

		internal static bool IsInstanceOf (object value, JavaClass klass)
		{
			if (klass.Name == "java/lang/Object" || ClassName (value) == klass.Name || (klass.Type != null && klass.Type.IsInstanceOfType (value)))
				return true;
			var peer = PeerOf (value);
			return peer != null && !IsBound (peer.GetType ()) && peer.GetType ().GetInterfaces ().Append (peer.GetType ().BaseType)
				.Any (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == klass.Name);
		}

		internal static bool IsBound (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		public static MemberInfo Find (Type type, string id)
		{
			return members.GetOrAdd ((type, id), key => {
				const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
				for (var t = key.Item1; t != null; t = t.BaseType) {
					var found = t.GetMembers (all).FirstOrDefault (m => m.GetCustomAttribute<JniAttribute> ()?.Id == key.Item2);
					if (found != null)
						return found;
				}
				return null;
			});
		}

		static List<char> ParameterTypes (string signature)
		{
			var types = new List<char> ();
			for (int i = signature.IndexOf ('(') + 1; signature [i] != ')'; i++) {
				types.Add (signature [i]);
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			return types;
		}

		// With no type the call is virtual, on the target's own class; else on that type's member.
		internal static object Invoke (object target, Type type, string id, JniArgumentValue* args)
		{
			var types = ParameterTypes (id);
			var values = new object [types.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = args [i].ToObject (types [i]);
			if (type == null)
				return Call (target, id, values);
			var member = Find (type, id) ?? throw new MissingMethodException ("no Java method " + id + " on " + type);
			return Unwrap (() => member is ConstructorInfo ctor ? ctor.Invoke (values) : ((MethodInfo) member).Invoke (target, values));
		}

		static object Unwrap (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// A Java-side call of a virtual or interface method: a managed override takes it through its connector.
		public static object Call (object target, string id, params object[] args)
		{
			var peer = PeerOf (target);
			if (peer != null && !IsBound (peer.GetType ()) && FindOverride (peer.GetType (), id) is (MethodInfo registered, RegisterAttribute register))
				return CallManaged (target, registered, register, id, args);
			var member = Find (target.GetType (), id);
			// Without a [Jni] toString, the result here is the value's .NET string form rather
			// than Java's Object.toString form of class name and hash code.
			if (member == null && id == "toString.()Ljava/lang/String;")
				return Convert.ToString (target, CultureInfo.InvariantCulture);
			if (member == null)
				throw new MissingMethodException ("no Java method " + id + " on " + ClassName (target));
			return Unwrap (() => ((MethodInfo) member).Invoke (target, args));
		}

		static (MethodInfo, RegisterAttribute)? FindOverride (Type type, string id)
		{
			bool Matches (RegisterAttribute r) => r != null && r.Name + "." + r.Signature == id;
			foreach (var method in type.GetInterfaces ().SelectMany (i => i.GetMethods ()))
				if (Matches (method.GetCustomAttribute<RegisterAttribute> ()))
					return (method, method.GetCustomAttribute<RegisterAttribute> ());
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
			for (var t = type; t != null && !IsBound (t); t = t.BaseType)
				foreach (var method in t.GetMethods (all)) {
					var register = method.GetBaseDefinition ().GetCustomAttribute<RegisterAttribute> ();
					if (Matches (register))
						return (method.GetBaseDefinition (), register);
				}
			return null;
		}

		static object CallManaged (object target, MethodInfo registered, RegisterAttribute register, string id, object[] args)
		{
			var connector = register.Connector.Split (':');
			var owner = connector.Length > 1 ? Type.GetType (connector [1].Replace ('/', '+'), true) : registered.DeclaringType;
			var handler = (Delegate) owner.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			var types = ParameterTypes (id);
			var locals = new List<IntPtr> { NewRef (target) };
			var values = new object [args.Length + 2];
			values [0] = IntPtr.Zero;
			values [1] = locals [0];
			for (int i = 0; i < args.Length; i++) {
				if (types [i] == 'L' || types [i] == '[')
					locals.Add ((IntPtr) (values [i + 2] = NewRef (args [i])));
				else
					values [i + 2] = args [i];
			}
			try {
				var result = Unwrap (() => handler.DynamicInvoke (values));
				char returns = id [id.IndexOf (')') + 1];
				return (returns == 'L' || returns == '[') ? Take ((IntPtr) result, JniHandleOwnership.TransferLocalRef) : result;
			} finally {
				foreach (var local in locals)
					DeleteRef (local);
			}
		}
	}
}
