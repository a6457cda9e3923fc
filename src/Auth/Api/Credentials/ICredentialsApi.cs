/*
 * Binds the Java credentials API, with its four operations (delete, disable auto sign-in, request
 * and save), to a C# interface. Each operation takes a client and returns a pending result. The
 * invoker class wraps Java objects that have no managed implementation. Each of its methods lazily
 * resolves a JNI method ID against the object's runtime class, turns the C# arguments into local
 * references, calls Java, wraps the returned PendingResult, and frees the argument references in
 * finally blocks. For the reverse direction, one static handler per operation lets Java call a
 * managed implementation: it unwraps the borrowed arguments and returns the result as a local
 * reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Auth.Api.Credentials
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/interface[@name='CredentialsApi']"
	[global::Android.Runtime.Register ("com/google/android/gms/auth/api/credentials/CredentialsApi", "", "Android.Gms.Auth.Api.Credentials.ICredentialsApiInvoker")]
	public partial interface ICredentialsApi : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/interface[@name='CredentialsApi']/method[@name='delete' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='com.google.android.gms.auth.api.credentials.Credential']]"
		[Register ("delete", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/auth/api/credentials/Credential;)Lcom/google/android/gms/common/api/PendingResult;", "GetDelete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_Handler:Android.Gms.Auth.Api.Credentials.ICredentialsApiInvoker, Android.Gms")]
		global::Android.Gms.Common.Apis.IPendingResult Delete (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Auth.Api.Credentials.Credential credential);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/interface[@name='CredentialsApi']/method[@name='disableAutoSignIn' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient']]"
		[Register ("disableAutoSignIn", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetDisableAutoSignIn_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Auth.Api.Credentials.ICredentialsApiInvoker, Android.Gms")]
		global::Android.Gms.Common.Apis.IPendingResult DisableAutoSignIn (global::Android.Gms.Common.Apis.IGoogleApiClient client);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/interface[@name='CredentialsApi']/method[@name='request' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='com.google.android.gms.auth.api.credentials.CredentialRequest']]"
		[Register ("request", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/auth/api/credentials/CredentialRequest;)Lcom/google/android/gms/common/api/PendingResult;", "GetRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_CredentialRequest_Handler:Android.Gms.Auth.Api.Credentials.ICredentialsApiInvoker, Android.Gms")]
		global::Android.Gms.Common.Apis.IPendingResult Request (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Auth.Api.Credentials.CredentialRequest request);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/interface[@name='CredentialsApi']/method[@name='save' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='com.google.android.gms.auth.api.credentials.Credential']]"
		[Register ("save", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/auth/api/credentials/Credential;)Lcom/google/android/gms/common/api/PendingResult;", "GetSave_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_Handler:Android.Gms.Auth.Api.Credentials.ICredentialsApiInvoker, Android.Gms")]
		global::Android.Gms.Common.Apis.IPendingResult Save (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Auth.Api.Credentials.Credential credential);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/interface[@name='CredentialsApi']"
	[global::Android.Runtime.Register ("com/google/android/gms/auth/api/credentials/CredentialsApi", DoNotGenerateAcw=true)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal partial class ICredentialsApiInvoker : global::Java.Lang.Object, global::Android.Gms.Auth.Api.Credentials.ICredentialsApi {
		/// <summary>
		/// Class reference for the CredentialsApi interface, resolved once when the invoker type is
		/// first used. It is only used by Validate's instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/auth/api/credentials/CredentialsApi");

		/// <summary>
		/// Per-instance global reference to the concrete Java class of the wrapped object. All four
		/// method IDs below are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor stores the handle. A handle whose Java object
		/// does not implement CredentialsApi therefore fails with InvalidCastException instead of
		/// producing a wrapper that would fail later on method lookup.
		/// </summary>
		public ICredentialsApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The local class reference from GetObjectClass would lapse when the current native
			// frame ends. It is made global for the invoker's lifetime and the local one is
			// released straight away.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegates to the generic Java.Lang.Object lookup, which returns the C# object for the
		/// handle as an ICredentialsApi. The transfer flag tells it whether to take over the
		/// reference.
		/// </summary>
		public static new ICredentialsApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.ICredentialsApi> (handle, transfer);
		}

		/// <summary>
		/// Type check applied to every handle passed to the constructor. The error message reports
		/// the Java class actually found, which helps when a different PendingResult or client
		/// object is passed by mistake.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.auth.api.credentials.CredentialsApi"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref first and then lets the base release the object handle. Setting
		/// class_ref to zero guards against a double delete if Dispose runs again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Reports the wrapped object's runtime class to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports the invoker type itself as the managed counterpart of ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICredentialsApiInvoker); }
		}

		/// <summary>
		/// Cached delegate for Java calls to delete on a managed implementation. It stays null
		/// until the handler below first runs.
		/// </summary>
		static Delegate cb_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ICredentialsApi.Delete. It creates the
		/// JNINativeWrapper delegate over the static n_ method once and reuses it on every later
		/// request.
		/// </summary>
		static Delegate GetDelete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_Handler ()
		{
			if (cb_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_ == null)
				cb_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_);
			return cb_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_;
		}

		/// <summary>
		/// Called from Java with the JNI environment, the target object and the two arguments, in
		/// that order.
		/// </summary>
		static IntPtr n_Delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_credential)
		{
			// All three handles are borrowed from the Java caller, so DoNotTransfer keeps the
			// wrappers from deleting references they do not own.
			global::Android.Gms.Auth.Api.Credentials.ICredentialsApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.ICredentialsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient client = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Auth.Api.Credentials.Credential credential = global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.Credential> (native_credential, JniHandleOwnership.DoNotTransfer);
			// The returned pending result becomes a new local reference, which the Java caller
			// receives as the method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Delete (client, credential));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for delete, cached per invoker instance because it is resolved against this
		/// instance's class_ref.
		/// </summary>
		IntPtr id_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_;
		/// <summary>
		/// Calls Java delete on the wrapped object with the given client and credential, and wraps
		/// the returned PendingResult as IPendingResult.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult Delete (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Auth.Api.Credentials.Credential credential)
		{
			// Resolved on the first call only. The signature string must match the Java method
			// exactly, (GoogleApiClient, Credential) returning PendingResult, or the lookup fails.
			if (id_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_ == IntPtr.Zero)
				id_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_ = JNIEnv.GetMethodID (class_ref, "delete", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/auth/api/credentials/Credential;)Lcom/google/android/gms/common/api/PendingResult;");
			// Each managed argument gets its own local reference for the duration of the call. The
			// try/finally pair guarantees it is deleted even if the Java call throws.
			IntPtr native_client = JNIEnv.ToLocalJniHandle (client);
			try {
				// Converted inside the first try, so if this conversion throws, native_client is
				// still freed by the outer finally.
				IntPtr native_credential = JNIEnv.ToLocalJniHandle (credential);
				try {
					// Two JValue slots on the stack, filled in signature order: slot 0 holds the
					// client and slot 1 holds the credential. The buffer needs no freeing because
					// it ends with the method.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_client);
					__args [1] = new JValue (native_credential);
					// The result wrapper takes over the returned local reference through
					// TransferLocalRef. Only the two argument references are deleted in the
					// finally blocks.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_delete_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the credential reference first, in reverse order of creation.
					JNIEnv.DeleteLocalRef (native_credential);
				}
			} finally {
				// Freed last, after the inner block, whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_client);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to disableAutoSignIn on a managed implementation.
		/// </summary>
		static Delegate cb_disableAutoSignIn_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on DisableAutoSignIn. It builds a
		/// delegate over a Func with three IntPtr inputs (environment, this, client) and one IntPtr
		/// result, then caches it.
		/// </summary>
		static Delegate GetDisableAutoSignIn_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_disableAutoSignIn_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_disableAutoSignIn_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DisableAutoSignIn_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_disableAutoSignIn_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Only one argument besides the environment and target, matching the single-parameter Java
		/// signature.
		/// </summary>
		static IntPtr n_DisableAutoSignIn_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client)
		{
			global::Android.Gms.Auth.Api.Credentials.ICredentialsApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.ICredentialsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient client = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrappers in, new local reference out, as in the delete handler.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DisableAutoSignIn (client));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the disableAutoSignIn method ID.
		/// </summary>
		IntPtr id_disableAutoSignIn_Lcom_google_android_gms_common_api_GoogleApiClient_;
		/// <summary>
		/// Single-argument call, so only one local reference needs cleanup.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult DisableAutoSignIn (global::Android.Gms.Common.Apis.IGoogleApiClient client)
		{
			if (id_disableAutoSignIn_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_disableAutoSignIn_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "disableAutoSignIn", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			// Converted before the try, because there is nothing to free if this conversion itself
			// fails.
			IntPtr native_client = JNIEnv.ToLocalJniHandle (client);
			try {
				// One stack slot, holding the client reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_client);
				// The returned PendingResult reference is owned by the new wrapper via
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_disableAutoSignIn_Lcom_google_android_gms_common_api_GoogleApiClient_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the client reference after the call, on both the success and the
				// exception path.
				JNIEnv.DeleteLocalRef (native_client);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to request on a managed implementation.
		/// </summary>
		static Delegate cb_request_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_CredentialRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Named from the Register attribute on ICredentialsApi.Request. It creates the delegate
		/// lazily and returns the same instance afterwards.
		/// </summary>
		static Delegate GetRequest_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_CredentialRequest_Handler ()
		{
			if (cb_request_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_CredentialRequest_ == null)
				cb_request_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_CredentialRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Request_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_CredentialRequest_);
			return cb_request_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_CredentialRequest_;
		}

		/// <summary>
		/// Arguments arrive in Java order: the client, then the CredentialRequest describing what
		/// to retrieve.
		/// </summary>
		static IntPtr n_Request_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_CredentialRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_request)
		{
			global::Android.Gms.Auth.Api.Credentials.ICredentialsApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.ICredentialsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient client = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Auth.Api.Credentials.CredentialRequest request = global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.CredentialRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Wraps the managed Request result for return to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Request (client, request));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for request, resolved against class_ref on the first call and kept per
		/// instance.
		/// </summary>
		IntPtr id_request_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_CredentialRequest_;
		/// <summary>
		/// Same call pattern as Delete, but the second argument is a CredentialRequest rather than
		/// a Credential.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult Request (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Auth.Api.Credentials.CredentialRequest request)
		{
			if (id_request_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_CredentialRequest_ == IntPtr.Zero)
				id_request_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_CredentialRequest_ = JNIEnv.GetMethodID (class_ref, "request", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/auth/api/credentials/CredentialRequest;)Lcom/google/android/gms/common/api/PendingResult;");
			// Outer reference for the client, released by the outer finally.
			IntPtr native_client = JNIEnv.ToLocalJniHandle (client);
			try {
				// Inner reference for the request, released by the inner finally before the client
				// reference is released.
				IntPtr native_request = JNIEnv.ToLocalJniHandle (request);
				try {
					// Slot 0 holds the client and slot 1 the request, matching the parameter order
					// in the JNI signature.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_client);
					__args [1] = new JValue (native_request);
					// The Java call's returned local reference passes to the IPendingResult
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_request_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_CredentialRequest_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released even if CallObjectMethod throws.
					JNIEnv.DeleteLocalRef (native_request);
				}
			} finally {
				// Released after the request reference, keeping creation and deletion in mirror
				// order.
				JNIEnv.DeleteLocalRef (native_client);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to save on a managed implementation.
		/// </summary>
		static Delegate cb_save_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_;
#pragma warning disable 0169
		/// <summary>
		/// Named from the Register attribute on ICredentialsApi.Save. It has the same
		/// four-IntPtr-in, IntPtr-out shape as the delete handler.
		/// </summary>
		static Delegate GetSave_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_Handler ()
		{
			if (cb_save_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_ == null)
				cb_save_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Save_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_);
			return cb_save_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_;
		}

		/// <summary>
		/// Unwraps the borrowed client and credential and calls the managed Save.
		/// </summary>
		static IntPtr n_Save_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_credential)
		{
			global::Android.Gms.Auth.Api.Credentials.ICredentialsApi __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.ICredentialsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient client = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Auth.Api.Credentials.Credential credential = global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.Credential> (native_credential, JniHandleOwnership.DoNotTransfer);
			// The result is handed back to Java as a fresh local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Save (client, credential));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the save method ID.
		/// </summary>
		IntPtr id_save_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_;
		/// <summary>
		/// Identical in shape to Delete, but it calls the Java save method, which has the same
		/// parameter types.
		/// </summary>
		public unsafe global::Android.Gms.Common.Apis.IPendingResult Save (global::Android.Gms.Common.Apis.IGoogleApiClient client, global::Android.Gms.Auth.Api.Credentials.Credential credential)
		{
			if (id_save_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_ == IntPtr.Zero)
				id_save_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_ = JNIEnv.GetMethodID (class_ref, "save", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/auth/api/credentials/Credential;)Lcom/google/android/gms/common/api/PendingResult;");
			// The client reference is made first and freed last.
			IntPtr native_client = JNIEnv.ToLocalJniHandle (client);
			try {
				IntPtr native_credential = JNIEnv.ToLocalJniHandle (credential);
				try {
					// Two stack slots, client then credential, in the order the save signature
					// declares them.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_client);
					__args [1] = new JValue (native_credential);
					// Ownership of the returned local reference moves to the wrapper, so it is not
					// deleted here.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_save_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_auth_api_credentials_Credential_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// The inner finally frees the credential reference.
					JNIEnv.DeleteLocalRef (native_credential);
				}
			} finally {
				// The outer finally frees the client reference.
				JNIEnv.DeleteLocalRef (native_client);
			}
		}

	}

}
