// Stand-in for the Android host: a small in-process Java world (classes, objects and the one handle
// table of references) that the managed bridge in this folder works on. It is not a Java VM.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace AndroidHost
{
	public class JavaClass
	{
		static readonly ConcurrentDictionary<string, JavaClass> classes = new ();

		static JavaClass ()
		{
			Define ("java/lang/Object", null, null,
				("<init>()V", (self, a) => null),
				("toString()Ljava/lang/String;", (self, a) => self.Class.Name.Replace ('/', '.') + "@" + self.GetHashCode ().ToString ("x")));
			// String has no methods in this stub, unlike java.lang.String. Strings are kept as
			// .NET strings, which Of maps to this class and ToJavaString returns unchanged.
			Define ("java/lang/String", null, null);
			Define ("java/util/Set", null, null);
			// HashSet here has only add, and HashMap only put and toString, unlike the java.util
			// classes, which also have contains, get, size and iteration.
			Define ("java/util/HashSet", null, ["java/util/Set"],
				("<init>()V", (self, a) => self ["elements"] = new List<object> ()),
				("add(Ljava/lang/Object;)Z", (self, a) => {
					var elements = (List<object>) self ["elements"];
					if (elements.Contains (a [0]))
						return false;
					elements.Add (a [0]);
					return true;
				}));
			Define ("java/util/Map", null, null);
			Define ("java/util/HashMap", null, ["java/util/Map"],
				("<init>()V", (self, a) => self ["entries"] = new Dictionary<object, object> ()),
				("put(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", (self, a) => {
					var entries = (Dictionary<object, object>) self ["entries"];
					// Removing first makes the new key replace the old one, whereas Java's
					// HashMap.put keeps the existing key and swaps only the value.
					entries.Remove (a [0], out var old);
					entries [a [0]] = a [1];
					return old;
				}),
				("toString()Ljava/lang/String;", (self, a) => {
					var entries = new List<string> ();
					foreach (var e in (Dictionary<object, object>) self ["entries"])
						entries.Add (ToJavaString (e.Key) + "=" + ToJavaString (e.Value));
					return "{" + string.Join (", ", entries) + "}";
				}));
			Define ("android/os/IInterface", null, null);
			Define ("android/os/IBinder", null, null);
			Define ("android/os/Binder", null, ["android/os/IBinder"]);
			Define ("android/os/Parcelable", null, null);
			Define ("android/os/Parcelable$Creator", null, null);
			Gms.Define ();
		}

		JavaClass (string name, JavaClass super, JavaClass[] interfaces)
		{
			Name = name;
			Super = super;
			Interfaces = interfaces;
		}

		public string Name { get; }
		public JavaClass Super { get; }
		public JavaClass[] Interfaces { get; }
		public Dictionary<string, Func<JavaInstance, object[], object>> Methods { get; } = new ();
		public Dictionary<string, object> StaticFields { get; } = new ();

		// Methods are keyed by name and JNI signature, as in "<init>(Ljava/lang/String;)V".
		public static JavaClass Define (string name, string super, string[] interfaces, params (string Method, Func<JavaInstance, object[], object> Body)[] methods)
		{
			var c = new JavaClass (name, name == "java/lang/Object" ? null : Find (super ?? "java/lang/Object"), Array.ConvertAll (interfaces ?? [], Find));
			foreach (var (method, body) in methods)
				c.Methods [method] = body;
			return classes [name] = c;
		}

		public static JavaClass Find (string name)
		{
			return classes.TryGetValue (name, out var c) ? c : throw new InvalidOperationException ("java.lang.NoClassDefFoundError: " + name);
		}

		public static JavaClass Of (object o)
		{
			return o is string ? Find ("java/lang/String") : ((JavaInstance) o).Class;
		}

		public Func<JavaInstance, object[], object> FindMethod (string method)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Methods.TryGetValue (method, out var body))
					return body;
			return null;
		}

		public bool IsAssignableTo (JavaClass other)
		{
			return this == other || (Super != null && Super.IsAssignableTo (other)) || Array.Exists (Interfaces, i => i.IsAssignableTo (other));
		}

		public JavaInstance New (string signature, params object[] args)
		{
			var o = new JavaInstance (this);
			o.Call ("<init>" + signature, args);
			return o;
		}

		public static string ToJavaString (object o)
		{
			return o == null ? "null" : o as string ?? (string) ((JavaInstance) o).Call ("toString()Ljava/lang/String;");
		}
	}

	public class JavaInstance
	{
		readonly Dictionary<string, object> fields = new ();

		public JavaInstance (JavaClass c)
		{
			Class = c;
		}

		public JavaClass Class { get; }

		public object this [string field] {
			get => fields [field];
			set => fields [field] = value;
		}

		// Dispatches on the receiver's class, then its supers.
		public object Call (string method, params object[] args)
		{
			var body = Class.FindMethod (method) ?? throw new InvalidOperationException ("java.lang.NoSuchMethodError: " + Class.Name + "." + method);
			return body (this, args);
		}
	}

	// Every reference handed out, local or global, is a new handle here; IntPtr.Zero is null.
	public static class References
	{
		static readonly ConcurrentDictionary<IntPtr, object> table = new ();
		static long next;

		public static IntPtr New (object o)
		{
			if (o == null)
				return IntPtr.Zero;
			var handle = (IntPtr) Interlocked.Increment (ref next);
			table [handle] = o;
			return handle;
		}

		public static object Get (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : table.TryGetValue (handle, out var o) ? o : throw new InvalidOperationException ("JNI ERROR: invalid reference " + handle);
		}

		public static void Delete (IntPtr handle)
		{
			if (handle != IntPtr.Zero && !table.TryRemove (handle, out _))
				throw new InvalidOperationException ("JNI ERROR: deleting invalid reference " + handle);
		}
	}
}
