/*
 * Makes the constants of a Java enum of terminal capability kinds available to C# through JNI.
 * Each static property looks up its Java field ID once and keeps it in a matching static IntPtr.
 * On every read it then fetches the field's value and wraps the returned local reference as a
 * managed object. ValueOf and Values call the Java enum's own static methods. Every lookup goes
 * through class_ref, which resolves the Java class once and keeps its handle in java_class_handle,
 * so class_ref must work before any constant can be read.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {

	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced, because the Java class
	/// already exists and this type only binds it. The string is the JNI class path that the field
	/// descriptors and method signatures below must agree with.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/TerminalCapabilitiesType", DoNotGenerateAcw=true)]
	public sealed class TerminalCapabilitiesType : global::Java.Lang.Enum {


		/// <summary>
		/// Stays zero until the first BarcodeScan read. After that it holds the JNI field ID, so
		/// later reads skip GetStaticFieldID and make only the GetStaticObjectField call.
		/// </summary>
		static IntPtr BarcodeScan_jfieldId;

		/// <summary>
		/// The Register name must equal the Java field name. The descriptor passed to
		/// GetStaticFieldID names this enum's own type, so the lookup succeeds only for a static
		/// field of that type with that name.
		/// </summary>
		[Register ("BarcodeScan")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType BarcodeScan {
			get {
				// The zero check is the only guard on the cache. Whichever call arrives first does
				// the JNI search and stores the ID, and later calls reuse it for as long as the
				// process runs.
				if (BarcodeScan_jfieldId == IntPtr.Zero)
					BarcodeScan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BarcodeScan", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				// The field is read on every access and the wrapper is not stored, so each read
				// makes a JNI call and returns whatever the Java field holds at that moment.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BarcodeScan_jfieldId);
				// TransferLocalRef passes ownership of the local reference in __ret to GetObject,
				// which releases it once the wrapper holds its own reference. Using __ret after
				// this line would touch a released reference.
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses the same lazy field-ID cache as BarcodeScan_jfieldId. Each constant has its own
		/// cache field, so an ID looked up for one Java field is never used to read another.
		/// </summary>
		static IntPtr CashHandling_jfieldId;

		[Register ("CashHandling")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CashHandling {
			get {
				if (CashHandling_jfieldId == IntPtr.Zero)
					CashHandling_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CashHandling", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CashHandling_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CashierDisplay_jfieldId;

		[Register ("CashierDisplay")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CashierDisplay {
			get {
				if (CashierDisplay_jfieldId == IntPtr.Zero)
					CashierDisplay_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CashierDisplay", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CashierDisplay_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CashierError_jfieldId;

		[Register ("CashierError")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CashierError {
			get {
				if (CashierError_jfieldId == IntPtr.Zero)
					CashierError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CashierError", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CashierError_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CashierInput_jfieldId;

		[Register ("CashierInput")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CashierInput {
			get {
				if (CashierInput_jfieldId == IntPtr.Zero)
					CashierInput_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CashierInput", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CashierInput_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ChipDecisionOverwrite_jfieldId;

		[Register ("ChipDecisionOverwrite")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType ChipDecisionOverwrite {
			get {
				if (ChipDecisionOverwrite_jfieldId == IntPtr.Zero)
					ChipDecisionOverwrite_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ChipDecisionOverwrite", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ChipDecisionOverwrite_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CustomerDisplay_jfieldId;

		[Register ("CustomerDisplay")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CustomerDisplay {
			get {
				if (CustomerDisplay_jfieldId == IntPtr.Zero)
					CustomerDisplay_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CustomerDisplay", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CustomerDisplay_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CustomerError_jfieldId;

		[Register ("CustomerError")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CustomerError {
			get {
				if (CustomerError_jfieldId == IntPtr.Zero)
					CustomerError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CustomerError", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CustomerError_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CustomerInput_jfieldId;

		[Register ("CustomerInput")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType CustomerInput {
			get {
				if (CustomerInput_jfieldId == IntPtr.Zero)
					CustomerInput_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CustomerInput", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CustomerInput_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EMVContactless_jfieldId;

		[Register ("EMVContactless")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType EMVContactless {
			get {
				if (EMVContactless_jfieldId == IntPtr.Zero)
					EMVContactless_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMVContactless", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMVContactless_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ForceOffline_jfieldId;

		[Register ("ForceOffline")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType ForceOffline {
			get {
				if (ForceOffline_jfieldId == IntPtr.Zero)
					ForceOffline_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ForceOffline", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ForceOffline_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This cache and the lookup string keep the Java spelling ICC, while the C# property is
		/// named Icc.
		/// </summary>
		static IntPtr ICC_jfieldId;

		/// <summary>
		/// The Java name is "ICC" and the C# property is Icc. Renaming the property is harmless,
		/// but the Register value and the GetStaticFieldID string must stay "ICC", and ValueOf also
		/// needs "ICC", not "Icc".
		/// </summary>
		[Register ("ICC")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType Icc {
			get {
				if (ICC_jfieldId == IntPtr.Zero)
					ICC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ICC", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ICC_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MagStripe_jfieldId;

		[Register ("MagStripe")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType MagStripe {
			get {
				if (MagStripe_jfieldId == IntPtr.Zero)
					MagStripe_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MagStripe", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MagStripe_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PrinterDocument_jfieldId;

		[Register ("PrinterDocument")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType PrinterDocument {
			get {
				if (PrinterDocument_jfieldId == IntPtr.Zero)
					PrinterDocument_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PrinterDocument", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PrinterDocument_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PrinterReceipt_jfieldId;

		[Register ("PrinterReceipt")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType PrinterReceipt {
			get {
				if (PrinterReceipt_jfieldId == IntPtr.Zero)
					PrinterReceipt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PrinterReceipt", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PrinterReceipt_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PrinterVoucher_jfieldId;

		[Register ("PrinterVoucher")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType PrinterVoucher {
			get {
				if (PrinterVoucher_jfieldId == IntPtr.Zero)
					PrinterVoucher_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PrinterVoucher", "Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PrinterVoucher_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the cached class handle that class_ref passes by ref to JNIEnv.FindClass. It
		/// starts at zero and is filled on first use. It is internal, so other code in the assembly
		/// can reach it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Caches the method ID for Java's static valueOf(String) in the same lazy way as the field
		/// IDs, the first time ValueOf runs.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		/// <summary>
		/// Finds a constant by its exact Java name, for example "MagStripe" or "ICC". Java's
		/// Enum.valueOf matches case-sensitively and throws for a name that matches no constant,
		/// and that failure comes out of the JNI call as an exception.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;", "")]
		public static unsafe Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
			// Copies the C# string into a new Java string whose local reference this method owns,
			// so the finally block has to delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Reserves one JValue slot per Java argument. stackalloc puts this block on the
				// stack with no heap allocation, which is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The cached method ID is used with the class that class_ref returns, the same
				// class it was looked up on.
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so a bad name still frees the Java string.
				// Without it, each call would leave one more local reference in the current JNI
				// frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for Java's static values(), resolved lazily on the first Values call.
		/// </summary>
		static IntPtr id_values;

		/// <summary>
		/// Returns the enum's constants in the Java declaration order. Java's values() builds a
		/// fresh array on each call, so the caller may change the result without affecting the
		/// enum.
		/// </summary>
		[Register ("values", "()[Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;", "")]
		public static Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/TerminalCapabilitiesType;");
			// GetArray turns the returned Java array into a managed array of wrappers of the type
			// given as its last argument. TransferLocalRef lets it take and release the array's
			// local reference.
			return (Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Ixdara.Vim.Api.Common.TerminalCapabilitiesType));
		}

		// This method is called on each recreation of the interop instance, if each
		// recreation looks up a different class, then we need to update the handle value.
		internal static IntPtr class_ref {
			get {
				// FindClass returns java_class_handle when it is already set. Otherwise it looks
				// the class up and stores the handle there, so repeated class_ref reads do not
				// repeat the search.
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/TerminalCapabilitiesType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper binds. Because the class is sealed, every instance
		/// reports this same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TerminalCapabilitiesType); }
		}

		/// <summary>
		/// GetObject uses this constructor when it wraps a returned Java reference. The transfer
		/// value tells the base how to treat javaReference, and the members above always pass
		/// TransferLocalRef.
		/// </summary>
		internal TerminalCapabilitiesType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
