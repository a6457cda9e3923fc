// The host's part, which an Android app's runtime and Java code would play: it makes Java-side
// objects through JNI, reads Auth.CredentialsApi, awaits pending results, holds the Java objects
// behind managed ones and defines the Java-side implementations of the callback interfaces.
using Android.Gms.Auth.Api.Credentials;
using Android.Gms.Common.Apis;
using Android.Runtime;
using AndroidHost;

public static class Host
{
	public const string Credentials = "com/google/android/gms/auth/api/credentials/";
	public const string StatusSig = "Lcom/google/android/gms/common/api/Status;";
	public const string CredentialSig = "L" + Credentials + "Credential;";
	// The Java methods that the example and tests call on managed implementations.
	public const string Save = "save(Lcom/google/android/gms/common/api/GoogleApiClient;" + CredentialSig + ")Lcom/google/android/gms/common/api/PendingResult;";
	public const string Check = "onCheckServerAuthorization(Ljava/lang/String;Ljava/util/Set;)Ljava/util/Map;";
	public const string Upload = "onUploadServerAuthCode(Ljava/lang/String;Ljava/lang/String;)Z";

	static Host ()
	{
		JavaClass.Define ("example/JavaCredentialsCallbacks", null, [Credentials + "internal/ICredentialsCallbacks"],
			("<init>()V", (self, a) => self ["log"] = new List<string> ()),
			("onCredentialResult(" + StatusSig + CredentialSig + ")V", (self, a) => Log (self, "onCredentialResult", a)),
			("onStatusResult(" + StatusSig + ")V", (self, a) => Log (self, "onStatusResult", a)),
			("asBinder()Landroid/os/IBinder;", (self, a) => JavaClass.Find ("android/os/Binder").New ("()V")));
		// Grants each scope asked for to the id token; takes any code that is not empty.
		JavaClass.Define ("example/JavaServerAuthCodeCallbacks", null, ["com/google/android/gms/common/api/GoogleApiClient$ServerAuthCodeCallbacks"],
			(Check, (self, a) => {
				var granted = JavaClass.Find ("java/util/HashMap").New ("()V");
				foreach (var scope in (a [1] as JavaInstance)? ["elements"] as List<object> ?? [])
					granted.Call ("put(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", scope, a [0]);
				return granted;
			}),
			(Upload, (self, a) => !string.IsNullOrEmpty ((string) a [1])));
	}

	static object Log (JavaInstance self, string call, object[] args)
	{
		((List<string>) self ["log"]).Add (call + " " + string.Join (" ", Array.ConvertAll (args, JavaClass.ToJavaString)));
		return null;
	}

	// What the Java-side callbacks object was called with.
	public static List<string> JavaLog (IJavaObject callbacks)
	{
		return (List<string>) ((JavaInstance) Java (callbacks)) ["log"];
	}

	public static ICredentialsApi CredentialsApi ()
	{
		var auth = JNIEnv.FindClass ("com/google/android/gms/auth/api/Auth");
		var field = JNIEnv.GetStaticFieldID (auth, "CredentialsApi", "L" + Credentials + "CredentialsApi;");
		var api = global::Java.Lang.Object.GetObject<ICredentialsApi> (JNIEnv.GetStaticObjectField (auth, field), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteGlobalRef (auth);
		return api;
	}

	// A new Java object, as a local reference.
	public static IntPtr NewObject (string className, string signature, params object[] args)
	{
		var kls = JNIEnv.FindClass (className);
		var refs = Array.ConvertAll (args, a => a as string != null ? JNIEnv.NewString ((string) a) : JNIEnv.ToLocalJniHandle ((IJavaObject) a));
		try {
			return JNIEnv.NewObject (kls, JNIEnv.GetMethodID (kls, "<init>", signature), Array.ConvertAll (refs, r => new JValue (r)));
		} finally {
			Array.ForEach (refs, JNIEnv.DeleteLocalRef);
			JNIEnv.DeleteGlobalRef (kls);
		}
	}

	public static T New<T> (string className, string signature, params object[] args) where T : class, IJavaObject
	{
		return global::Java.Lang.Object.GetObject<T> (NewObject (className, signature, args), JniHandleOwnership.TransferLocalRef);
	}

	public static IGoogleApiClient NewClient ()
	{
		return New<IGoogleApiClient> ("com/google/android/gms/common/api/internal/LocalGoogleApiClient", "()V");
	}

	// Requests the credential of an account type through the library and awaits the result.
	public static ICredentialRequestResult Request (ICredentialsApi api, IGoogleApiClient client, string accountType)
	{
		return Await<ICredentialRequestResult> (api.Request (client, New<CredentialRequest> (Credentials + "CredentialRequest", "(Ljava/lang/String;)V", accountType)));
	}

	public static Credential NewCredential (string id, string accountType)
	{
		return New<Credential> (Credentials + "Credential", "(Ljava/lang/String;Ljava/lang/String;)V", id, accountType);
	}

	public static Scope NewScope (string uri)
	{
		return New<Scope> ("com/google/android/gms/common/api/Scope", "(Ljava/lang/String;)V", uri);
	}

	// The Java object behind a managed one, and the managed object for one that Java hands back.
	public static object Java (IJavaObject o)
	{
		return References.Get (o.Handle);
	}

	public static T Managed<T> (object java) where T : class, IJavaObject
	{
		return global::Java.Lang.Object.GetObject<T> (References.New (java), JniHandleOwnership.TransferLocalRef);
	}

	public static object CallJava (IJavaObject target, string method, params object[] args)
	{
		return ((JavaInstance) Java (target)).Call (method, args);
	}

	public static T Await<T> (IPendingResult pending) where T : class, IJavaObject
	{
		return Managed<T> (CallJava (pending, "await()Lcom/google/android/gms/common/api/Result;"));
	}
}
