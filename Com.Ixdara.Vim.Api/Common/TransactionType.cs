using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/enum-type[@name='TransactionType']"
	/// <summary>
	/// Binds the Java enum of transaction kinds; ToString gives the constant name.
	/// </summary>
	[Register ("com/ixdara/vim/api/common/TransactionType", DoNotGenerateAcw=true)]
	public sealed class TransactionType : global::Java.Lang.Enum {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/TransactionType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionType); }
		}

		internal TransactionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
