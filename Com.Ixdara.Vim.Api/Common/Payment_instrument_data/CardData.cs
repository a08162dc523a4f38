/*
 * Exposes a Java card-data object to C# as three read-only properties: entry mode, masked PAN and
 * payment brand. Each getter looks up its Java method ID the first time it runs and keeps it in a
 * static field. It then calls that method on this object's Handle and wraps or converts the
 * result, so every read goes back to the live Java object.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common.Payment_instrument_data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='CardData']"
	/// <summary>
	/// Binds the card part of the payment instrument data: entry mode, brand and masked PAN.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/payment_instrument_data/CardData", DoNotGenerateAcw=true)]
	public sealed class CardData : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference that FindClass fills in on the first use of class_ref;
		/// every getter below resolves its method ID against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/payment_instrument_data/CardData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CardData); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this wrapper takes over that
		/// reference; GetObject calls that return a CardData build their instance through this
		/// constructor.
		/// </summary>
		internal CardData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getEntryMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='CardData']/method[@name='getEntryMode' and count(parameter)=0]"
		public unsafe global::Com.Ixdara.Vim.Api.Common.EntryModeType EntryMode {
			[Register ("getEntryMode", "()Lcom/ixdara/vim/api/common/EntryModeType;", "")]
			get {
				// The ID is zero until the first EntryMode read, so the lookup cost is paid once
				// and later reads go straight to the call.
				if (id_getEntryMode == IntPtr.Zero)
					id_getEntryMode = JNIEnv.GetMethodID (class_ref, "getEntryMode", "()Lcom/ixdara/vim/api/common/EntryModeType;");
				// TransferLocalRef gives the local reference from CallObjectMethod to the new
				// wrapper, so this getter needs no DeleteLocalRef of its own.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.EntryModeType> (JNIEnv.CallObjectMethod  (Handle, id_getEntryMode), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getMaskedPan;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='CardData']/method[@name='getMaskedPan' and count(parameter)=0]"
		public unsafe string MaskedPan {
			[Register ("getMaskedPan", "()Ljava/lang/String;", "")]
			get {
				if (id_getMaskedPan == IntPtr.Zero)
					id_getMaskedPan = JNIEnv.GetMethodID (class_ref, "getMaskedPan", "()Ljava/lang/String;");
				// GetString turns the returned java.lang.String into a .NET string, and
				// TransferLocalRef lets it release the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMaskedPan), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPaymentBrand;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common.payment_instrument_data']/class[@name='CardData']/method[@name='getPaymentBrand' and count(parameter)=0]"
		public unsafe string PaymentBrand {
			[Register ("getPaymentBrand", "()Ljava/lang/String;", "")]
			get {
				if (id_getPaymentBrand == IntPtr.Zero)
					id_getPaymentBrand = JNIEnv.GetMethodID (class_ref, "getPaymentBrand", "()Ljava/lang/String;");
				// Converts the result the same way as MaskedPan: it returns a .NET string and the
				// local reference is released in the process.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPaymentBrand), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
