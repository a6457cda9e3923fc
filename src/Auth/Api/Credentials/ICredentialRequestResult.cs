/*
 * Exposes a Java credential request result to C# as an interface with two read-only properties:
 * the returned credential and its status. When Java hands over an object with no managed
 * implementation, it is wrapped in the invoker class below. The invoker checks the Java type,
 * holds the object's runtime class as a global reference, and forwards each property read through
 * JNI. The opposite direction runs through the static handlers. When Java calls a managed
 * implementation, the handler finds the C# object behind the Java this and returns the property
 * value as a new local reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Auth.Api.Credentials
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/interface[@name='CredentialRequestResult']"
	[global::Android.Runtime.Register ("com/google/android/gms/auth/api/credentials/CredentialRequestResult", "", "Android.Gms.Auth.Api.Credentials.ICredentialRequestResultInvoker")]
	public partial interface ICredentialRequestResult : IJavaObject {

		/// <summary>
		/// The credential carried by the result. The invoker calls the Java getter on every read
		/// rather than keeping a value on the C# side.
		/// </summary>
		global::Android.Gms.Auth.Api.Credentials.Credential Credential {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/interface[@name='CredentialRequestResult']/method[@name='getCredential' and count(parameter)=0]"
			[Register ("getCredential", "()Lcom/google/android/gms/auth/api/credentials/Credential;", "GetGetCredentialHandler:Android.Gms.Auth.Api.Credentials.ICredentialRequestResultInvoker, Android.Gms")] get;
		}

		/// <summary>
		/// Typed as the Statuses wrapper, though the JNI signature in the attribute names the Java
		/// Status class.
		/// </summary>
		global::Android.Gms.Common.Apis.Statuses Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/interface[@name='CredentialRequestResult']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()Lcom/google/android/gms/common/api/Status;", "GetGetStatusHandler:Android.Gms.Auth.Api.Credentials.ICredentialRequestResultInvoker, Android.Gms")] get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/interface[@name='CredentialRequestResult']"
	[global::Android.Runtime.Register ("com/google/android/gms/auth/api/credentials/CredentialRequestResult", DoNotGenerateAcw=true)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal partial class ICredentialRequestResultInvoker : global::Java.Lang.Object, global::Android.Gms.Auth.Api.Credentials.ICredentialRequestResult {
		/// <summary>
		/// Resolved once, on first use of the type. Validate tests every incoming handle against
		/// this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/auth/api/credentials/CredentialRequestResult");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class. Method IDs are resolved
		/// against it, and it stays valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// throws before the wrapper holds any state.
		/// </summary>
		public ICredentialRequestResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// GetObjectClass yields a local reference that lapses when the current JNI frame
			// returns. Promoting it to a global reference keeps class_ref usable across calls, and
			// the local copy is then freed at once.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new ICredentialRequestResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.ICredentialRequestResult> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it is an instance of the Java interface. Otherwise it
		/// throws InvalidCastException naming both the actual and the expected Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.auth.api.credentials.CredentialRequestResult"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base disposes the object handle. Zeroing the
		/// field means a second Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICredentialRequestResultInvoker); }
		}

		/// <summary>
		/// Delegate for Java-to-C# calls of getCredential, built on first request and then reused.
		/// </summary>
		static Delegate cb_getCredential;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Credential names this method as the handler for getCredential.
		/// </summary>
		static Delegate GetGetCredentialHandler ()
		{
			if (cb_getCredential == null)
				cb_getCredential = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCredential);
			return cb_getCredential;
		}

		/// <summary>
		/// Finds the managed object behind the Java this without taking ownership of the borrowed
		/// handle. It then reads Credential and returns a new local reference to the result.
		/// </summary>
		static IntPtr n_GetCredential (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Auth.Api.Credentials.ICredentialRequestResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.ICredentialRequestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Credential);
		}
#pragma warning restore 0169

		IntPtr id_getCredential;
		public unsafe global::Android.Gms.Auth.Api.Credentials.Credential Credential {
			get {
				// The method ID is looked up against class_ref on the first read and kept in this
				// instance's field.
				if (id_getCredential == IntPtr.Zero)
					id_getCredential = JNIEnv.GetMethodID (class_ref, "getCredential", "()Lcom/google/android/gms/auth/api/credentials/Credential;");
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// CallObjectMethod, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.Credential> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCredential), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Auth.Api.Credentials.ICredentialRequestResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.ICredentialRequestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}
#pragma warning restore 0169

		IntPtr id_getStatus;
		public unsafe global::Android.Gms.Common.Apis.Statuses Status {
			get {
				// Same pattern as Credential: getStatus is resolved once, then called on each
				// read, and the returned Status is wrapped.
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/google/android/gms/common/api/Status;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}
