/*
 * Gives C# the Java enum constant Text as a static property. The getter reads the static enum
 * field from the Java class and wraps it as a ReceiptFormatType. The class reference and the field
 * ID are each looked up once and kept in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common.Receipt {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/enum-type[@name='ReceiptFormatType']"
	/// <summary>
	/// Binds the Java enum of receipt content formats.
	/// </summary>
	[Register ("com/ixdara/vim/api/common/receipt/ReceiptFormatType", DoNotGenerateAcw=true)]
	public sealed class ReceiptFormatType : global::Java.Lang.Enum {
		static IntPtr Text_jfieldId;

		public static unsafe global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType Text {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common.receipt']/enum-type[@name='ReceiptFormatType']/field[@name='Text']"
			[Register ("Text")]
			get {
				// The field signature names the enum's own type, because each Java enum constant
				// is a static field of its own class.
				if (Text_jfieldId == IntPtr.Zero)
					Text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Text", "Lcom/ixdara/vim/api/common/receipt/ReceiptFormatType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Text_jfieldId);
				// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to
				// the wrapper that is returned.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.Receipt.ReceiptFormatType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/receipt/ReceiptFormatType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReceiptFormatType); }
		}

		/// <summary>
		/// Wraps an existing Java reference; the Text getter builds its result through this
		/// constructor.
		/// </summary>
		internal ReceiptFormatType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
