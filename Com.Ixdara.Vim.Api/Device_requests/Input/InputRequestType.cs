/*
 * Exposes the Java enum InputRequestType to managed code. It has five constants, Confirmation,
 * Email, Password, SignatureCapture and Text, along with the enum's valueOf and values methods. It
 * follows the same pattern as DisplayFormatType. Each constant getter reads a Java static field
 * through a field ID cached on first use. The two static methods call the Java enum methods
 * through method IDs cached the same way, and every lookup starts from the class reference held by
 * class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Device_requests.Input
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/enum-type[@name='InputRequestType']"
	[Register ("com/ixdara/vim/api/device_requests/input/InputRequestType", DoNotGenerateAcw=true)]
	public sealed class InputRequestType : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the JNI field ID of the Confirmation constant. It stays zero until the property is
		/// first read.
		/// </summary>
		static IntPtr Confirmation_jfieldId;

		public static unsafe global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType Confirmation {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/enum-type[@name='InputRequestType']/field[@name='Confirmation']"
			[Register ("Confirmation")]
			get {
				if (Confirmation_jfieldId == IntPtr.Zero)
					Confirmation_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Confirmation", "Lcom/ixdara/vim/api/device_requests/input/InputRequestType;");
				// The static field is fetched on every access, and the local reference it returns
				// is given to the wrapper through TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Confirmation_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the JNI field ID of the Email constant, cached on its first read.
		/// </summary>
		static IntPtr Email_jfieldId;

		public static unsafe global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType Email {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/enum-type[@name='InputRequestType']/field[@name='Email']"
			[Register ("Email")]
			get {
				if (Email_jfieldId == IntPtr.Zero)
					Email_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Email", "Lcom/ixdara/vim/api/device_requests/input/InputRequestType;");
				// Reads the Java static field Email through the cached ID and wraps it, in the
				// same way as Confirmation.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Email_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the JNI field ID of the Password constant, cached on its first read.
		/// </summary>
		static IntPtr Password_jfieldId;

		public static unsafe global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType Password {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/enum-type[@name='InputRequestType']/field[@name='Password']"
			[Register ("Password")]
			get {
				if (Password_jfieldId == IntPtr.Zero)
					Password_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Password", "Lcom/ixdara/vim/api/device_requests/input/InputRequestType;");
				// Fetches Password from the Java class on each access rather than keeping a
				// managed copy in this class.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Password_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the JNI field ID of the SignatureCapture constant, cached on its first read.
		/// </summary>
		static IntPtr SignatureCapture_jfieldId;

		public static unsafe global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType SignatureCapture {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/enum-type[@name='InputRequestType']/field[@name='SignatureCapture']"
			[Register ("SignatureCapture")]
			get {
				if (SignatureCapture_jfieldId == IntPtr.Zero)
					SignatureCapture_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SignatureCapture", "Lcom/ixdara/vim/api/device_requests/input/InputRequestType;");
				// The field name passed to GetStaticFieldID must match the Java constant exactly.
				// Here that name is "SignatureCapture", which is also the managed property name.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SignatureCapture_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the JNI field ID of the Text constant. It is kept separate from
		/// DisplayFormatType's own Text field ID because the two belong to different Java classes.
		/// </summary>
		static IntPtr Text_jfieldId;

		public static unsafe global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType Text {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/enum-type[@name='InputRequestType']/field[@name='Text']"
			[Register ("Text")]
			get {
				if (Text_jfieldId == IntPtr.Zero)
					Text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Text", "Lcom/ixdara/vim/api/device_requests/input/InputRequestType;");
				// Reads InputRequestType's Text field, not DisplayFormatType's, because class_ref
				// here refers to this enum's class.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Text_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass stores on the first read of class_ref.
		/// Every field and method lookup in this class goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/device_requests/input/InputRequestType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InputRequestType); }
		}

		/// <summary>
		/// This constructor is internal, so code outside the assembly gets values only from the
		/// five constants, ValueOf or Values.
		/// </summary>
		internal InputRequestType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/enum-type[@name='InputRequestType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/device_requests/input/InputRequestType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/device_requests/input/InputRequestType;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting the Java string in finally frees its local reference whether valueOf
				// returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.device_requests.input']/enum-type[@name='InputRequestType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/device_requests/input/InputRequestType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Device_requests.Input.InputRequestType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/device_requests/input/InputRequestType;");
			return (InputRequestType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (InputRequestType));
		}

	}
}
