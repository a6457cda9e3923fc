// Runs every job of the library on the stand-in host and prints what came back.
using Android.Gms.Auth.Api.Credentials;
using Android.Gms.Auth.Api.Credentials.Internal;
using Android.Gms.Common.Apis;
using Android.Runtime;
using Java.Util;

// One client holds every credential saved below, and the requests and deletes later in this
// program read and change its list.
var client = Host.NewClient ();
var api = Host.CredentialsApi ();
var google = Host.NewCredential ("ann@example.com", IdentityProviders.Google);
var facebook = Host.NewCredential ("bob@example.com", IdentityProviders.Facebook);

// Jobs 1 and 5: credentials from .NET, with IdentityProviders constants as account types.
foreach (var credential in new[] { google, facebook })
	Console.WriteLine ($"save {credential}: {Host.Await<Statuses> (api.Save (client, credential))}");
// Prints the found credential, or "null" when the client holds none of that account type, then the
// status.
void Request (string accountType)
{
	var result = Host.Request (api, client, accountType);
	Console.WriteLine ($"request {accountType}: {result.Credential?.ToString () ?? "null"} {result.Status}");
}
// Both credentials were just saved, so these two requests find them with the success status.
Request (IdentityProviders.Google);
Request (IdentityProviders.Facebook);
Console.WriteLine ($"delete {facebook}: {Host.Await<Statuses> (api.Delete (client, facebook))}");
// facebook was deleted just above, so this request finds nothing and prints null with the error
// status. The second delete also gets the error status, because no saved credential has its id.
Request (IdentityProviders.Facebook);
Console.WriteLine ($"delete {facebook} again: {Host.Await<Statuses> (api.Delete (client, facebook))}");
// Kept so it can be passed as the status argument to the callbacks in job 6.
var status = Host.Await<Statuses> (api.DisableAutoSignIn (client));
Console.WriteLine ($"disableAutoSignIn: {status}");

// Job 2: a managed ICredentialsApi that Java calls through its n_ handlers.
var logging = new LoggingCredentialsApi (api);
// Java calls save on the Java object behind logging, passing the Java objects behind client and
// facebook. This saves facebook to the client again and adds one "save" entry to logging.Log.
var pending = Host.CallJava (logging, Host.Save, Host.Java (client), Host.Java (facebook));
// The raw Java result is wrapped first, because Await takes a managed IPendingResult.
Console.WriteLine ($"Java -> managed save: {Host.Await<Statuses> (Host.Managed<IPendingResult> (pending))}, log [{string.Join ("; ", logging.Log)}]");

// Jobs 3 and 4: IdToken and DeleteRequest.
var idToken = Host.New<IdToken> (Host.Credentials + "IdToken", "(Ljava/lang/String;Ljava/lang/String;)V", IdentityProviders.Google, "token-1");
Console.WriteLine ($"IdToken: {idToken.AccountType}, describeContents {idToken.DescribeContents ()}, {IdToken.Creator}");
var deleteRequest = Host.New<DeleteRequest> (Host.Credentials + "internal/DeleteRequest", "(" + Host.CredentialSig + ")V", google);
Console.WriteLine ($"DeleteRequest: {deleteRequest.Credential}, describeContents {deleteRequest.DescribeContents ()}, {DeleteRequest.Creator}");

// Job 6: ICredentialsCallbacks, Java -> managed and .NET -> Java.
var managedCallbacks = new ManagedCredentialsCallbacks ();
Host.CallJava (managedCallbacks, "onCredentialResult(" + Host.StatusSig + Host.CredentialSig + ")V", Host.Java (status), Host.Java (google));
Host.CallJava (managedCallbacks, "onStatusResult(" + Host.StatusSig + ")V", Host.Java (status));
// asBinder returns the Java Binder object itself, so its class name, android/os/Binder, is what
// gets printed.
var binder = ((AndroidHost.JavaInstance) Host.CallJava (managedCallbacks, "asBinder()Landroid/os/IBinder;")).Class.Name;
Console.WriteLine ($"Java -> managed callbacks: [{string.Join ("; ", managedCallbacks.Log)}], asBinder {binder}");
// An instance of the Java class that Host defines. The two calls below run its Java bodies, which
// record into the log that Host.JavaLog reads.
var javaCallbacks = Host.New<ICredentialsCallbacks> ("example/JavaCredentialsCallbacks", "()V");
javaCallbacks.OnCredentialResult (status, google);
javaCallbacks.OnStatusResult (status);
Console.WriteLine ($".NET -> Java callbacks: [{string.Join ("; ", Host.JavaLog (javaCallbacks))}], asBinder {javaCallbacks.AsBinder ()?.GetType ().Name}");

// Job 7: server-auth-code callbacks both ways, with a null scope set too.
var scopes = new[] { Host.NewScope ("https://www.googleapis.com/auth/drive"), Host.NewScope ("profile") };
var managedAuth = new ManagedServerAuthCodeCallbacks ();
var javaSet = JavaSet<Scope>.ToLocalJniHandle (scopes);
Console.WriteLine ($"Java -> managed check: {AndroidHost.JavaClass.ToJavaString (Host.CallJava (managedAuth, Host.Check, "token-1", AndroidHost.References.Get (javaSet)))}");
// The local reference is deleted once the Java set behind it has been handed to the check.
JNIEnv.DeleteLocalRef (javaSet);
// Java passes null here, the managed side reads it as an empty set, and {} is printed.
Console.WriteLine ($"Java -> managed check, null set: {AndroidHost.JavaClass.ToJavaString (Host.CallJava (managedAuth, Host.Check, "token-1", null))}");
Console.WriteLine ($"Java -> managed upload: {Host.CallJava (managedAuth, Host.Upload, "token-1", "code-1")}, empty code: {Host.CallJava (managedAuth, Host.Upload, "token-1", "")}");
var javaAuth = Host.New<IGoogleApiClientServerAuthCodeCallbacks> ("example/JavaServerAuthCodeCallbacks", "()V");
Console.WriteLine ($".NET -> Java check: {javaAuth.OnCheckServerAuthorization ("token-1", scopes)}");
// When the set arrives as null, the Java body's "as JavaInstance" gives null, so it reads no
// scopes and returns an empty map.
Console.WriteLine ($".NET -> Java check, null set: {javaAuth.OnCheckServerAuthorization ("token-1", null)}");
Console.WriteLine ($".NET -> Java upload: {javaAuth.OnUploadServerAuthCode ("token-1", "code-1")}, empty code: {javaAuth.OnUploadServerAuthCode ("token-1", "")}");

// Error path: a handle of the wrong Java type.
try {
	// Wraps a Scope handle as ICredentialsApi. Only InvalidCastException is caught, so any other
	// exception ends the program.
	Java.Lang.Object.GetObject<ICredentialsApi> (Host.NewObject ("com/google/android/gms/common/api/Scope", "(Ljava/lang/String;)V", "profile"), JniHandleOwnership.TransferLocalRef);
} catch (InvalidCastException e) {
	Console.WriteLine ($"wrong type: {e.Message}");
}
