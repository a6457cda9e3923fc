/*
 * Wraps a parcelable Java request object that carries one credential to be deleted. It exposes the
 * credential, the describeContents value and the static CREATOR used to rebuild instances from a
 * Parcel. The Java class handle and all member IDs are cached in static fields on first use, so
 * every instance shares one lookup per member.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Auth.Api.Credentials.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials.internal']/class[@name='DeleteRequest']"
	[global::Android.Runtime.Register ("com/google/android/gms/auth/api/credentials/internal/DeleteRequest", DoNotGenerateAcw=true)]
	public sealed partial class DeleteRequest : global::Java.Lang.Object, global::Android.Gms.Common.Internal.SafeParcel.ISafeParcelable, global::Android.OS.IParcelable {

		public static partial class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials.internal']/class[@name='DeleteRequest']/field[@name='NULL']"
			[Register ("NULL")]
			public const string Null = (string) "SAFE_PARCELABLE_NULL_STRING";
		}

		/// <summary>
		/// Static field ID for CREATOR, resolved the first time Creator is read.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on the first access through java_class_handle and reuses that
		/// handle afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/auth/api/credentials/internal/DeleteRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Only wraps an existing Java reference. The transfer flag decides whether this wrapper
		/// takes ownership of it.
		/// </summary>
		internal DeleteRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials.internal']/class[@name='DeleteRequest']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The if guards only the field-ID lookup. The CREATOR value itself is fetched from
				// Java on every read.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;"); IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef hands the fetched local reference to the returned creator
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class reported to the base for this wrapper, shared by all instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeleteRequest); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials.internal']/class[@name='DeleteRequest']/method[@name='getCredential' and count(parameter)=0]"
		[Register ("getCredential", "()Lcom/google/android/gms/auth/api/credentials/Credential;", "GetGetCredentialHandler")]
		public unsafe global::Android.Gms.Auth.Api.Credentials.Credential Credential {
			get {
				// getCredential is resolved once for the whole type, because id_getCredential is
				// static.
				if (id_getCredential == IntPtr.Zero)
					id_getCredential = JNIEnv.GetMethodID (class_ref, "getCredential", "()Lcom/google/android/gms/auth/api/credentials/Credential;");
				try {
					// Each read calls Java and wraps the returned Credential, with the wrapper
					// taking the local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.Credential> (JNIEnv.CallObjectMethod  (Handle, id_getCredential), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Method-ID cache shared by every DeleteRequest.
		/// </summary>
		static IntPtr id_getCredential;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials.internal']/class[@name='DeleteRequest']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// Resolves describeContents, "()I": no arguments and an int result.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {
				// A primitive result, so there is no reference to manage.
				return JNIEnv.CallIntMethod  (Handle, id_describeContents);
			} finally {
			}
		}
		/// <summary>
		/// Shared cache for the describeContents method ID.
		/// </summary>
		static IntPtr id_describeContents;
	}
}
