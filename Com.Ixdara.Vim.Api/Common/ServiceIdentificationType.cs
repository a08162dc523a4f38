/*
 * Wraps the Java enum com.ixdara.vim.api.common.ServiceIdentificationType as a sealed
 * Java.Lang.Enum with five constants: AcquirerConnectionTest, AcquirerReconciliation,
 * PrintLastReceipt, PrintXReport and PrintZReport. It also binds the enum's static valueOf and
 * values. Each getter and method resolves its JNI id on first use, caches it in a static IntPtr,
 * and calls through the class handle from class_ref. Java objects returned by those calls are
 * local references that the managed wrappers take over, while strings passed in are freed here.
 */
using System;
using Android.Runtime;

namespace Com.Ixdara.Vim.Api.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='ServiceIdentificationType']"
	[global::Android.Runtime.Register ("com/ixdara/vim/api/common/ServiceIdentificationType", DoNotGenerateAcw=true)]
	public sealed class ServiceIdentificationType : global::Java.Lang.Enum {
		/// <summary>
		/// Zero until AcquirerConnectionTest is first read; after that the stored field id is
		/// reused.
		/// </summary>
		static IntPtr AcquirerConnectionTest_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='ServiceIdentificationType']/field[@name='AcquirerConnectionTest']"
		[Register ("AcquirerConnectionTest")]
		public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType AcquirerConnectionTest {
			get {
				if (AcquirerConnectionTest_jfieldId == IntPtr.Zero)
					AcquirerConnectionTest_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AcquirerConnectionTest", "Lcom/ixdara/vim/api/common/ServiceIdentificationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AcquirerConnectionTest_jfieldId);
				// GetObject adopts the local reference through TransferLocalRef, and the same Java
				// constant is returned on every read.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the field id for this type's AcquirerReconciliation constant; the id is tied to
		/// this class, so it is separate from ReconciliationType's field of the same name.
		/// </summary>
		static IntPtr AcquirerReconciliation_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='ServiceIdentificationType']/field[@name='AcquirerReconciliation']"
		[Register ("AcquirerReconciliation")]
		public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType AcquirerReconciliation {
			get {
				if (AcquirerReconciliation_jfieldId == IntPtr.Zero)
					AcquirerReconciliation_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AcquirerReconciliation", "Lcom/ixdara/vim/api/common/ServiceIdentificationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AcquirerReconciliation_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy field-id cache for PrintLastReceipt, filled by its getter below.
		/// </summary>
		static IntPtr PrintLastReceipt_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='ServiceIdentificationType']/field[@name='PrintLastReceipt']"
		[Register ("PrintLastReceipt")]
		public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType PrintLastReceipt {
			get {
				if (PrintLastReceipt_jfieldId == IntPtr.Zero)
					PrintLastReceipt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PrintLastReceipt", "Lcom/ixdara/vim/api/common/ServiceIdentificationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PrintLastReceipt_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy field-id cache for PrintXReport; each constant resolves only its own id.
		/// </summary>
		static IntPtr PrintXReport_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='ServiceIdentificationType']/field[@name='PrintXReport']"
		[Register ("PrintXReport")]
		public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType PrintXReport {
			get {
				if (PrintXReport_jfieldId == IntPtr.Zero)
					PrintXReport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PrintXReport", "Lcom/ixdara/vim/api/common/ServiceIdentificationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PrintXReport_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy field-id cache for PrintZReport, the last of the five constants this binding
		/// exposes.
		/// </summary>
		static IntPtr PrintZReport_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='ServiceIdentificationType']/field[@name='PrintZReport']"
		[Register ("PrintZReport")]
		public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType PrintZReport {
			get {
				if (PrintZReport_jfieldId == IntPtr.Zero)
					PrintZReport_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PrintZReport", "Lcom/ixdara/vim/api/common/ServiceIdentificationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PrintZReport_jfieldId);
				// Like the other getters, this returns the wrapper without deleting the reference,
				// because TransferLocalRef passed ownership to it.
				return global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Looks up the class once, stores the handle in java_class_handle, and returns
				// that handle to every later caller.
				return JNIEnv.FindClass ("com/ixdara/vim/api/common/ServiceIdentificationType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this binding's own Java class to the Java.Lang.Object base; ThresholdType below
		/// does the same for the managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceIdentificationType); }
		}

		/// <summary>
		/// Creates a wrapper around a reference Java already holds; GetObject and GetArray are the
		/// callers that reach it.
		/// </summary>
		internal ServiceIdentificationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='ServiceIdentificationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/ServiceIdentificationType;", "")]
		public static unsafe global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixdara/vim/api/common/ServiceIdentificationType;");
			// Makes a Java string from the managed name; it is this method's own local reference
			// until the finally block frees it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single stack-allocated JValue carries the string into CallStaticObjectMethod.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType __ret = global::Java.Lang.Object.GetObject<global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deleting in finally keeps the string from leaking when valueOf throws for an
				// unknown name such as a misspelled constant.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixdara.vim.api.common']/class[@name='ServiceIdentificationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ixdara/vim/api/common/ServiceIdentificationType;", "")]
		public static global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixdara/vim/api/common/ServiceIdentificationType;");
			// Java's values() returns a new array in declaration order; GetArray converts it into
			// a managed ServiceIdentificationType[] and takes over the Java array reference.
			return (ServiceIdentificationType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ixdara.Vim.Api.Common.ServiceIdentificationType));
		}

	}
}
