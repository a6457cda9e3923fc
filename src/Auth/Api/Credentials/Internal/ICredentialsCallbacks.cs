/*
 * Binds the Java callback interface through which credential operations report back. It receives
 * either a status together with a credential, or a status alone. Because it extends the Android
 * IInterface, it also has AsBinder for exposing the callback across processes. The invoker wraps
 * Java-side callback objects: it validates the type, keeps the runtime class as a global
 * reference, and forwards each callback with its arguments as temporary local references. The
 * static handlers carry Java invocations into a managed ICredentialsCallbacks implementation,
 * unwrapping borrowed arguments before the managed method runs. Both callbacks return nothing, so
 * these paths only convert arguments.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Auth.Api.Credentials.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials.internal']/interface[@name='ICredentialsCallbacks']"
	[global::Android.Runtime.Register ("com/google/android/gms/auth/api/credentials/internal/ICredentialsCallbacks", "", "Android.Gms.Auth.Api.Credentials.Internal.ICredentialsCallbacksInvoker")]
	public partial interface ICredentialsCallbacks : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials.internal']/interface[@name='ICredentialsCallbacks']/method[@name='onCredentialResult' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.Status'] and parameter[2][@type='com.google.android.gms.auth.api.credentials.Credential']]"
		[Register ("onCredentialResult", "(Lcom/google/android/gms/common/api/Status;Lcom/google/android/gms/auth/api/credentials/Credential;)V", "GetOnCredentialResult_Lcom_google_android_gms_common_api_Status_Lcom_google_android_gms_auth_api_credentials_Credential_Handler:Android.Gms.Auth.Api.Credentials.Internal.ICredentialsCallbacksInvoker, Android.Gms")]
		void OnCredentialResult (global::Android.Gms.Common.Apis.Statuses status, global::Android.Gms.Auth.Api.Credentials.Credential credential);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials.internal']/interface[@name='ICredentialsCallbacks']/method[@name='onStatusResult' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.common.api.Status']]"
		[Register ("onStatusResult", "(Lcom/google/android/gms/common/api/Status;)V", "GetOnStatusResult_Lcom_google_android_gms_common_api_Status_Handler:Android.Gms.Auth.Api.Credentials.Internal.ICredentialsCallbacksInvoker, Android.Gms")]
		void OnStatusResult (global::Android.Gms.Common.Apis.Statuses status);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials.internal']/interface[@name='ICredentialsCallbacks']"
	[global::Android.Runtime.Register ("com/google/android/gms/auth/api/credentials/internal/ICredentialsCallbacks", DoNotGenerateAcw=true)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal partial class ICredentialsCallbacksInvoker : global::Java.Lang.Object, global::Android.Gms.Auth.Api.Credentials.Internal.ICredentialsCallbacks {
		/// <summary>
		/// Interface class used by Validate to check each wrapped handle. It is looked up once per
		/// type.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/auth/api/credentials/internal/ICredentialsCallbacks");

		/// <summary>
		/// Global reference to the callback object's runtime class. All three method IDs of the
		/// invoker are resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so a handle that is not an
		/// ICredentialsCallbacks throws InvalidCastException first.
		/// </summary>
		public ICredentialsCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and released immediately, so
			// class_ref outlives the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Generic lookup that returns the managed object for a handle, typed as this callback
		/// interface.
		/// </summary>
		public static new ICredentialsCallbacks GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.Internal.ICredentialsCallbacks> (handle, transfer);
		}

		/// <summary>
		/// Passes the handle through when its Java object implements the callback interface.
		/// Otherwise it reports both the actual and the expected class names in the exception.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.auth.api.credentials.internal.ICredentialsCallbacks"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref once and zeroes it before the base releases the object handle, so a
		/// repeated Dispose does nothing to the class reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Reports the callback object's concrete class to the base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports the invoker type as the managed counterpart.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICredentialsCallbacksInvoker); }
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of onCredentialResult.
		/// </summary>
		static Delegate cb_onCredentialResult_Lcom_google_android_gms_common_api_Status_Lcom_google_android_gms_auth_api_credentials_Credential_;
#pragma warning disable 0169
		/// <summary>
		/// Named from the Register attribute on OnCredentialResult. It wraps a void Action taking
		/// four IntPtr arguments (environment, this, status, credential) and caches it after the
		/// first build.
		/// </summary>
		static Delegate GetOnCredentialResult_Lcom_google_android_gms_common_api_Status_Lcom_google_android_gms_auth_api_credentials_Credential_Handler ()
		{
			if (cb_onCredentialResult_Lcom_google_android_gms_common_api_Status_Lcom_google_android_gms_auth_api_credentials_Credential_ == null)
				cb_onCredentialResult_Lcom_google_android_gms_common_api_Status_Lcom_google_android_gms_auth_api_credentials_Credential_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCredentialResult_Lcom_google_android_gms_common_api_Status_Lcom_google_android_gms_auth_api_credentials_Credential_);
			return cb_onCredentialResult_Lcom_google_android_gms_common_api_Status_Lcom_google_android_gms_auth_api_credentials_Credential_;
		}

		/// <summary>
		/// Returns void, matching the Java "V" return type, so nothing goes back to the caller.
		/// </summary>
		static void n_OnCredentialResult_Lcom_google_android_gms_common_api_Status_Lcom_google_android_gms_auth_api_credentials_Credential_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status, IntPtr native_credential)
		{
			// DoNotTransfer on all three lookups: the references belong to the Java caller's
			// frame, and the wrappers must not delete them.
			global::Android.Gms.Auth.Api.Credentials.Internal.ICredentialsCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.Internal.ICredentialsCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.Statuses status = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses> (native_status, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Auth.Api.Credentials.Credential credential = global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.Credential> (native_credential, JniHandleOwnership.DoNotTransfer);
			// Runs the managed callback with the unwrapped status and credential.
			__this.OnCredentialResult (status, credential);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCredentialResult, cached in this invoker instance.
		/// </summary>
		IntPtr id_onCredentialResult_Lcom_google_android_gms_common_api_Status_Lcom_google_android_gms_auth_api_credentials_Credential_;
		/// <summary>
		/// Forwards a managed call to the Java callback object, passing a status and a credential.
		/// </summary>
		public unsafe void OnCredentialResult (global::Android.Gms.Common.Apis.Statuses status, global::Android.Gms.Auth.Api.Credentials.Credential credential)
		{
			// Resolved on the first call, using a signature of two object parameters and a void
			// return.
			if (id_onCredentialResult_Lcom_google_android_gms_common_api_Status_Lcom_google_android_gms_auth_api_credentials_Credential_ == IntPtr.Zero)
				id_onCredentialResult_Lcom_google_android_gms_common_api_Status_Lcom_google_android_gms_auth_api_credentials_Credential_ = JNIEnv.GetMethodID (class_ref, "onCredentialResult", "(Lcom/google/android/gms/common/api/Status;Lcom/google/android/gms/auth/api/credentials/Credential;)V");
			// The status reference is made first and released in the outer finally.
			IntPtr native_status = JNIEnv.ToLocalJniHandle (status);
			try {
				// Converted inside the outer try, so a failure here still frees native_status.
				IntPtr native_credential = JNIEnv.ToLocalJniHandle (credential);
				try {
					// Slot 0 holds the status and slot 1 the credential, as the Java signature
					// orders them.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_status);
					__args [1] = new JValue (native_credential);
					// CallVoidMethod produces no returned reference, so only the two argument
					// references need freeing.
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCredentialResult_Lcom_google_android_gms_common_api_Status_Lcom_google_android_gms_auth_api_credentials_Credential_, __args);
				} finally {
					// Freed first, in reverse order of creation.
					JNIEnv.DeleteLocalRef (native_credential);
				}
			} finally {
				// Freed last, whether the call completed or threw.
				JNIEnv.DeleteLocalRef (native_status);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of onStatusResult.
		/// </summary>
		static Delegate cb_onStatusResult_Lcom_google_android_gms_common_api_Status_;
#pragma warning disable 0169
		/// <summary>
		/// Named from the Register attribute on OnStatusResult. It builds an Action over three
		/// IntPtrs once and reuses it.
		/// </summary>
		static Delegate GetOnStatusResult_Lcom_google_android_gms_common_api_Status_Handler ()
		{
			if (cb_onStatusResult_Lcom_google_android_gms_common_api_Status_ == null)
				cb_onStatusResult_Lcom_google_android_gms_common_api_Status_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStatusResult_Lcom_google_android_gms_common_api_Status_);
			return cb_onStatusResult_Lcom_google_android_gms_common_api_Status_;
		}

		/// <summary>
		/// Handles callbacks that report only a status, with no credential.
		/// </summary>
		static void n_OnStatusResult_Lcom_google_android_gms_common_api_Status_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
		{
			global::Android.Gms.Auth.Api.Credentials.Internal.ICredentialsCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.Internal.ICredentialsCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.Statuses status = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses> (native_status, JniHandleOwnership.DoNotTransfer);
			// Passes the borrowed status wrapper to the managed implementation.
			__this.OnStatusResult (status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the onStatusResult method ID.
		/// </summary>
		IntPtr id_onStatusResult_Lcom_google_android_gms_common_api_Status_;
		/// <summary>
		/// Status-only counterpart of OnCredentialResult, with one argument and a void return.
		/// </summary>
		public unsafe void OnStatusResult (global::Android.Gms.Common.Apis.Statuses status)
		{
			if (id_onStatusResult_Lcom_google_android_gms_common_api_Status_ == IntPtr.Zero)
				id_onStatusResult_Lcom_google_android_gms_common_api_Status_ = JNIEnv.GetMethodID (class_ref, "onStatusResult", "(Lcom/google/android/gms/common/api/Status;)V");
			// Local reference for the single argument, released in the finally block.
			IntPtr native_status = JNIEnv.ToLocalJniHandle (status);
			try {
				// A single stack slot holds the status reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_status);
				// No return value, so no wrapper takes ownership of anything.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStatusResult_Lcom_google_android_gms_common_api_Status_, __args);
			} finally {
				// Frees the status reference on both the success and the exception path.
				JNIEnv.DeleteLocalRef (native_status);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of asBinder on a managed implementation.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate over n_AsBinder on first use and returns the cached one after that.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Finds the managed callback for the Java this and returns its binder to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Auth.Api.Credentials.Internal.ICredentialsCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Auth.Api.Credentials.Internal.ICredentialsCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the asBinder method ID.
		/// </summary>
		IntPtr id_asBinder;
		/// <summary>
		/// Returns the binder of the wrapped Java callback object. It is the IInterface member that
		/// lets the callback be passed as a Binder.
		/// </summary>
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			// Resolved once, with the "()Landroid/os/IBinder;" signature: no arguments and an
			// IBinder result.
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// The IBinder wrapper takes over the local reference returned by CallObjectMethod.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}

}
