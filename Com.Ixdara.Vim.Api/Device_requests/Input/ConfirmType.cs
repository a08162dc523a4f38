using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Device_requests.Input {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/enum-type[@name='ConfirmType']"
	/// <summary>
	/// Binds the Java enum of answers to a confirmation input request.
	/// </summary>
	[Register ("com/ixdara/vim/api/device_requests/input/ConfirmType", DoNotGenerateAcw=true)]
	public sealed class ConfirmType : global::Java.Lang.Enum {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/device_requests/input/ConfirmType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConfirmType); }
		}

		internal ConfirmType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
