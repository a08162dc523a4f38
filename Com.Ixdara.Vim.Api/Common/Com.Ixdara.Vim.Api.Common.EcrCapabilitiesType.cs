/*
 * Binds a Java enum class with eleven capability constants, each exposed as a static
 * EcrCapabilitiesType property, plus the class's valueOf and values methods. Every getter and
 * method reaches the Java class through class_ref. Each resolves its JNI field or method ID on
 * first use into its own static IntPtr and reuses it on later calls. Results are wrapped with
 * TransferLocalRef, so the wrapper takes over and releases each JNI local reference. Some constant
 * names also appear on DeviceType, but they belong to a different Java class and C# type, so the
 * two cannot be mixed.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/EcrCapabilitiesType", DoNotGenerateAcw=true)]
	public sealed partial class EcrCapabilitiesType : global::Java.Lang.Enum {
		
		/// <summary>
		/// Field ID for CashierDisplay, zero until the first read; this constant is distinct from
		/// DeviceType.CashierDisplay even though the Java field names match.
		/// </summary>
		static IntPtr CashierDisplay_jfieldId;

		[global::Android.Runtime.Register ("CashierDisplay")]
		public static global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType CashierDisplay {
			get {
				// The first read resolves the ID by name and type signature; later reads skip
				// straight to GetStaticObjectField.
				if (CashierDisplay_jfieldId == IntPtr.Zero)
					CashierDisplay_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CashierDisplay", "Lcom/ixdara/vim/api/common/EcrCapabilitiesType;");
				// The constant comes back as a JNI local reference, passed on the next line to the
				// wrapper, which releases it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CashierDisplay_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CashierError and the nine constants after it repeat this pattern, each with a separate
		/// cache field and the matching Java field name.
		/// </summary>
		static IntPtr CashierError_jfieldId;

		[global::Android.Runtime.Register ("CashierError")]
		public static global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType CashierError {
			get {
				if (CashierError_jfieldId == IntPtr.Zero)
					CashierError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CashierError", "Lcom/ixdara/vim/api/common/EcrCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CashierError_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CashierInput_jfieldId;

		[global::Android.Runtime.Register ("CashierInput")]
		public static global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType CashierInput {
			get {
				if (CashierInput_jfieldId == IntPtr.Zero)
					CashierInput_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CashierInput", "Lcom/ixdara/vim/api/common/EcrCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CashierInput_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CashierStatus has its own cache; reading it does not fill the IDs of neighbouring
		/// constants, so each is looked up once on its own first read.
		/// </summary>
		static IntPtr CashierStatus_jfieldId;

		[global::Android.Runtime.Register ("CashierStatus")]
		public static global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType CashierStatus {
			get {
				if (CashierStatus_jfieldId == IntPtr.Zero)
					CashierStatus_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CashierStatus", "Lcom/ixdara/vim/api/common/EcrCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CashierStatus_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CustomerDisplay_jfieldId;

		[global::Android.Runtime.Register ("CustomerDisplay")]
		public static global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType CustomerDisplay {
			get {
				if (CustomerDisplay_jfieldId == IntPtr.Zero)
					CustomerDisplay_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CustomerDisplay", "Lcom/ixdara/vim/api/common/EcrCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CustomerDisplay_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CustomerError_jfieldId;

		[global::Android.Runtime.Register ("CustomerError")]
		public static global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType CustomerError {
			get {
				if (CustomerError_jfieldId == IntPtr.Zero)
					CustomerError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CustomerError", "Lcom/ixdara/vim/api/common/EcrCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CustomerError_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CustomerInput_jfieldId;

		[global::Android.Runtime.Register ("CustomerInput")]
		public static global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType CustomerInput {
			get {
				if (CustomerInput_jfieldId == IntPtr.Zero)
					CustomerInput_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CustomerInput", "Lcom/ixdara/vim/api/common/EcrCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CustomerInput_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PrinterReceipt follows the same lazy lookup. Any mismatch in the field name surfaces
		/// only on the first read, because the lookup is deferred until then.
		/// </summary>
		static IntPtr PrinterReceipt_jfieldId;

		[global::Android.Runtime.Register ("PrinterReceipt")]
		public static global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType PrinterReceipt {
			get {
				if (PrinterReceipt_jfieldId == IntPtr.Zero)
					PrinterReceipt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PrinterReceipt", "Lcom/ixdara/vim/api/common/EcrCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PrinterReceipt_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SignatureCapture_jfieldId;

		[global::Android.Runtime.Register ("SignatureCapture")]
		public static global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType SignatureCapture {
			get {
				if (SignatureCapture_jfieldId == IntPtr.Zero)
					SignatureCapture_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SignatureCapture", "Lcom/ixdara/vim/api/common/EcrCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SignatureCapture_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SignatureVerification_jfieldId;

		[global::Android.Runtime.Register ("SignatureVerification")]
		public static global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType SignatureVerification {
			get {
				if (SignatureVerification_jfieldId == IntPtr.Zero)
					SignatureVerification_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SignatureVerification", "Lcom/ixdara/vim/api/common/EcrCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SignatureVerification_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TerminalReplication, the last of the eleven constants, is cached and read exactly like
		/// the others.
		/// </summary>
		static IntPtr TerminalReplication_jfieldId;

		[global::Android.Runtime.Register ("TerminalReplication")]
		public static global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType TerminalReplication {
			get {
				if (TerminalReplication_jfieldId == IntPtr.Zero)
					TerminalReplication_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TerminalReplication", "Lcom/ixdara/vim/api/common/EcrCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TerminalReplication_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class reference cached by JNIEnv.FindClass through class_ref; every getter and both
		/// methods resolve IDs against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/EcrCapabilitiesType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// covers to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EcrCapabilitiesType); }
		}

		/// <summary>
		/// Internal wrapping constructor; transfer tells the base whether to take over a local or
		/// global reference or leave it as is.
		/// </summary>
		internal EcrCapabilitiesType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for valueOf(String), cached on the first ValueOf call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/EcrCapabilitiesType;", "")]
		public unsafe static global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType ValueOf (string p0)
			{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/EcrCapabilitiesType;");
			// Creates a Java string as a local reference; the finally block frees it whether or
			// not valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single-element argument array on the stack carries the string reference,
				// matching valueOf's one String parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An exact name such as "SignatureCapture" returns the constant that
				// SignatureCapture reads. An unknown or differently cased name makes Java throw,
				// and the caller receives an exception.
				global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for values(), cached like the field IDs.
		/// </summary>
		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/ixdara/vim/api/common/EcrCapabilitiesType;", "")]
		public unsafe static global::Com.Ixdara.Vim.Api.Common.EcrCapabilitiesType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/EcrCapabilitiesType;");
			// Returns every constant of the Java enum as an EcrCapabilitiesType array in
			// declaration order, with the array's local reference released via TransferLocalRef.
			return (EcrCapabilitiesType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (EcrCapabilitiesType));
		}

	}
}
