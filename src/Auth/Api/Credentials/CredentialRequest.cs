/*
 * Managed wrapper for a Java CredentialRequest, the object handed to ICredentialsApi.Request to
 * ask for a credential. It has no members of its own and is built only from an existing handle
 * through its internal constructor. Its Java class is found once and kept in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Auth.Api.Credentials
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/class[@name='CredentialRequest']"
	[global::Android.Runtime.Register ("com/google/android/gms/auth/api/credentials/CredentialRequest", DoNotGenerateAcw=true)]
	public sealed partial class CredentialRequest : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/auth/api/credentials/CredentialRequest", ref java_class_handle);
			}
		}

		internal CredentialRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CredentialRequest); }
		}
	}
}
