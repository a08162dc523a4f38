/*
 * Wraps a Java enum type so its values can pass between Java and C#. Only the JNI class lookup,
 * the threshold overrides and the wrapping constructor are defined here, and none of the enum's
 * constants are exposed as properties.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-type[@name='TimeoutReason']"
	/// <summary>
	/// Binds the Java enum telling which wait timed out.
	/// </summary>
	[Register ("com/ixdara/vim/api/common/TimeoutReason", DoNotGenerateAcw=true)]
	public sealed class TimeoutReason : global::Java.Lang.Enum {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/TimeoutReason", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TimeoutReason); }
		}

		internal TimeoutReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
