/*
 * Wraps the Java enum com.ixdara.vim.api.common.ReconciliationType as a sealed Java.Lang.Enum with
 * two constants, AcquirerReconciliation and PreviousReconciliation, plus static valueOf and
 * values. Each member looks up its JNI field or method id once, keeps it in a static IntPtr and
 * calls through the class handle from class_ref. Returned Java objects are local references
 * adopted by the managed wrappers.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='ReconciliationType']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/ReconciliationType", DoNotGenerateAcw=true)]
	public sealed class ReconciliationType : global::Java.Lang.Enum {
		/// <summary>
		/// Filled on the first read of AcquirerReconciliation; the check against IntPtr.Zero skips
		/// the lookup afterwards.
		/// </summary>
		static IntPtr AcquirerReconciliation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='ReconciliationType']/field[@name='AcquirerReconciliation']"
		[Register ("AcquirerReconciliation")]
		public static global::Com.Ixdara.Vim.Api.Common.ReconciliationType AcquirerReconciliation {
			get {
				if (AcquirerReconciliation_jfieldId == IntPtr.Zero)
					AcquirerReconciliation_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AcquirerReconciliation", "Lcom/ixdara/vim/api/common/ReconciliationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AcquirerReconciliation_jfieldId);
				// The local reference from GetStaticObjectField goes to the wrapper via
				// TransferLocalRef, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ReconciliationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Separate cache for the PreviousReconciliation field, independent of the other constant's
		/// id.
		/// </summary>
		static IntPtr PreviousReconciliation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='ReconciliationType']/field[@name='PreviousReconciliation']"
		[Register ("PreviousReconciliation")]
		public static global::Com.Ixdara.Vim.Api.Common.ReconciliationType PreviousReconciliation {
			get {
				if (PreviousReconciliation_jfieldId == IntPtr.Zero)
					PreviousReconciliation_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PreviousReconciliation", "Lcom/ixdara/vim/api/common/ReconciliationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PreviousReconciliation_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ReconciliationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class handle in java_class_handle on first use and returns
				// it afterwards.
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/ReconciliationType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReconciliationType); }
		}

		/// <summary>
		/// Used only when wrapping a Java reference; no public constructor exists because Java
		/// creates every enum instance.
		/// </summary>
		internal ReconciliationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='ReconciliationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/ReconciliationType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.ReconciliationType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/ReconciliationType;");
			// The name is passed as a Java string; Java's valueOf matches it exactly against a
			// constant name, e.g. "PreviousReconciliation", and throws for anything else.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Ixdara.Vim.Api.Common.ReconciliationType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ReconciliationType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument string even when the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='ReconciliationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/common/ReconciliationType;", "")]
		public static global::Com.Ixdara.Vim.Api.Common.ReconciliationType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/ReconciliationType;");
			// Builds a new managed array from Java's values() result, ordered as the constants are
			// declared in Java.
			return (ReconciliationType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.ReconciliationType));
		}

	}
}
