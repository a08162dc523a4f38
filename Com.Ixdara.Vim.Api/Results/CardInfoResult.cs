/*
 * Wraps the Java card information result for managed callers. Nothing but the class itself is
 * bound, so an instance only holds the Java reference it was made from.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Results {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.results']/class[@name='CardInfoResult']"
	/// <summary>
	/// Binds the Java success result of reading card information.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/results/CardInfoResult", DoNotGenerateAcw=true)]
	public sealed class CardInfoResult : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/results/CardInfoResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CardInfoResult); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this object owns it.
		/// </summary>
		internal CardInfoResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
