/*
 * Binds the Java GoogleApiClient interface, which has no members here, so a client is only a
 * handle passed along to credential calls. The invoker wraps client handles that come from Java
 * after checking their type, and it holds a global reference to the object's own class.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.common.api']/interface[@name='GoogleApiClient']"
	[global::Android.Runtime.Register ("com/google/android/gms/common/api/GoogleApiClient", "", "Android.Gms.Common.Apis.IGoogleApiClientInvoker")]
	public partial interface IGoogleApiClient : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw=true)]
	internal partial class IGoogleApiClientInvoker : global::Java.Lang.Object, global::Android.Gms.Common.Apis.IGoogleApiClient {
		/// <summary>
		/// A global reference to the interface class, found once when this type is first used and
		/// read only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/common/api/GoogleApiClient");

		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong type throws
		/// before the base takes it over.
		/// </summary>
		public IGoogleApiClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.common.api.GoogleApiClient"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from deleting the same reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGoogleApiClientInvoker); }
		}
	}
}
