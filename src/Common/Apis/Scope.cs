/*
 * Managed wrapper for a Java Scope, such as those in the set handed to the server-auth-code
 * callbacks. It has no members and is built from a handle through its internal constructor, with
 * its Java class found once and cached in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.common.api']/class[@name='Scope']"
	[global::Android.Runtime.Register ("com/google/android/gms/common/api/Scope", DoNotGenerateAcw=true)]
	public sealed partial class Scope : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/common/api/Scope", ref java_class_handle);
			}
		}

		internal Scope (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Scope); }
		}
	}
}
