/*
 * Exposes a Java display output as two read-only properties: the content to show and the device
 * type to show it on. Each getter looks up its Java method ID once, keeps it in a static field,
 * calls the method on this object's Handle and wraps the returned reference. Every read goes back
 * to Java, so repeated reads do not reuse an earlier wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Device_requests.Display {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayOutput']"
	/// <summary>
	/// Binds one output of a display request: the device to show it on and its content.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/device_requests/display/DisplayOutput", DoNotGenerateAcw=true)]
	public sealed class DisplayOutput : global::Java.Lang.Object {
		/// <summary>
		/// Class reference for DisplayOutput, filled in on the first use of class_ref; both getters
		/// resolve their method IDs against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/device_requests/display/DisplayOutput", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DisplayOutput); }
		}

		/// <summary>
		/// Wraps an existing Java reference; lists of outputs and other Java results reach C# as
		/// DisplayOutput through this constructor.
		/// </summary>
		internal DisplayOutput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getContent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayOutput']/method[@name='getContent' and count(parameter)=0]"
		public unsafe global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent Content {
			[Register ("getContent", "()Lcom/ixdara/vim/api/device_requests/display/DisplayContent;", "")]
			get {
				// The ID is zero until the first Content read, after which the cached ID is
				// reused.
				if (id_getContent == IntPtr.Zero)
					id_getContent = JNIEnv.GetMethodID (class_ref, "getContent", "()Lcom/ixdara/vim/api/device_requests/display/DisplayContent;");
				// TransferLocalRef hands the local reference from the call to the DisplayContent
				// wrapper, so nothing is left to delete here.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayContent> (JNIEnv.CallObjectMethod  (Handle, id_getContent), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getDeviceType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/class[@name='DisplayOutput']/method[@name='getDeviceType' and count(parameter)=0]"
		public unsafe global::Com.Ixdara.Vim.Api.Common.DeviceType DeviceType {
			[Register ("getDeviceType", "()Lcom/ixdara/vim/api/common/DeviceType;", "")]
			get {
				if (id_getDeviceType == IntPtr.Zero)
					id_getDeviceType = JNIEnv.GetMethodID (class_ref, "getDeviceType", "()Lcom/ixdara/vim/api/common/DeviceType;");
				// Returns the device type as the DeviceType wrapper of the Java enum value, built
				// from the local reference the call returns.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (JNIEnv.CallObjectMethod  (Handle, id_getDeviceType), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
