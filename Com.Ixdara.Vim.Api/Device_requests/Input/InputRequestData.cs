/*
 * Lets .NET code read the fields of an input request held by a Java object. Each property calls
 * the matching Java getter through JNI on the wrapped Handle. The first read of a property looks
 * up its method ID in class_ref and keeps it in a static field that all instances share. Object
 * results come back as .NET wrappers or strings, and the three int values pass through unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Device_requests.Input {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/class[@name='InputRequestData']"
	/// <summary>
	/// Binds an input request from the terminal: what to ask for, on which device, its limits and what to show.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/device_requests/input/InputRequestData", DoNotGenerateAcw=true)]
	public sealed class InputRequestData : global::Java.Lang.Object {
		/// <summary>
		/// Starts at zero. FindClass fills it through the ref parameter on first access and returns
		/// the kept reference after that, so the lookup by name runs only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/device_requests/input/InputRequestData", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for. Both name InputRequestData itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InputRequestData); }
		}

		/// <summary>
		/// Adopts an existing Java reference, and transfer decides whether the wrapper takes
		/// ownership of it. This is the only constructor, so every instance wraps an object that
		/// already exists in Java.
		/// </summary>
		internal InputRequestData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays zero until the first DefaultInputString read, which resolves the method ID for
		/// every later read on any instance.
		/// </summary>
		static IntPtr id_getDefaultInputString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/class[@name='InputRequestData']/method[@name='getDefaultInputString' and count(parameter)=0]"
		public unsafe string DefaultInputString {
			[Register ("getDefaultInputString", "()Ljava/lang/String;", "")]
			get {
				if (id_getDefaultInputString == IntPtr.Zero)
					id_getDefaultInputString = JNIEnv.GetMethodID (class_ref, "getDefaultInputString", "()Ljava/lang/String;");
				// GetString converts the returned java.lang.String into a .NET string and, because
				// of TransferLocalRef, releases the local reference. A null Java result comes back
				// as null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDefaultInputString), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getDeviceType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/class[@name='InputRequestData']/method[@name='getDeviceType' and count(parameter)=0]"
		public unsafe global::Com.Ixdara.Vim.Api.Common.DeviceType DeviceType {
			[Register ("getDeviceType", "()Lcom/ixdara/vim/api/common/DeviceType;", "")]
			get {
				if (id_getDeviceType == IntPtr.Zero)
					id_getDeviceType = JNIEnv.GetMethodID (class_ref, "getDeviceType", "()Lcom/ixdara/vim/api/common/DeviceType;");
				// GetObject reuses the managed wrapper already tied to the returned Java object or
				// creates a new one, and takes over the local reference. A null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.DeviceType> (JNIEnv.CallObjectMethod  (Handle, id_getDeviceType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getDisplayOutput;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/class[@name='InputRequestData']/method[@name='getDisplayOutput' and count(parameter)=0]"
		public unsafe global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayOutput DisplayOutput {
			[Register ("getDisplayOutput", "()Lcom/ixdara/vim/api/device_requests/display/DisplayOutput;", "")]
			get {
				if (id_getDisplayOutput == IntPtr.Zero)
					id_getDisplayOutput = JNIEnv.GetMethodID (class_ref, "getDisplayOutput", "()Lcom/ixdara/vim/api/device_requests/display/DisplayOutput;");
				// Wraps the result the same way as DeviceType, here as a DisplayOutput.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayOutput> (JNIEnv.CallObjectMethod  (Handle, id_getDisplayOutput), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getInputType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/class[@name='InputRequestData']/method[@name='getInputType' and count(parameter)=0]"
		public unsafe global::Com.Ixdara.Vim.Api.Common.InputType InputType {
			[Register ("getInputType", "()Lcom/ixdara/vim/api/common/InputType;", "")]
			get {
				if (id_getInputType == IntPtr.Zero)
					id_getInputType = JNIEnv.GetMethodID (class_ref, "getInputType", "()Lcom/ixdara/vim/api/common/InputType;");
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.InputType> (JNIEnv.CallObjectMethod  (Handle, id_getInputType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getMaxLength;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/class[@name='InputRequestData']/method[@name='getMaxLength' and count(parameter)=0]"
		public unsafe int MaxLength {
			[Register ("getMaxLength", "()I", "")]
			get {
				if (id_getMaxLength == IntPtr.Zero)
					id_getMaxLength = JNIEnv.GetMethodID (class_ref, "getMaxLength", "()I");
				// CallIntMethod returns the Java int as is. Nothing here checks that MinLength is
				// at most MaxLength or rejects negative values.
				return JNIEnv.CallIntMethod  (Handle, id_getMaxLength);
			}
		}

		static IntPtr id_getMinLength;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/class[@name='InputRequestData']/method[@name='getMinLength' and count(parameter)=0]"
		public unsafe int MinLength {
			[Register ("getMinLength", "()I", "")]
			get {
				if (id_getMinLength == IntPtr.Zero)
					id_getMinLength = JNIEnv.GetMethodID (class_ref, "getMinLength", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getMinLength);
			}
		}

		static IntPtr id_getTimeoutInSeconds;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/class[@name='InputRequestData']/method[@name='getTimeoutInSeconds' and count(parameter)=0]"
		public unsafe int TimeoutInSeconds {
			[Register ("getTimeoutInSeconds", "()I", "")]
			get {
				if (id_getTimeoutInSeconds == IntPtr.Zero)
					id_getTimeoutInSeconds = JNIEnv.GetMethodID (class_ref, "getTimeoutInSeconds", "()I");
				// Like every property here, this is read from Java on each access and is not
				// cached on the managed side.
				return JNIEnv.CallIntMethod  (Handle, id_getTimeoutInSeconds);
			}
		}
	}
}
