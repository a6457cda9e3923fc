using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.common.api']/interface[@name='GoogleApiClient.ServerAuthCodeCallbacks']"
	[global::Android.Runtime.Register ("com/google/android/gms/common/api/GoogleApiClient$ServerAuthCodeCallbacks", "", "Android.Gms.Common.Apis.IGoogleApiClientServerAuthCodeCallbacksInvoker")]
	public partial interface IGoogleApiClientServerAuthCodeCallbacks : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.common.api']/interface[@name='GoogleApiClient.ServerAuthCodeCallbacks']/method[@name='onCheckServerAuthorization' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Set&lt;com.google.android.gms.common.api.Scope&gt;']]"
		[Register ("onCheckServerAuthorization", "(Ljava/lang/String;Ljava/util/Set;)Ljava/util/Map;", "GetOnCheckServerAuthorization_Ljava_lang_String_Ljava_util_Set_Handler:Android.Gms.Common.Apis.IGoogleApiClientServerAuthCodeCallbacksInvoker, Android.Gms")]
		global::Java.Util.IMap OnCheckServerAuthorization (string idToken, global::System.Collections.Generic.ICollection<global::Android.Gms.Common.Apis.Scope> scopeSet);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.common.api']/interface[@name='GoogleApiClient.ServerAuthCodeCallbacks']/method[@name='onUploadServerAuthCode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onUploadServerAuthCode", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetOnUploadServerAuthCode_Ljava_lang_String_Ljava_lang_String_Handler:Android.Gms.Common.Apis.IGoogleApiClientServerAuthCodeCallbacksInvoker, Android.Gms")]
		bool OnUploadServerAuthCode (string idToken, string serverAuthCode);
	}
}
