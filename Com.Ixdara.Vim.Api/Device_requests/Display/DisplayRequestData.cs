/*
 * Exposes a Java display request to C#, with its list of outputs as one read-only property. The
 * getter calls Java getDisplayOutput() on this object's Handle and wraps the returned
 * java.util.List as an IList of DisplayOutput. The class reference and the method ID are each
 * cached in static fields after their first lookup.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Device_requests.Display {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayRequestData']"
	/// <summary>
	/// Binds a display request from the terminal: the outputs to show.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/device_requests/display/DisplayRequestData", DoNotGenerateAcw=true)]
	public sealed class DisplayRequestData : global::Java.Lang.Object {
		/// <summary>
		/// Class reference for DisplayRequestData, filled in by FindClass on the first access to
		/// class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/device_requests/display/DisplayRequestData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DisplayRequestData); }
		}

		/// <summary>
		/// Wraps an existing Java reference; GetObject uses this constructor when Java returns a
		/// DisplayRequestData.
		/// </summary>
		internal DisplayRequestData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getDisplayOutput;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayRequestData']/method[@name='getDisplayOutput' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayOutput> DisplayOutput {
			[Register ("getDisplayOutput", "()Ljava/util/List;", "")]
			get {
				// The method signature says only java/util/List; the element type DisplayOutput is
				// supplied on the C# side.
				if (id_getDisplayOutput == IntPtr.Zero)
					id_getDisplayOutput = JNIEnv.GetMethodID (class_ref, "getDisplayOutput", "()Ljava/util/List;");
				// FromJniHandle takes over the local list reference through TransferLocalRef and
				// presents it as an IList of DisplayOutput wrappers.
				return global::Android.Runtime.JavaList<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayOutput>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDisplayOutput), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
