using System;
using Android.Runtime;

namespace Android.Gms.Common.Internal.SafeParcel
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.common.internal.safeparcel']/interface[@name='SafeParcelable']"
	[global::Android.Runtime.Register ("com/google/android/gms/common/internal/safeparcel/SafeParcelable")]
	public partial interface ISafeParcelable : global::Android.OS.IParcelable {
	}
}
