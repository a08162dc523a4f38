/*
 * Wraps the Java InputRequestAbortedData class for .NET through JNI. It has no members of its own,
 * so an instance serves only as a typed notice. The class is sealed and its only constructor is
 * internal, so other code only gets instances that wrap existing Java references.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Device_requests.Input {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/class[@name='InputRequestAbortedData']"
	/// <summary>
	/// Binds the notice that the terminal aborted an input request.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/device_requests/input/InputRequestAbortedData", DoNotGenerateAcw=true)]
	public sealed class InputRequestAbortedData : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/device_requests/input/InputRequestAbortedData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InputRequestAbortedData); }
		}

		internal InputRequestAbortedData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
