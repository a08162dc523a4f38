/*
 * Exposes the Java enum DisplayFormatType to managed code. It has three constants, Predefined,
 * Signature and Text, and each one is read from the Java static field of the same name. The file
 * also wraps the enum's valueOf and values methods. A value of this type is what
 * DisplayContent.Builder.Format takes and DisplayContent.Format returns. Field IDs and method IDs
 * are stored in static fields on first use, and all lookups go through class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Device_requests.Display
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/enum-type[@name='DisplayFormatType']"
	[Register ("com/ixdara/vim/api/device_requests/display/DisplayFormatType", DoNotGenerateAcw=true)]
	public sealed class DisplayFormatType : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the JNI field ID of the Predefined constant. It stays zero until the property is
		/// first read.
		/// </summary>
		static IntPtr Predefined_jfieldId;

		public static unsafe global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType Predefined {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/enum-type[@name='DisplayFormatType']/field[@name='Predefined']"
			[Register ("Predefined")]
			get {
				if (Predefined_jfieldId == IntPtr.Zero)
					Predefined_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Predefined", "Lcom/ixdara/vim/api/device_requests/display/DisplayFormatType;");
				// Each read fetches the static field again rather than keeping it in a managed
				// field. The returned local reference is handed to the wrapper through
				// TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Predefined_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the JNI field ID of the Signature constant, cached on its first read.
		/// </summary>
		static IntPtr Signature_jfieldId;

		public static unsafe global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType Signature {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/enum-type[@name='DisplayFormatType']/field[@name='Signature']"
			[Register ("Signature")]
			get {
				if (Signature_jfieldId == IntPtr.Zero)
					Signature_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Signature", "Lcom/ixdara/vim/api/device_requests/display/DisplayFormatType;");
				// Reads the Java static field Signature through the cached ID and wraps the
				// result, in the same way as Predefined.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Signature_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the JNI field ID of the Text constant, cached on its first read.
		/// </summary>
		static IntPtr Text_jfieldId;

		public static unsafe global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType Text {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/enum-type[@name='DisplayFormatType']/field[@name='Text']"
			[Register ("Text")]
			get {
				if (Text_jfieldId == IntPtr.Zero)
					Text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Text", "Lcom/ixdara/vim/api/device_requests/display/DisplayFormatType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Text_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java enum class reference that FindClass stores on the first read of
		/// class_ref. The constant getters and both static methods use it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/device_requests/display/DisplayFormatType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DisplayFormatType); }
		}

		/// <summary>
		/// This constructor is internal, so code outside the assembly gets values only from the
		/// constants, ValueOf or Values.
		/// </summary>
		internal DisplayFormatType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/enum-type[@name='DisplayFormatType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/device_requests/display/DisplayFormatType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/device_requests/display/DisplayFormatType;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The Java string is deleted in finally, so its local reference is released even
				// when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.display']/enum-type[@name='DisplayFormatType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/device_requests/display/DisplayFormatType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Device_requests.Display.DisplayFormatType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/device_requests/display/DisplayFormatType;");
			return (DisplayFormatType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (DisplayFormatType));
		}

	}
}
