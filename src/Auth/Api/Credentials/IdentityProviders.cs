/*
 * Binds a Java class that serves as a holder of constant identity-provider strings. Each of the
 * seven constants is a web origin naming a sign-in provider. They are C# consts, so callers read
 * them without any JNI call, and their values are compiled into the calling code. The class
 * reference and threshold members exist only so the runtime can wrap a Java instance if one is
 * ever handed over.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Auth.Api.Credentials
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/class[@name='IdentityProviders']"
	[global::Android.Runtime.Register ("com/google/android/gms/auth/api/credentials/IdentityProviders", DoNotGenerateAcw=true)]
	public sealed partial class IdentityProviders : global::Java.Lang.Object {
		/// <summary>
		/// Filled by the first FindClass call through class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class on first access and returns the cached handle after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/auth/api/credentials/IdentityProviders", ref java_class_handle);
			}
		}

		/// <summary>
		/// Internal wrapping constructor. No public way to create an instance exists in this class.
		/// </summary>
		internal IdentityProviders (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Runtime class reported to the Java.Lang.Object base, taken from the cached static
		/// handle.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IdentityProviders); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/class[@name='IdentityProviders']/field[@name='FACEBOOK']"
		[Register ("FACEBOOK")]
		public const string Facebook = (string) "https://www.facebook.com";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/class[@name='IdentityProviders']/field[@name='GOOGLE']"
		[Register ("GOOGLE")]
		public const string Google = (string) "https://accounts.google.com";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/class[@name='IdentityProviders']/field[@name='LINKEDIN']"
		[Register ("LINKEDIN")]
		public const string Linkedin = (string) "https://www.linkedin.com";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/class[@name='IdentityProviders']/field[@name='MICROSOFT']"
		[Register ("MICROSOFT")]
		public const string Microsoft = (string) "https://login.live.com";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/class[@name='IdentityProviders']/field[@name='PAYPAL']"
		[Register ("PAYPAL")]
		public const string Paypal = (string) "https://www.paypal.com";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/class[@name='IdentityProviders']/field[@name='TWITTER']"
		[Register ("TWITTER")]
		public const string Twitter = (string) "https://twitter.com";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.auth.api.credentials']/class[@name='IdentityProviders']/field[@name='YAHOO']"
		[Register ("YAHOO")]
		public const string Yahoo = (string) "https://login.yahoo.com";

	}
}
