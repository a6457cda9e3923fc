// One test per job of DESIGN.md, through the library's classes as the example's host joins them,
// and the error paths that the jobs rest on.
using Android.Gms.Auth.Api.Credentials;
using Android.Gms.Auth.Api.Credentials.Internal;
using Android.Gms.Common.Apis;
using Android.Runtime;
using Xunit;

/// <summary>
/// xUnit builds a new instance for each Fact, so each test gets the client and api that
/// Host.NewClient and Host.CredentialsApi return at that moment.
/// </summary>
public class JobTests
{
	readonly IGoogleApiClient client = Host.NewClient ();
	readonly ICredentialsApi api = Host.CredentialsApi ();

	[Fact]
	public void CredentialsApiSavesRequestsDeletesAndDisablesAutoSignIn ()
	{
		var credential = Host.NewCredential ("ann@example.com", "https://id.example.com");
		// Each step of save, request, delete, request and disable is checked in order, because the
		// second request depends on the delete before it.
		Assert.Equal ("Status(0)", Host.Await<Statuses> (api.Save (client, credential)).ToString ());
		var result = Host.Request (api, client, "https://id.example.com");
		Assert.Equal ("ann@example.com (https://id.example.com)", result.Credential.ToString ());
		Assert.Equal ("Status(0)", result.Status.ToString ());
		Assert.Equal ("Status(0)", Host.Await<Statuses> (api.Delete (client, credential)).ToString ());
		// After the delete, a request for the same account type finds nothing and gives a null
		// credential.
		Assert.Null (Host.Request (api, client, "https://id.example.com").Credential);
		Assert.Equal ("Status(0)", Host.Await<Statuses> (api.DisableAutoSignIn (client)).ToString ());
	}

	[Fact]
	public void NothingSavedGivesNullCredentialAndFailures ()
	{
		// With nothing saved, a request gives a null credential and Status(13), where a successful
		// step gives Status(0).
		var result = Host.Request (api, client, IdentityProviders.Google);
		Assert.Null (result.Credential);
		Assert.Equal ("Status(13)", result.Status.ToString ());
		var absent = Host.NewCredential ("ann@example.com", IdentityProviders.Google);
		// Deleting a credential that was never saved gives the same Status(13) as a request that
		// finds nothing.
		Assert.Equal ("Status(13)", Host.Await<Statuses> (api.Delete (client, absent)).ToString ());
	}

	[Fact]
	public void IdentityProvidersTellAccountTypesApart ()
	{
		Host.Await<Statuses> (api.Save (client, Host.NewCredential ("ann@example.com", IdentityProviders.Google)));
		Host.Await<Statuses> (api.Save (client, Host.NewCredential ("bob@example.com", IdentityProviders.Facebook)));
		// Two credentials are saved under different account types, and each request returns only
		// the credential of its own type: Google gives ann and Facebook gives bob.
		Assert.Equal ("ann@example.com (https://accounts.google.com)", Host.Request (api, client, IdentityProviders.Google).Credential.ToString ());
		Assert.Equal ("bob@example.com (https://www.facebook.com)", Host.Request (api, client, IdentityProviders.Facebook).Credential.ToString ());
	}

	[Fact]
	public void JavaReachesManagedCredentialsApi ()
	{
		var logging = new LoggingCredentialsApi (api);
		var credential = Host.NewCredential ("ann@example.com", IdentityProviders.Google);
		// The save is made as a Java call on the Java peer of the managed LoggingCredentialsApi,
		// with Java handles for the arguments. It must reach the managed Save through the peer
		// class's dispatch and the Register connector handler.
		var pending = Host.CallJava (logging, Host.Save, Host.Java (client), Host.Java (credential));
		Assert.Equal ("Status(0)", Host.Await<Statuses> (Host.Managed<IPendingResult> (pending)).ToString ());
		Assert.Equal (["save ann@example.com (https://accounts.google.com)"], logging.Log);
		// Assert.Same holds because Object.GetObject looks the Java object up in the peers map
		// first, so the credential comes back as the very managed object that was saved.
		Assert.Same (credential, Host.Request (api, client, IdentityProviders.Google).Credential);
	}

	[Fact]
	public void IdTokenReadsItsMembers ()
	{
		var idToken = Host.New<IdToken> (Host.Credentials + "IdToken", "(Ljava/lang/String;Ljava/lang/String;)V", IdentityProviders.Google, "token-1");
		Assert.Equal (IdentityProviders.Google, idToken.AccountType);
		Assert.Equal (0, idToken.DescribeContents ());
		// The Creator fields are checked through ToString, which calls Java's toString on them.
		Assert.Equal ("Parcelable.Creator of com.google.android.gms.auth.api.credentials.IdToken", IdToken.Creator.ToString ());
	}

