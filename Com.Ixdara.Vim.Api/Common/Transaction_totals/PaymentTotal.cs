/*
 * Wraps a Java payment-total object so it can be passed between Java and C#. Only the cached class
 * lookup, the threshold overrides and the wrapping constructor are defined, so no fields of the
 * total can be read through this class.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common.Transaction_totals {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common.transaction_totals']/class[@name='PaymentTotal']"
	/// <summary>
	/// Binds one payment total of a transaction total.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/transaction_totals/PaymentTotal", DoNotGenerateAcw=true)]
	public sealed class PaymentTotal : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/transaction_totals/PaymentTotal", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaymentTotal); }
		}

		/// <summary>
		/// Wraps an existing Java reference; GetObject uses this constructor when Java returns a
		/// PaymentTotal.
		/// </summary>
		internal PaymentTotal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
