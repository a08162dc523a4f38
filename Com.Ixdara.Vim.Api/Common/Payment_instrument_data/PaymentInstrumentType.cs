/*
 * Gives .NET static access to one Java enum constant, Card, along with lookup by name and the list
 * of the enum's values. Like IdentificationSupportType, it finds its Java class once through
 * class_ref and caches each JNI field or method ID in a static field on first use. Java references
 * that come back become managed wrappers through GetObject or JNIEnv.GetArray.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common.Payment_instrument_data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='PaymentInstrumentType']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType", DoNotGenerateAcw=true)]
	public sealed class PaymentInstrumentType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='PaymentInstrumentType']/field[@name='Card']"
		[Register ("Card")]
		public static global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType Card {
			get {
				// Looked up only once; IntPtr.Zero means the field ID has not been looked up yet.
				if (Card_jfieldId == IntPtr.Zero)
					Card_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Card", "Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Card_jfieldId);
				// Each access reads the Java static field again and wraps it, and the wrapper
				// takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr Card_jfieldId;

		/// <summary>
		/// FindClass stores the class handle here on the first class_ref access.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaymentInstrumentType); }
		}

		/// <summary>
		/// The constructor is internal, so wrappers come from the members here or from other code
		/// in this assembly that wraps Java references.
		/// </summary>
		internal PaymentInstrumentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='PaymentInstrumentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;");
			// The name becomes a Java string, and this method owns that string's local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's valueOf matches exact constant names, so "Card" returns Card. A name that
				// matches no constant makes Java throw IllegalArgumentException, which reaches the
				// caller as a managed exception.
				global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the Java string on every path, including when valueOf throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='PaymentInstrumentType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/payment_instrument_data/PaymentInstrumentType;");
			try {
				// GetArray takes over the local reference to the new array that Java's values()
				// returns, and copies its elements into a new managed array of wrappers.
				return (global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.Payment_instrument_data.PaymentInstrumentType));
			} finally {
			}
		}

	}
}
