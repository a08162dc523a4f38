/*
 * Wraps a Java MaintenanceEvent as an opaque .NET object with no readable fields. Its internal
 * constructor adopts an existing JNI reference, with JniHandleOwnership deciding who releases it.
 * ThresholdClass and ThresholdType report this same class to the Java.Lang.Object base.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.events']/class[@name='MaintenanceEvent']"
	/// <summary>
	/// Binds the event of terminal maintenance.
	/// </summary>
	[global::Android.Runtime.Register ("com/ixdara/vim/api/events/MaintenanceEvent", DoNotGenerateAcw=true)]
	public sealed class MaintenanceEvent : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixdara/vim/api/events/MaintenanceEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MaintenanceEvent); }
		}

		internal MaintenanceEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
