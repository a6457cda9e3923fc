/*
 * Managed wrapper for the Java class Status, though it is named Statuses here. The pending results
 * of save, delete and disableAutoSignIn are awaited as this type. It wraps existing handles only,
 * and class_ref caches the Java class on first lookup.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.common.api']/class[@name='Status']"
	[global::Android.Runtime.Register ("com/google/android/gms/common/api/Status", DoNotGenerateAcw=true)]
	public sealed partial class Statuses : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/common/api/Status", ref java_class_handle);
			}
		}

		internal Statuses (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Statuses); }
		}
	}
}
