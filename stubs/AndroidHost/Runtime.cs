// Stand-in for the Android runtime's managed bridge (Android.Runtime): JNI calls answered by the
// in-process Java world of JavaWorld.cs, with only the members that the library and its example call.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using AndroidHost;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer,
		TransferLocalRef,
		TransferGlobalRef,
	}

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public struct JValue
	{
		internal readonly IntPtr l;

		public JValue (IntPtr l)
		{
			this.l = l;
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged. The Android runtime instead wraps it so that a managed
		/// exception thrown inside it is passed to Java rather than unwinding through native
		/// frames.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class JavaSet<T> where T : class, IJavaObject
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			// Copies the elements into a managed List here. The Android runtime's JavaSet instead
			// wraps the Java set, so changes made through it reach Java.
			var items = ((List<object>) ((JavaInstance) References.Get (handle)) ["elements"]).ConvertAll (e => (T) Java.Lang.Object.GetObject (References.New (e), JniHandleOwnership.TransferLocalRef, typeof (T)));
			JNIEnv.Release (handle, transfer);
			return items;
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			var set = JavaClass.Find ("java/util/HashSet").New ("()V");
			foreach (var item in items)
				set.Call ("add(Ljava/lang/Object;)Z", References.Get (item.Handle));
			return References.New (set);
		}
	}

	public static class JNIEnv
	{
		// A method or field ID stands for its key: name and signature, or the field's name.
		static readonly ConcurrentDictionary<string, IntPtr> ids = new ();
		static readonly ConcurrentDictionary<IntPtr, string> keys = new ();

		static IntPtr Id (string key)
		{
			lock (ids)
				return ids.GetOrAdd (key, k => {
					var id = (IntPtr) (ids.Count + 1);
					keys [id] = k;
					return id;
				});
		}

		static JavaClass Class (IntPtr handle)
		{
			return (JavaClass) References.Get (handle);
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				References.Delete (handle);
		}

		public static IntPtr FindClass (string name)
		{
			return References.New (JavaClass.Find (name));
		}

		public static IntPtr FindClass (string name, ref IntPtr cachedRef)
		{
			if (cachedRef == IntPtr.Zero)
				cachedRef = FindClass (name);
			return cachedRef;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return References.New (JavaClass.Of (References.Get (jobject)));
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return References.New (References.Get (jobject));
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			References.Delete (jobject);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			References.Delete (jobject);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return JavaClass.Of (References.Get (obj)).IsAssignableTo (Class (clazz));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JavaClass.Of (References.Get (jobject)).Name.Replace ('/', '.');
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			// A missing method raises InvalidOperationException here. The Android runtime raises
			// Java.Lang.NoSuchMethodError instead.
			return Class (kls).FindMethod (name + signature) != null ? Id (name + signature)
				: throw new InvalidOperationException ("java.lang.NoSuchMethodError: " + Class (kls).Name + "." + name + signature);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return Class (kls).StaticFields.ContainsKey (name) ? Id (name) : throw new InvalidOperationException ("java.lang.NoSuchFieldError: " + Class (kls).Name + "." + name);
		}

		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldID)
		{
			return References.New (Class (kls).StaticFields [keys [fieldID]]);
		}

		static object Call (IntPtr jobject, IntPtr methodID, JValue[] args)
		{
			var target = References.Get (jobject) as JavaInstance ?? throw new NullReferenceException ("Java method called on a null or string receiver");
			return target.Call (keys [methodID], Array.ConvertAll (args, a => References.Get (a.l)));
		}

		// A JValue* carries no length: the count comes from the method's JNI signature.
		static unsafe JValue[] Args (IntPtr methodID, JValue* args)
		{
			var key = keys [methodID];
			var list = new List<JValue> ();
			for (int i = key.IndexOf ('(') + 1; key [i] != ')'; i++) {
				while (key [i] == '[')
					i++;
				if (key [i] == 'L')
					i = key.IndexOf (';', i);
				list.Add (args [list.Count]);
			}
			return list.ToArray ();
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return References.New (Call (jobject, jmethod, parms));
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return CallObjectMethod (jobject, jmethod, Args (jmethod, parms));
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return (int) Call (jobject, jmethod, parms);
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return (bool) Call (jobject, jmethod, parms);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Call (jobject, jmethod, Args (jmethod, parms));
		}

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return References.New (Class (jclass).New (keys [jmethod].Substring ("<init>".Length), Array.ConvertAll (parms, a => References.Get (a.l))));
		}

		public static IntPtr NewString (string text)
		{
			return References.New (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) References.Get (value);
			Release (value, transfer);
			return s;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);
		}
	}
}
