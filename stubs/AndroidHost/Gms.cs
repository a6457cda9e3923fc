// Stand-in for the Java side of com.google.android.gms that the library binds: the classes and JNI
// signatures that src names, in the in-process Java world. A client object keeps the credentials
// saved through it; there is no sign-in service behind it.
using System;
using System.Collections.Generic;

namespace AndroidHost
{
	static class Gms
	{
		const string Api = "com/google/android/gms/common/api/";
		const string Credentials = "com/google/android/gms/auth/api/credentials/";
		const string SafeParcelable = "com/google/android/gms/common/internal/safeparcel/SafeParcelable";
		const string ClientSig = "L" + Api + "GoogleApiClient;";
		const string CredentialSig = "L" + Credentials + "Credential;";
		const string PendingSig = "L" + Api + "PendingResult;";
		const string ResultSig = "L" + Api + "Result;";
		const string StatusSig = "L" + Api + "Status;";
		const int Success = 0, Error = 13;

		internal static void Define ()
		{
			JavaClass.Define (Api + "Result", null, null);
			JavaClass.Define (Api + "Status", null, [Api + "Result"],
				("<init>(I)V", Init ("code")),
				("getStatus()" + StatusSig, (self, a) => self),
				("toString()Ljava/lang/String;", (self, a) => "Status(" + self ["code"] + ")"));
			// await returns the result stored when the PendingResult was made, at once, unlike the
			// real PendingResult.await, which blocks until the result is ready.
			JavaClass.Define (Api + "PendingResult", null, null,
				("<init>(" + ResultSig + ")V", Init ("result")),
				("await()" + ResultSig, Get ("result")));
			JavaClass.Define (Api + "Scope", null, null,
				("<init>(Ljava/lang/String;)V", Init ("uri")),
				("toString()Ljava/lang/String;", Get ("uri")));
			// GoogleApiClient gets no methods here, unlike the real class, which has connect,
			// disconnect and more; clients in this stub only carry the saved list.
			JavaClass.Define (Api + "GoogleApiClient", null, null);
			JavaClass.Define (Api + "internal/LocalGoogleApiClient", null, [Api + "GoogleApiClient"],
				("<init>()V", (self, a) => self ["saved"] = new List<JavaInstance> ()));
			JavaClass.Define (Api + "GoogleApiClient$ServerAuthCodeCallbacks", null, null);
			JavaClass.Define (SafeParcelable, null, ["android/os/Parcelable"]);
			JavaClass.Define (SafeParcelable + "Creator", null, ["android/os/Parcelable$Creator"],
				("<init>(Ljava/lang/String;)V", Init ("of")),
				("toString()Ljava/lang/String;", (self, a) => "Parcelable.Creator of " + self ["of"]));

			JavaClass.Define (Credentials + "Credential", null, null,
				("<init>(Ljava/lang/String;Ljava/lang/String;)V", Init ("id", "accountType")),
				("toString()Ljava/lang/String;", (self, a) => self ["id"] + " (" + self ["accountType"] + ")"));
			JavaClass.Define (Credentials + "CredentialRequest", null, null,
				("<init>(Ljava/lang/String;)V", Init ("accountType")));
			JavaClass.Define (Credentials + "CredentialRequestResult", null, [Api + "Result"]);
			JavaClass.Define (Credentials + "internal/LocalCredentialRequestResult", null, [Credentials + "CredentialRequestResult"],
				("<init>(" + StatusSig + CredentialSig + ")V", Init ("status", "credential")),
				("getStatus()" + StatusSig, Get ("status")),
				("getCredential()" + CredentialSig, Get ("credential")));
			JavaClass.Define (Credentials + "IdentityProviders", null, null);
			JavaClass.Define (Credentials + "internal/ICredentialsCallbacks", null, ["android/os/IInterface"]);
			SafeParcel (Credentials + "IdToken", "(Ljava/lang/String;Ljava/lang/String;)V", "getAccountType()Ljava/lang/String;", "accountType", "idToken");
			SafeParcel (Credentials + "internal/DeleteRequest", "(" + CredentialSig + ")V", "getCredential()" + CredentialSig, "credential");

			JavaClass.Define (Credentials + "CredentialsApi", null, null);
			var api = JavaClass.Define (Credentials + "internal/LocalCredentialsApi", null, [Credentials + "CredentialsApi"],
				("save(" + ClientSig + CredentialSig + ")" + PendingSig, (self, a) => {
					Saved (a [0]).RemoveAll (c => SameId (c, a [1]));
					Saved (a [0]).Add ((JavaInstance) a [1]);
					return Done (Status (Success));
				}),
				("request(" + ClientSig + "L" + Credentials + "CredentialRequest;)" + PendingSig, (self, a) => {
					var found = Saved (a [0]).Find (c => Equals (c ["accountType"], ((JavaInstance) a [1]) ["accountType"]));
					return Done (JavaClass.Find (Credentials + "internal/LocalCredentialRequestResult")
						.New ("(" + StatusSig + CredentialSig + ")V", Status (found == null ? Error : Success), found));
				}),
				("delete(" + ClientSig + CredentialSig + ")" + PendingSig, (self, a) => Done (Status (Saved (a [0]).RemoveAll (c => SameId (c, a [1])) > 0 ? Success : Error))),
				("disableAutoSignIn(" + ClientSig + ")" + PendingSig, (self, a) => Done (Status (Success))));
			JavaClass.Define ("com/google/android/gms/auth/api/Auth", null, null).StaticFields ["CredentialsApi"] = api.New ("()V");
		}

		static Func<JavaInstance, object[], object> Init (params string[] fields)
		{
			return (self, a) => {
				for (int i = 0; i < fields.Length; i++)
					self [fields [i]] = a [i];
				return null;
			};
		}

		static Func<JavaInstance, object[], object> Get (string field)
		{
			return (self, a) => self [field];
		}

		static void SafeParcel (string name, string init, string getter, params string[] fields)
		{
			JavaClass.Define (name, null, [SafeParcelable],
				("<init>" + init, Init (fields)),
				(getter, Get (fields [0])),
				("describeContents()I", (self, a) => 0))
				.StaticFields ["CREATOR"] = JavaClass.Find (SafeParcelable + "Creator").New ("(Ljava/lang/String;)V", name.Replace ('/', '.'));
		}

		static List<JavaInstance> Saved (object client)
		{
			return (List<JavaInstance>) ((JavaInstance) client) ["saved"];
		}

		static bool SameId (JavaInstance saved, object credential)
		{
			return Equals (saved ["id"], ((JavaInstance) credential) ["id"]);
		}

		static JavaInstance Status (int code)
		{
			return JavaClass.Find (Api + "Status").New ("(I)V", code);
		}

		static JavaInstance Done (JavaInstance result)
		{
			return JavaClass.Find (Api + "PendingResult").New ("(" + ResultSig + ")V", result);
		}
	}
}
