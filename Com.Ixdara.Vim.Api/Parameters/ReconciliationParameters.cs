/*
 * Wraps the Java reconciliation parameters so they can travel to and from Java. No member is bound
 * here, so the object can only be wrapped from an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Parameters {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.parameters']/class[@name='ReconciliationParameters']"
	/// <summary>
	/// Binds the parameters for a reconciliation.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/parameters/ReconciliationParameters", DoNotGenerateAcw=true)]
	public sealed class ReconciliationParameters : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/parameters/ReconciliationParameters", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReconciliationParameters); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this object takes over that
		/// reference.
		/// </summary>
		internal ReconciliationParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