	[Fact]
	public void DeleteRequestReadsItsMembers ()
	{
		var credential = Host.NewCredential ("ann@example.com", IdentityProviders.Google);
		var request = Host.New<DeleteRequest> (Host.Credentials + "internal/DeleteRequest", "(" + Host.CredentialSig + ")V", credential);
		// The request's credential maps back through the peers map to the same managed credential
		// that was passed to the constructor.
		Assert.Same (credential, request.Credential);
		Assert.Equal (0, request.DescribeContents ());
		Assert.Equal ("Parcelable.Creator of com.google.android.gms.auth.api.credentials.internal.DeleteRequest", DeleteRequest.Creator.ToString ());
	}

	[Fact]
	public void CredentialsCallbacksWorkBothWays ()
	{
		var status = Host.Await<Statuses> (api.DisableAutoSignIn (client));
		var credential = Host.NewCredential ("ann@example.com", IdentityProviders.Google);
		var managed = new ManagedCredentialsCallbacks ();
		Host.CallJava (managed, "onCredentialResult(" + Host.StatusSig + Host.CredentialSig + ")V", Host.Java (status), Host.Java (credential));
		Host.CallJava (managed, "onStatusResult(" + Host.StatusSig + ")V", Host.Java (status));
		var binder = (AndroidHost.JavaInstance) Host.CallJava (managed, "asBinder()Landroid/os/IBinder;");
		Assert.Equal (["onCredentialResult Status(0) ann@example.com (https://accounts.google.com)", "onStatusResult Status(0)"], managed.Log);
		// The asBinder call must return an instance of the Java class android/os/Binder.
		Assert.Equal ("android/os/Binder", binder.Class.Name);

		var java = Host.New<ICredentialsCallbacks> ("example/JavaCredentialsCallbacks", "()V");
		java.OnCredentialResult (status, credential);
		java.OnStatusResult (status);
		Assert.Equal (["onCredentialResult Status(0) ann@example.com (https://accounts.google.com)", "onStatusResult Status(0)"], Host.JavaLog (java));
		Assert.NotNull (java.AsBinder ());
	}

	[Fact]
	public void ServerAuthCodeCallbacksWorkBothWays ()
	{
		var scopes = new[] { Host.NewScope ("profile") };
		var managed = new ManagedServerAuthCodeCallbacks ();
		// ToLocalJniHandle builds a Java HashSet and returns a new reference to it, which the test
		// deletes once the call that uses it is done.
		var set = JavaSet<Scope>.ToLocalJniHandle (scopes);
		Assert.Equal ("{profile=token-1}", AndroidHost.JavaClass.ToJavaString (Host.CallJava (managed, Host.Check, "token-1", AndroidHost.References.Get (set))));
		JNIEnv.DeleteLocalRef (set);
		// A null scope set gives an empty map "{}" rather than an error.
		Assert.Equal ("{}", AndroidHost.JavaClass.ToJavaString (Host.CallJava (managed, Host.Check, "token-1", null)));
		// An upload with a non-empty auth code gives true, and one with an empty code gives false.
		Assert.Equal ([true, false], new[] { Host.CallJava (managed, Host.Upload, "token-1", "code-1"), Host.CallJava (managed, Host.Upload, "token-1", "") });

		var java = Host.New<IGoogleApiClientServerAuthCodeCallbacks> ("example/JavaServerAuthCodeCallbacks", "()V");
		Assert.Equal ("{profile=token-1}", java.OnCheckServerAuthorization ("token-1", scopes).ToString ());
		Assert.Equal ("{}", java.OnCheckServerAuthorization ("token-1", null).ToString ());
		Assert.Equal ([true, false], new[] { java.OnUploadServerAuthCode ("token-1", "code-1"), java.OnUploadServerAuthCode ("token-1", "") });
	}

	[Fact]
	public void WrongJavaTypeNamesBothTypes ()
	{
		var scope = Host.NewObject ("com/google/android/gms/common/api/Scope", "(Ljava/lang/String;)V", "profile");
		// For an interface type, GetObject constructs the matching Invoker class. The failure
		// raised in that constructor reaches the caller unwrapped, because GetObject rethrows the
		// inner exception, so Assert.Throws sees InvalidCastException rather than
		// TargetInvocationException.
		var e = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<ICredentialsApi> (scope, JniHandleOwnership.TransferLocalRef));
		Assert.Equal ("Unable to convert instance of type 'com.google.android.gms.common.api.Scope' to type 'com.google.android.gms.auth.api.credentials.CredentialsApi'.", e.Message);
	}
}
