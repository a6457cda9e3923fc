// Stand-in for the Android runtime's Java.Lang.Object: the managed peer of a Java object in the
// in-process Java world, and the Java peer that a managed class implementing bound interfaces gets.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using AndroidHost;

namespace Java.Lang
{
	public class Object : IJavaObject, IDisposable
	{
		// One Java object always gives the same managed object.
		static readonly ConcurrentDictionary<object, Object> peers = new (ReferenceEqualityComparer.Instance);
		static readonly ConcurrentDictionary<Type, JavaClass> peer_classes = new ();
		static IntPtr object_class;

		/// <summary>
		/// The peer's Java class is built at runtime here, from the Register attributes on the
		/// type's interfaces, and created at once in this constructor. The Android runtime instead
		/// uses a Java callable wrapper class generated at build time.
		/// </summary>
		public Object ()
		{
			Attach (References.New (new JavaInstance (peer_classes.GetOrAdd (GetType (), DefinePeerClass))));
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			Attach (JNIEnv.NewGlobalRef (handle));
			JNIEnv.Release (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => GetType ();

		void Attach (IntPtr globalRef)
		{
			Handle = globalRef;
			peers [References.Get (globalRef)] = this;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (peers.TryGetValue (References.Get (handle), out var known)) {
				JNIEnv.Release (handle, transfer);
				return known;
			}
			if (type.IsInterface)
				type = type.Assembly.GetType (type.FullName + "Invoker", true);
			try {
				return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [handle, transfer], null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		// The Java class of a managed peer: it implements the Java interfaces that the managed
		// interfaces Register, and each of its methods calls the n_ handler that the member's
		// Register connector names.
		static JavaClass DefinePeerClass (Type type)
		{
			var bound = type.GetInterfaces ().Where (i => i.GetCustomAttribute<RegisterAttribute> () != null).ToArray ();
			var methods = from i in bound
				from m in i.GetMethods ()
				let r = m.GetCustomAttribute<RegisterAttribute> ()
				where r != null
				select (r.Name + r.Signature, Dispatch (r.Connector, bound));
			return JavaClass.Define (type.FullName.Replace ('.', '/'), null, bound.Select (i => i.GetCustomAttribute<RegisterAttribute> ().Name).ToArray (), methods.ToArray ());
		}

		static Func<JavaInstance, object[], object> Dispatch (string connector, Type[] bound)
		{
			var parts = connector.Split (':', 2);
			var owners = parts.Length > 1 ? [Type.GetType (parts [1], true)] : bound.Select (i => i.Assembly.GetType (i.FullName + "Invoker")).Where (t => t != null);
			var handler = (Delegate) owners.Select (t => t.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				.First (m => m != null).Invoke (null, null);
			return (self, args) => {
				var refs = new object [args.Length + 2];
				refs [0] = IntPtr.Zero;
				refs [1] = References.New (self);
				for (int i = 0; i < args.Length; i++)
					refs [i + 2] = References.New (args [i]);
				try {
					var result = handler.DynamicInvoke (refs);
					if (result is not IntPtr returned)
						return result;
					var o = References.Get (returned);
					References.Delete (returned);
					return o;
				} catch (TargetInvocationException e) {
					ExceptionDispatchInfo.Throw (e.InnerException);
					throw;
				} finally {
					for (int i = 1; i < refs.Length; i++)
						References.Delete ((IntPtr) refs [i]);
				}
			};
		}

		public override string ToString ()
		{
			var toString = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Object", ref object_class), "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, toString), JniHandleOwnership.TransferLocalRef);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			peers.TryRemove (new (References.Get (Handle), this));
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}
}
