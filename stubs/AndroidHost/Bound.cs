// Stand-in for the Android runtime's bindings of java.util and android.os: only the types and
// members that the library and its example use, over the in-process Java world.
using System;
using Android.Runtime;

namespace Java.Util
{
	/// <summary>
	/// IMap in this stub has only Put, unlike Java.Util.IMap in the Android bindings, which also
	/// has Get, ContainsKey, Size and the rest.
	/// </summary>
	public interface IMap : IJavaObject
	{
		Java.Lang.Object Put (Java.Lang.Object key, Java.Lang.Object value);
	}

	internal class IMapInvoker : Java.Lang.Object, IMap
	{
		public IMapInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public Java.Lang.Object Put (Java.Lang.Object key, Java.Lang.Object value)
		{
			return HashMap.Put (this, key, value);
		}
	}

	public class HashMap : Java.Lang.Object, IMap
	{
		static IntPtr class_ref;

		public HashMap () : base (JNIEnv.NewObject (JNIEnv.FindClass ("java/util/HashMap", ref class_ref), JNIEnv.GetMethodID (class_ref, "<init>", "()V")), JniHandleOwnership.TransferLocalRef)
		{
		}

		public Java.Lang.Object Put (Java.Lang.Object key, Java.Lang.Object value)
		{
			return Put (this, key, value);
		}

		internal static Java.Lang.Object Put (IMap map, Java.Lang.Object key, Java.Lang.Object value)
		{
			var kls = JNIEnv.GetObjectClass (map.Handle);
			var put = JNIEnv.GetMethodID (kls, "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;");
			JNIEnv.DeleteLocalRef (kls);
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (map.Handle, put, new JValue (key?.Handle ?? IntPtr.Zero), new JValue (value?.Handle ?? IntPtr.Zero)), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.OS
{
	[Register ("android/os/IInterface")]
	public interface IInterface : IJavaObject
	{
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		IBinder AsBinder ();
	}

	public interface IBinder : IJavaObject
	{
	}

	internal class IBinderInvoker : Java.Lang.Object, IBinder
	{
		public IBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	/// <summary>
	/// This stub's IParcelable lacks WriteToParcel, which Android.OS.IParcelable has.
	/// </summary>
	public interface IParcelable : IJavaObject
	{
		int DescribeContents ();
	}

	public interface IParcelableCreator : IJavaObject
	{
	}

	internal class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator
	{
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
