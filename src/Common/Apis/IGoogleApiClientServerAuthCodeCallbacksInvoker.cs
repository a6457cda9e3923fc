/*
 * Lets .NET code call a Java object that implements the server-auth-code callbacks interface, and
 * lets Java calls reach a managed implementation of it. The constructor checks the handle against
 * the cached interface class, then keeps a global reference to the object's own class. Method
 * lookups and ThresholdClass use that reference until Dispose releases it. Outbound methods turn
 * .NET arguments into JNI local references, call the Java method through a method ID cached per
 * instance, convert the result and delete the locals. The static n_ methods work the other way:
 * they find the managed peer for the native this and forward the converted arguments.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.common.api']/interface[@name='GoogleApiClient.ServerAuthCodeCallbacks']"
	[global::Android.Runtime.Register ("com/google/android/gms/common/api/GoogleApiClient$ServerAuthCodeCallbacks", DoNotGenerateAcw=true)]
	internal class IGoogleApiClientServerAuthCodeCallbacksInvoker : global::Java.Lang.Object, global::Android.Gms.Common.Apis.IGoogleApiClientServerAuthCodeCallbacks {
		/// <summary>
		/// Resolved once when the type is initialized, and Validate tests every incoming handle
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/common/api/GoogleApiClient$ServerAuthCodeCallbacks");

		/// <summary>
		/// Holds the concrete runtime class of the wrapped object rather than the interface, and
		/// the method IDs below are looked up against it.
		/// </summary>
		IntPtr class_ref;

		public IGoogleApiClientServerAuthCodeCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is promoted to a global one so it
			// outlives the current JNI frame; the local is then freed at once.
			var __jniType = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__jniType);
			JNIEnv.DeleteLocalRef (__jniType);
		}

		public static new Android.Gms.Common.Apis.IGoogleApiClientServerAuthCodeCallbacks GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <Android.Gms.Common.Apis.IGoogleApiClientServerAuthCodeCallbacks> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.common.api.GoogleApiClient.ServerAuthCodeCallbacks"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGoogleApiClientServerAuthCodeCallbacksInvoker); }
		}

		static Delegate cb_onCheckServerAuthorization_Ljava_lang_String_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetOnCheckServerAuthorization_Ljava_lang_String_Ljava_util_Set_Handler ()
		{
			// The delegate is built on the first request and the cached instance is returned
			// afterwards.
			if (cb_onCheckServerAuthorization_Ljava_lang_String_Ljava_util_Set_ == null)
				cb_onCheckServerAuthorization_Ljava_lang_String_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCheckServerAuthorization_Ljava_lang_String_Ljava_util_Set_);
			return cb_onCheckServerAuthorization_Ljava_lang_String_Ljava_util_Set_;
		}

		static IntPtr n_OnCheckServerAuthorization_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_idToken, IntPtr native_scopeSet)
		{
			// Every argument uses DoNotTransfer, because these references belong to the calling
			// Java frame and must not be freed here.
			Android.Gms.Common.Apis.IGoogleApiClientServerAuthCodeCallbacks __this = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClientServerAuthCodeCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string idToken = JNIEnv.GetString (native_idToken, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<Scope> scopeSet = Android.Runtime.JavaSet<Scope>.FromJniHandle (native_scopeSet, JniHandleOwnership.DoNotTransfer);
			// The managed map result goes back to Java as a local JNI handle.
			var __ret = JNIEnv.ToLocalJniHandle (__this.OnCheckServerAuthorization (idToken, scopeSet));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onCheckServerAuthorization_Ljava_lang_String_Ljava_util_Set_;
		public global::Java.Util.IMap OnCheckServerAuthorization (string idToken, global::System.Collections.Generic.ICollection<Scope> scopeSet)
		{
			// A zero ID marks the method as not yet resolved, so the lookup happens only on the
			// first call for this instance.
			if (id_onCheckServerAuthorization_Ljava_lang_String_Ljava_util_Set_ == IntPtr.Zero)
				id_onCheckServerAuthorization_Ljava_lang_String_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "onCheckServerAuthorization", "(Ljava/lang/String;Ljava/util/Set;)Ljava/util/Map;");
			IntPtr native_idToken = JNIEnv.NewString (idToken);
			// A null set is passed to Java as a null reference, and only a non-null set gets a
			// local handle that needs freeing.
			IntPtr native_scopeSet = scopeSet == null ? IntPtr.Zero : JavaSet<Scope>.ToLocalJniHandle (scopeSet);
			// TransferLocalRef gives the returned map wrapper ownership of the result's local
			// reference, so it is not deleted here.
			global::Java.Util.IMap __ret = global::Java.Lang.Object.GetObject<global::Java.Util.IMap> (JNIEnv.CallObjectMethod  (Handle, id_onCheckServerAuthorization_Ljava_lang_String_Ljava_util_Set_, new JValue (native_idToken), new JValue (native_scopeSet)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_idToken);
			// Mirrors the null check above, so IntPtr.Zero is never passed to DeleteLocalRef.
			if (scopeSet != null)
				JNIEnv.DeleteLocalRef (native_scopeSet);
			return __ret;
		}

		static Delegate cb_onUploadServerAuthCode_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnUploadServerAuthCode_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onUploadServerAuthCode_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onUploadServerAuthCode_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnUploadServerAuthCode_Ljava_lang_String_Ljava_lang_String_);
			return cb_onUploadServerAuthCode_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_OnUploadServerAuthCode_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_idToken, IntPtr native_serverAuthCode)
		{
			// Both strings are read from the caller's references without taking ownership.
			Android.Gms.Common.Apis.IGoogleApiClientServerAuthCodeCallbacks __this = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IGoogleApiClientServerAuthCodeCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string idToken = JNIEnv.GetString (native_idToken, JniHandleOwnership.DoNotTransfer);
			string serverAuthCode = JNIEnv.GetString (native_serverAuthCode, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnUploadServerAuthCode (idToken, serverAuthCode);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onUploadServerAuthCode_Ljava_lang_String_Ljava_lang_String_;
		public bool OnUploadServerAuthCode (string idToken, string serverAuthCode)
		{
			// Like the other method, the ID is cached per instance after the first lookup against
			// class_ref.
			if (id_onUploadServerAuthCode_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onUploadServerAuthCode_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUploadServerAuthCode", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings become new local references that are deleted once CallBooleanMethod
			// returns.
			IntPtr native_idToken = JNIEnv.NewString (idToken);
			IntPtr native_serverAuthCode = JNIEnv.NewString (serverAuthCode);
			// The Java method's boolean result is returned to the caller unchanged.
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_onUploadServerAuthCode_Ljava_lang_String_Ljava_lang_String_, new JValue (native_idToken), new JValue (native_serverAuthCode));
			JNIEnv.DeleteLocalRef (native_idToken);
			JNIEnv.DeleteLocalRef (native_serverAuthCode);
			return __ret;
		}

	}
}
