/*
 * Wraps a Java enum type so its values can pass between Java and C#. Only the cached class lookup,
 * the threshold overrides and a wrapping constructor are defined; no constants are exposed here.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-type[@name='TransactionStatusType']"
	/// <summary>
	/// Binds the Java enum of the transaction-status kinds asked for.
	/// </summary>
	[Register ("com/ixdara/vim/api/common/TransactionStatusType", DoNotGenerateAcw=true)]
	public sealed class TransactionStatusType : global::Java.Lang.Enum {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/TransactionStatusType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionStatusType); }
		}

		/// <summary>
		/// Wraps an existing Java reference to one of the enum's values whenever such a value is
		/// returned from Java through GetObject.
		/// </summary>
		internal TransactionStatusType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
