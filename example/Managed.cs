// Managed implementations of the bound interfaces, which Java reaches through their n_ handlers.
using Android.Gms.Auth.Api.Credentials;
using Android.Gms.Auth.Api.Credentials.Internal;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Runtime;
using Java.Util;

// Logs each call, then hands it on to another CredentialsApi.
public class LoggingCredentialsApi : Java.Lang.Object, ICredentialsApi
{
	/// <summary>
	/// The wrapped API. Each method logs, then returns the inner call's pending result as is, so
	/// every result comes from inner alone.
	/// </summary>
	readonly ICredentialsApi inner;

	public LoggingCredentialsApi (ICredentialsApi inner)
	{
		this.inner = inner;
	}

	public List<string> Log { get; } = [];

	public IPendingResult Delete (IGoogleApiClient client, Credential credential)
	{
		// The entry is added before the inner call, so a call that throws there still shows in
		// Log.
		Log.Add ("delete " + credential);
		return inner.Delete (client, credential);
	}

	public IPendingResult DisableAutoSignIn (IGoogleApiClient client)
	{
		Log.Add ("disableAutoSignIn");
		return inner.DisableAutoSignIn (client);
	}

	public IPendingResult Request (IGoogleApiClient client, CredentialRequest request)
	{
		Log.Add ("request");
		return inner.Request (client, request);
	}

	public IPendingResult Save (IGoogleApiClient client, Credential credential)
	{
		Log.Add ("save " + credential);
		return inner.Save (client, credential);
	}
}

public class ManagedCredentialsCallbacks : Java.Lang.Object, ICredentialsCallbacks
{
	/// <summary>
	/// Holds one entry per call, in the order Java makes the calls, with status and credential
	/// written as their ToString gives them.
	/// </summary>
	public List<string> Log { get; } = [];

	public void OnCredentialResult (Statuses status, Credential credential)
	{
		Log.Add ($"onCredentialResult {status} {credential}");
	}

	public void OnStatusResult (Statuses status)
	{
		Log.Add ($"onStatusResult {status}");
	}

	public IBinder AsBinder ()
	{
		// Each call makes a new Binder and none is kept, so two calls give two different objects.
		return Host.New<IBinder> ("android/os/Binder", "()V");
	}
}

// Grants each scope asked for to the id token; takes any code that is not empty.
public class ManagedServerAuthCodeCallbacks : Java.Lang.Object, IGoogleApiClientServerAuthCodeCallbacks
{
	public IMap OnCheckServerAuthorization (string idToken, ICollection<Scope> scopeSet)
	{
		var granted = new HashMap ();
		// A null set is read as empty and gives an empty map. Each scope maps to a new Java string
		// of idToken, and the wrapper takes over that string's local reference.
		foreach (var scope in scopeSet ?? [])
			granted.Put (scope, new Java.Lang.Object (JNIEnv.NewString (idToken), JniHandleOwnership.TransferLocalRef));
		return granted;
	}

	public bool OnUploadServerAuthCode (string idToken, string serverAuthCode)
	{
		// idToken plays no part: "code-1" gives true, while null and "" give false.
		return !string.IsNullOrEmpty (serverAuthCode);
	}
}
