/*
 * Wraps the Java PrintRequestData class through JNI without exposing any of its members, so .NET
 * code can only hold it and pass it on as a typed handle. The class is sealed and its only
 * constructor is internal, so instances come only from existing Java references.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Device_requests.Print {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.print']/class[@name='PrintRequestData']"
	/// <summary>
	/// Binds a print request from the terminal.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/device_requests/print/PrintRequestData", DoNotGenerateAcw=true)]
	public sealed class PrintRequestData : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/device_requests/print/PrintRequestData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrintRequestData); }
		}

		internal PrintRequestData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
